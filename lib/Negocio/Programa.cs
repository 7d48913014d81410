using System;
using System.IO;
using ZenvaTro.OIC.Dados;
using ZenvaTro.OIC.Uteis.exception;
using PortalFabricante = StandIns.Portal.Portal;

namespace ZenvaTro.OIC.Negocio
{
  /// <summary>This installation: its registration (serial and organ), the connection to the maker's portal and the modules bought there.</summary>
  public partial class Programa
  {
    static Programa _instancia;

    public static Programa Instancia
    {
      get { return _instancia ?? (_instancia = Carregar()); }
    }

    public string Serial { get; set; }
    public int CodOrgao { get; set; }
    public bool Offline { get; private set; }
    public static string UsuarioLogado { get; private set; }

    static Programa Carregar()
    {
      var lista = Banco.Listar("SELECT serial, codorgao FROM programa",
        l => new Programa { Serial = Banco.Valor<string>(l, "serial"), CodOrgao = Banco.Valor<int>(l, "codorgao") });
      return lista.Count > 0 ? lista[0] : new Programa();
    }

    /// <summary>Records the registration of this installation; it counts from the next start.</summary>
    public void Salvar()
    {
      Banco.Executar("DELETE FROM programa");
      Banco.Executar("INSERT INTO programa (serial, codorgao) VALUES (@serial, @codorgao)", "@serial", Serial, "@codorgao", CodOrgao);
    }

    /// <summary>Copies the fingerprint reader's 64-bit drivers from the program's Drivers folder into the system folder.</summary>
    public static void CopiarDrivers64Bits(bool sobrescrever)
    {
      string origem = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Drivers");
      if (!Environment.Is64BitOperatingSystem || !Directory.Exists(origem))
        return;
      string destino = Environment.GetFolderPath(Environment.SpecialFolder.System);
      foreach (string arquivo in Directory.GetFiles(origem))
      {
        string alvo = Path.Combine(destino, Path.GetFileName(arquivo));
        if (sobrescrever || !File.Exists(alvo))
          File.Copy(arquivo, alvo, true);
      }
    }

    /// <summary>Loads the organ of this installation and tells whether the portal answers.</summary>
    public static void ConfigurarIdentificacao()
    {
      Orgao.Recarregar();
      try
      {
        ConfigurarConexao();
        Instancia.Offline = false;
      }
      catch (ServidorNaoEncontradoException)
      {
        Instancia.Offline = true;
      }
    }

    /// <summary>Records this machine and its last start.</summary>
    public static void GravaMaquina()
    {
      Banco.Executar("DELETE FROM maquina WHERE nome = @nome", "@nome", Environment.MachineName);
      Banco.Executar("INSERT INTO maquina (nome, ultimoacesso, usuario) VALUES (@nome, @agora, @usuario)",
        "@nome", Environment.MachineName, "@agora", DateTime.Now, "@usuario", UsuarioLogado);
    }

    public static void LogarErro(Exception ex)
    {
      PortalFabricante.RegistrarErro(Environment.MachineName + " " + ex);
    }

    /// <summary>Tests the connection to the portal; throws ServidorNaoEncontradoException when it fails.</summary>
    public static void ConfigurarConexao()
    {
      try
      {
        PortalFabricante.TestarConexao();
      }
      catch (Exception ex)
      {
        throw new ServidorNaoEncontradoException("Não foi possível conectar ao portal: " + ex.Message);
      }
    }

    public static bool Autenticar(string usuario, string senha)
    {
      if (!PortalFabricante.Autenticar(usuario, senha))
        return false;
      UsuarioLogado = usuario;
      return true;
    }

    public static bool VerificarSenhaSuporte(string senha)
    {
      return PortalFabricante.VerificarSenhaSuporte(senha);
    }

    public static bool ObterPodeAcessarOcchio()
    {
      return PortalFabricante.PodeAcessarOcchio();
    }

    public static bool ObterPodeAnalisarProcede()
    {
      return PortalFabricante.PodeAnalisarProcede();
    }

    public static bool ObterVerificarVideoFilmagemBA()
    {
      return PortalFabricante.VerificarVideoFilmagemBA();
    }
  }
}
