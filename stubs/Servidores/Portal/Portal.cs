// Stand-in for the maker's portal: sign-in against usuarios-portal.xml, connection test and error log in the data folder, the modules
// the ECV has bought and the video-filming check (both off unless a test's own call sets them, in memory only), and the support
// password, which always refuses: it is a licence gate.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using StandIns.Analise;

namespace StandIns.Portal
{
  public static class Portal
  {
    const string ArquivoUsuarios = "usuarios-portal.xml";
    static readonly object _trava = new object();
    static bool _occhio, _procede, _videoFilmagemBA;

    public static bool Autenticar(string usuario, string senha)
    {
      if (string.IsNullOrEmpty(usuario) || senha == null)
        return false;
      lock (_trava)
        return Usuarios().Any(u => string.Equals(u.Usuario, usuario.Trim(), StringComparison.OrdinalIgnoreCase) && u.Senha == senha);
    }

    public static void AdicionarUsuario(string usuario, string senha)
    {
      if (string.IsNullOrWhiteSpace(usuario) || string.IsNullOrEmpty(senha))
        throw new ArgumentException("Usuário e senha são obrigatórios.");
      lock (_trava)
      {
        List<UsuarioPortal> usuarios = Usuarios();
        usuarios.RemoveAll(u => string.Equals(u.Usuario, usuario.Trim(), StringComparison.OrdinalIgnoreCase));
        usuarios.Add(new UsuarioPortal { Usuario = usuario.Trim(), Senha = senha });
        Pasta.Gravar(ArquivoUsuarios, usuarios);
      }
    }

    public static void TestarConexao()
    {
      // In-process: the connection holds when the portal's data folder can be written.
      string teste = Pasta.Arquivo("conexao-" + Guid.NewGuid().ToString("N") + ".tmp");
      File.WriteAllText(teste, DateTime.Now.ToString("o"));
      File.Delete(teste);
    }

    public static void RegistrarErro(string texto)
    {
      lock (_trava)
        File.AppendAllText(Pasta.Arquivo("erros-portal.log"), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + texto + Environment.NewLine);
    }

    public static void DefinirModulos(bool occhio, bool procede)
    {
      _occhio = occhio;
      _procede = procede;
    }

    public static bool PodeAcessarOcchio()
    {
      return _occhio;
    }

    public static bool PodeAnalisarProcede()
    {
      return _procede;
    }

    public static void DefinirVideoFilmagemBA(bool verificar)
    {
      _videoFilmagemBA = verificar;
    }

    public static bool VerificarVideoFilmagemBA()
    {
      return _videoFilmagemBA;
    }

    public static bool VerificarSenhaSuporte(string senha)
    {
      // Licence gate: no support password is known here, so every one is refused.
      return false;
    }

    static List<UsuarioPortal> Usuarios()
    {
      return Pasta.Ler<List<UsuarioPortal>>(ArquivoUsuarios) ?? new List<UsuarioPortal>();
    }
  }
}
