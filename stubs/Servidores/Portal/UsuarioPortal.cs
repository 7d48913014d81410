// Stand-in for a user account of the maker's portal; kept in usuarios-portal.xml in the data folder.
namespace StandIns.Portal
{
  public class UsuarioPortal
  {
    public string Usuario { get; set; }
    public string Senha { get; set; }
  }
}
