using System;
using System.Windows.Forms;
using ZenvaTro.OIC.Controles.Dialogos;
using ZenvaTro.OIC.Uteis.exception;

namespace ZenvaTro.OIC.Controles.Formularios
{
  /// <summary>
  /// Base of the program's data forms: title, error marks, tooltips, and helpers to run work with a
  /// wait message, to touch controls from worker threads and to ask for a folder.
  /// </summary>
  public partial class FormPadrao : Form
  {
    /// <summary>Whether the report sent next carries the ECV's acceptance.</summary>
    public static bool EnviaAceite { get; set; }

    public FormPadrao()
    {
      InitializeComponent();
      Tema.Instancia.Aplicar(this);
    }

    /// <summary>
    /// Runs metodo on the UI thread with a wait cursor and, if mensagem is not empty, a wait message.
    /// A NegocioException is shown to the user as an alert; other errors go on to the caller.
    /// </summary>
    protected void ExecutaMetodo(string mensagem, Action metodo)
    {
      Cursor cursor = Cursor;
      string textoAnterior = lblAguarde.Text;
      bool visivelAnterior = lblAguarde.Visible;
      NegocioException erro = null;
      Cursor = Cursors.WaitCursor;
      if (!string.IsNullOrEmpty(mensagem))
      {
        lblAguarde.Text = mensagem + ", aguarde...";
        lblAguarde.Visible = true;
        Refresh();
      }
      try
      {
        metodo();
      }
      catch (NegocioException ex)
      {
        erro = ex;
      }
      finally
      {
        lblAguarde.Text = textoAnterior;
        lblAguarde.Visible = visivelAnterior;
        Cursor = cursor;
      }
      if (erro != null)
        Dialogo.MostraAlerta(erro.Message);
    }

    protected void RodaThreadControles(Action acao)
    {
      if (InvokeRequired)
        Invoke(acao);
      else
        acao();
    }

    /// <summary>Asks for a folder; returns "" when the user cancels.</summary>
    protected string ObterCaminhoSalvarCertificado(string titulo)
    {
      using (var dialogo = new FolderBrowserDialog { Description = titulo })
        return dialogo.ShowDialog(this) == DialogResult.OK ? dialogo.SelectedPath : string.Empty;
    }
  }
}
