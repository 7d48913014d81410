namespace ZenvaTro.OIC.Negocio
{
  /// <summary>Group of vehicle types (motorcycles, light, heavy, trailers); ValidaMotor when the vehicles have an engine.</summary>
  public class GrupoVeiculo
  {
    public int Codigo { get; set; }
    public string Nome { get; set; }
    public bool ValidaMotor { get; set; }
  }
}
