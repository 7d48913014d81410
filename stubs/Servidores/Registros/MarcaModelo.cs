// Stand-in for a brand/model pattern of the state registry (where the chassi and engine numbers are found), kept in marcas.xml.
namespace StandIns.Registros
{
  public class MarcaModelo
  {
    public string Marca { get; set; }
    public string Modelo { get; set; }
    public string LocalChassi { get; set; }
    public string LocalMotor { get; set; }
  }
}
