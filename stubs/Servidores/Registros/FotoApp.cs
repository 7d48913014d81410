// Stand-in for a photo of an inspection captured by the DETRAN-BA phone app.
namespace StandIns.Registros
{
  public class FotoApp
  {
    public int CodCategoriaFoto { get; set; }
    public byte[] Foto { get; set; }
  }
}
