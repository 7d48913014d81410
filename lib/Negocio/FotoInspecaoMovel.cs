namespace ZenvaTro.OIC.Negocio
{
  /// <summary>A photo of a movement in one of the registries' categories (TipoCategoriaFoto codes).</summary>
  public class FotoInspecaoMovel
  {
    public int CodCategoriaFoto { get; set; }
    public byte[] Foto { get; set; }
  }
}
