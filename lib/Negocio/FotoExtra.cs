namespace ZenvaTro.OIC.Negocio
{
  /// <summary>One of the up to 15 extra photos of a movement, numbered from 1.</summary>
  public class FotoExtra
  {
    public int IndiceFotoExtra { get; set; }
    public string Descricao { get; set; }
    public byte[] Foto { get; set; }
  }
}
