// Stand-in for the DETRAN-BA answer about the video of an app inspection (1 pending, 2 sent).
namespace StandIns.Registros
{
  public class StatusFilmagem
  {
    public int Id { get; set; }
    public string Descricao { get; set; }
  }
}
