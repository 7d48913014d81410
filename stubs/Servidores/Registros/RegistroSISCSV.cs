// Stand-in for the SISCSV state registry web service, where the ECV reports are sent.
namespace StandIns.Registros
{
  public class RegistroSISCSV : RegistroEstadual
  {
    public RegistroSISCSV() : base("siscsv", "SISCSV")
    {
    }

    public ConsultaBIN ConsultarBIN(string renavam, string motor)
    {
      return Consultar(renavam, null, motor);
    }
  }
}
