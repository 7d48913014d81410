/*
 * Starts a Windows Forms program: it ends any running ffmpeg processes, installs exception
 * handlers, gives Programa its retry dialogs, and then runs a fixed startup sequence inside one
 * try block. That sequence tests and updates the database, checks identification, picks the panel,
 * logs in and records the machine. Any exception in it goes to TrataErro, and then the process
 * exits. The Form property is the state shared between ConfigurarLayout, which sets it, and Main,
 * which runs it. TrataErro is the single error sink for startup, UI-thread and AppDomain
 * exceptions: it logs, may report in the background, may exit, and shows dialogs only for the UI
 * thread.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using ZenvaTro.OIC.CertificadosECV.Properties;
using ZenvaTro.OIC.Controles.Dialogos;
using ZenvaTro.OIC.Controles.Formularios;
using ZenvaTro.OIC.Controles.Formularios.Autenticacao;
using ZenvaTro.OIC.Controles.Formularios.Configuracoes;
using ZenvaTro.OIC.Controles;
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Negocio.Enums;
using ZenvaTro.OIC.Uteis;
using ZenvaTro.OIC.Uteis.exception;

namespace ZenvaTro.OIC.CertificadosECV
{
  public static class Program
  {
    /// <summary>
    /// Set only in ConfigurarLayout, and only for ECV organs, since every other organ type exits
    /// first, so it is non-null when Application.Run is reached.
    /// </summary>
    private static FormPainel Form { get; set; }

    [STAThread]
    private static void Main(string[] args)
    {
      EncerrarInstanciasRedundantesDoFFMPEG();
      Application.EnableVisualStyles();
      Application.ThreadException += TrataExceptionThreadPrincipal;
      // CatchException sends UI-thread exceptions to the ThreadException handler above instead of
      // the default dialog; WinForms requires this mode to be set before the first window is
      // created.
      Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
      // Exceptions from non-UI threads arrive here and are handled with threadPrincipal false, so
      // no dialog is shown for them.
      AppDomain.CurrentDomain.UnhandledException += currentDomain_UnhandledException;
      // These callbacks are handed to Programa before any of the database calls below run.
      Programa.TentarNovamenteIndisponivel = Dialogo.MostraServidorIndisponivel;
      Programa.TentarNovamenteTempoEsgotado = Dialogo.MostraServidorTempoEsgotado;
      Programa.TentarNovamenteTestarBD = Dialogo.MostraErroBD;

      try
      {
        // Order matters, because each step runs only if every earlier one returned; the first
        // exception skips the rest, is handled as a UI-thread error, and ends the process with
        // exit code 0.
        Programa.TestarBD();
        Programa.AtualizarBanco();
        Programa.CopiarDrivers64Bits(true);

        VerificaIdentificacao();
        ConfigurarLayout();
        Programa.ConfigurarIdentificacao();
        Logar();
        Programa.GravaMaquina();
      }
      catch (Exception ex)
      {
        TrataErro(ex, true);
        Environment.Exit(0);
      }

      // Reached only when every startup step completed without exiting.
      Form.OffLine = Programa.Instancia.Offline;
      Application.Run(Form);
    }

    private static void EncerrarInstanciasRedundantesDoFFMPEG()
    {
      // The name is matched without the ".exe" extension.
      Process[] prs = Process.GetProcessesByName("ffmpeg");
      foreach (Process pr in prs)
      {
        // One that has already exited, or that belongs to another user, is left alone.
        try { pr.Kill(); }
        catch (Exception ex) when (ex is Win32Exception || ex is InvalidOperationException) { }
      }
    }

    private static void VerificaInstanciaUnica()
    {
      Process p = Process.GetCurrentProcess();
      string nomeSistema = p.ProcessName;

      // The count includes the current process, so a single running copy gives 1 and passes; a
      // second copy throws, which TrataErro shows and then exits.
      if (Process.GetProcessesByName(nomeSistema).Length > 1)
        throw new FinalizaProgramaException("O sistema funciona apenas em instância única. " +
                                            "Por favor verifique se o sistema já está ativo na barra de tarefas.");
    }

    private static void VerificaIdentificacao()
    {
      // Identification counts as missing when the serial is empty, either code is zero, or the
      // codes differ; for example, Orgao code 5 with CodOrgao 7 enters this branch.
      if (string.IsNullOrEmpty(Programa.Instancia.Serial) || Orgao.Instancia.Codigo == 0 || Programa.Instancia.CodOrgao == 0 || Orgao.Instancia.Codigo != Programa.Instancia.CodOrgao)
      {
        // Organ setup opens only on a Yes result, but the process exits in every case, so startup
        // never continues from here.
        if (new FormSenhaUGC().ShowDialog() == DialogResult.Yes)
        {
          FormOrganismo formOrganismo = new FormOrganismo();
          formOrganismo.ShowDialog();

          if (formOrganismo.Atualizado)
            Dialogo.MostraAlerta("Por favor abra novamente o sistema para efetivar as alterações.");
        }

        Environment.Exit(0);
      }
    }

    private static void ConfigurarLayout()
    {
      Tema.Instancia.AplicarTema();

      // The module is exclusive to ECVs: any other organ type ends the program. An ECV gets a
      // panel, chosen by the ECVBahia flag.
      if(Orgao.Instancia.Tipo != TipoOrgao.ECV)
      {
        Dialogo.MostraAlerta("Módulo de acesso exclusivo para ECV!");
        Environment.Exit(0);
      }
      else
      {
        if(Orgao.Instancia.ECVBahia)
          Form = new FormPainelSCLV();
        else
          Form = new FormPainelECV();

      }
    }

    private static void Logar()
    {
      // Any result other than OK, such as Cancel or closing the dialog, ends the program.
      if ((new FormSenhaPortal()).ShowDialog() != DialogResult.OK)
        Environment.Exit(0);
    }

    public static void TrataErro(Exception ex, bool threadPrincipal)
    {
      try
      {
        // ToString includes the stack trace and inner exceptions, and it is used both for the log
        // text and for the GDI and memory substring checks.
        string strEx = ex.ToString();

        // This first chain decides logging only: known environment and database faults are written
        // locally, the flagged exception types below are not logged, and anything else is logged
        // and reported through Programa.LogarErro on a new thread that is not awaited.
        if (ex is TransmissaoException
           || ex is DllNotFoundException
           || ex is TypeInitializationException
           || ex is SEHException
           || ex is OutOfMemoryException
           || ex is ArgumentException
           || ex is Win32Exception
           || (ex is System.Runtime.InteropServices.ExternalException && strEx.Contains("GDI"))
           || (ex is AccessViolationException && strEx.Contains("memory"))
           || (ex is SqlException && ex.Message.Contains("PRIMARY") && (ex.Message.Contains("Could not allocate space for object") || ex.Message.Contains("possível alocar espaço para o objeto")))
           || (ex is SqlException && (ex.Message.Contains("Log de transações do banco de dados") || ex.Message.Contains("todas as conexões do pool estavam em uso") || ex.Message.Contains("The server was not found or was not"))))
          LogClass.Escreve(strEx);
        /*Erros que foram sinalizados, contudo não trazem maiores complicações*/
        else if (ex is FinalizaProgramaException || ex is LeitorBiometricoNaoEncontradoException || ex is NegocioException || ex is PersistenciaException || ex is ServidorIndisponivelException || ex is ServidorNaoEncontradoException || ex is ServidorTempoEsgotadoException) { }
        /*Erros que são desconhecidos*/
        else
        {
          LogClass.Escreve(strEx);
          new Thread(() => Programa.LogarErro(ex)).Start();
        }

        // This second chain decides the outcome: FinalizaProgramaException is logged, shown and
        // exits; PersistenciaException exits silently; SqlExceptions about the transaction log, an
        // exhausted pool or a missing server also exit.
        if (ex is FinalizaProgramaException)
        {
          LogClass.Escreve(strEx);
          Dialogo.MostraErroFinalizaPrograma(ex.Message);
          Environment.Exit(0);
        }
        else if (ex is PersistenciaException)
          Environment.Exit(0);
        else if (ex is SqlException && (ex.Message.Contains("Log de transações do banco de dados") || ex.Message.Contains("todas as conexões do pool estavam em uso") || ex.Message.Contains("The server was not found or was not")))
          Environment.Exit(0);
        else
        {
          // Dialogs appear only for UI-thread errors. The full-database check runs before the
          // generic alert branch. ExternalException also covers its subclasses Win32Exception and
          // SEHException. Server-unavailable and timeout errors show nothing, and other unknown
          // errors show the generic dialog only while Programa.BancoRodando is true.
          if (threadPrincipal)
          {
            if (ex is SqlException && ex.Message.Contains("PRIMARY") && (ex.Message.Contains("Could not allocate space for object") || ex.Message.Contains("possível alocar espaço para o objeto")))
              Dialogo.MostraAlerta("Arquivo do Banco de dados estourado. Informe a seguinte mensagem ao suporte do ZenvaTro: " + ex.Message);
            else if (ex is NegocioException || (ex is Win32Exception || ex is SEHException || ex is OutOfMemoryException || ex is System.Runtime.InteropServices.ExternalException) || ex is ArgumentException)
              Dialogo.MostraAlerta(ex.Message);
            else if (ex is LeitorBiometricoNaoEncontradoException)
              Dialogo.MostraLeitorBiometricoNaoEncontrado();
            else if (ex is TransmissaoException)
              Dialogo.MostraErroTransmissao(ex.Message);
            else if (ex is ServidorNaoEncontradoException)
              Dialogo.MostraServidorNaoEncontrado();
            else if (!(ex is ServidorIndisponivelException || ex is ServidorTempoEsgotadoException) && Programa.BancoRodando)
              Dialogo.MostraErro();
          }
        }
      }
      catch { }
    }

    private static void currentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
    {
      TrataErro((Exception)e.ExceptionObject, false);
    }

    private static void TrataExceptionThreadPrincipal(object sender, ThreadExceptionEventArgs t)
    {
      TrataErro(t.Exception, true);
    }
  }
}
