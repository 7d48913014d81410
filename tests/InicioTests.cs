/*
 * Runs the built program as a separate Mono process and answers its windows through xdotool. Each
 * window title must appear within 30 seconds. Iniciar starts the executable from the test output
 * folder, Digitar focuses a window and sends it text or keys, and each fact then checks the exit
 * or the database. The theory instead calls the private startup steps by reflection inside the
 * test process.
 */
using System;
using System.Diagnostics;
using System.Reflection;
using Xunit;
using ZenvaTro.OIC.CertificadosECV;
using ZenvaTro.OIC.Dados;
using ZenvaTro.OIC.Negocio;

namespace Tests
{
  /// <summary>The program started as a user starts it, answered through the X server with xdotool.</summary>
  public class InicioTests
  {
    static string Xdotool(string argumentos)
    {
      // A window that never shows fails the test instead of waiting for ever.
      using (var p = Process.Start(new ProcessStartInfo("timeout", "30 xdotool " + argumentos) { UseShellExecute = false, RedirectStandardOutput = true }))
      {
        // Output is read to the end before waiting, so the child cannot block on a full pipe. For
        // a search, the trimmed text holds one window id per line.
        string saida = p.StandardOutput.ReadToEnd();
        p.WaitForExit();
        Assert.Equal(0, p.ExitCode);
        return saida.Trim();
      }
    }

    static Process Iniciar()
    {
      return Process.Start(new ProcessStartInfo("mono", "CertificadosECV.exe") { UseShellExecute = false, WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory });
    }

    // Focuses the window with this title and types into it.
    static void Digitar(string janela, params string[] teclas)
    {
      // With --sync the search waits until a matching window exists. When several titles match,
      // only the first id is used.
      string id = Xdotool("search --sync --name \"" + janela + "\"").Split('\n')[0];
      Xdotool("windowfocus --sync " + id);
      foreach (string tecla in teclas)
        Xdotool(tecla.StartsWith("+") ? "key " + tecla.Substring(1) : "type \"" + tecla + "\"");
    }


    [Fact]
    public void SemRegistroASenhaDeSuporteERecusadaEOProgramaTermina()
    {
      // With no programa row the installation is unregistered, so startup asks for the support
      // password. The last query checks that a wrong one stored no serial.
      Banco.Executar("DELETE FROM programa");
      using (Process programa = Iniciar())
      {
        Digitar("Senha de suporte", "senha-qualquer", "+Return");
        Digitar("Aten", "+Return");
        Assert.True(programa.WaitForExit(20000));
        Assert.Equal(0, programa.ExitCode);
      }
      Assert.Null(Banco.Escalar("SELECT serial FROM programa"));
    }

    [Fact]
    public void RegistradoEntraPeloPortalEAbreOPainel()
    {
      Dados.Registrar(true);
      StandIns.Portal.Portal.AdicionarUsuario("operador", "segredo");
      using (Process programa = Iniciar())
      {
        // The main window is found by part of its title, and the process is killed because nothing
        // here closes it.
        Digitar("Acesso ao sistema", "operador", "+Tab", "segredo", "+Return");
        Assert.NotEmpty(Xdotool("search --sync --name \"de Certificados\""));
        Assert.NotNull(Banco.Escalar("SELECT ultimoacesso FROM maquina WHERE usuario = @usuario", "@usuario", "operador"));
        programa.Kill();
      }
    }

    [Theory]
    [InlineData(true, typeof(FormPainelSCLV))]
    [InlineData(false, typeof(FormPainelECV))]
    public void OPainelSegueOOrgao(bool ecvBahia, Type painel)
    {
      Dados.Registrar(ecvBahia);
      Orgao.Recarregar();
      const BindingFlags estatico = BindingFlags.Static | BindingFlags.NonPublic;
      // Both steps are run in startup order. Form then holds the panel chosen by the ECVBahia
      // flag: true gives FormPainelSCLV, false gives FormPainelECV.
      typeof(Program).GetMethod("VerificaIdentificacao", estatico).Invoke(null, null);
      typeof(Program).GetMethod("ConfigurarLayout", estatico).Invoke(null, null);
      Assert.IsType(painel, typeof(Program).GetProperty("Form", estatico).GetValue(null));
    }
  }
}
