using System.Windows.Forms;

namespace ZenvaTro.OIC.Controles.Formularios.Configuracoes
{
  partial class FormPreferencias
  {
    private FlowLayoutPanel pnlPreferencias;
    private CheckBox chkAnexarFotoDianteiraOCR;
    private CheckBox chkIntegrarOSEmissaoLaudo;
    private CheckBox chkPagarOSAposEmissaoLaudo;
    private CheckBox chkImprimirAnexoLaudoSISCSV;
    private FlowLayoutPanel pnlBotoes;
    private Button btnSalvar;
    private Button btnCancelar;

    private void InitializeComponent()
    {
      pnlPreferencias = new FlowLayoutPanel();
      chkAnexarFotoDianteiraOCR = new CheckBox();
      chkIntegrarOSEmissaoLaudo = new CheckBox();
      chkPagarOSAposEmissaoLaudo = new CheckBox();
      chkImprimirAnexoLaudoSISCSV = new CheckBox();
      pnlBotoes = new FlowLayoutPanel();
      btnSalvar = new Button();
      btnCancelar = new Button();
      pnlPreferencias.SuspendLayout();
      pnlBotoes.SuspendLayout();
      SuspendLayout();
      pnlPreferencias.AutoSize = true;
      pnlPreferencias.FlowDirection = FlowDirection.TopDown;
      pnlPreferencias.Padding = new Padding(10);
      pnlPreferencias.Controls.Add(chkAnexarFotoDianteiraOCR);
      pnlPreferencias.Controls.Add(chkIntegrarOSEmissaoLaudo);
      pnlPreferencias.Controls.Add(chkPagarOSAposEmissaoLaudo);
      pnlPreferencias.Controls.Add(chkImprimirAnexoLaudoSISCSV);
      pnlPreferencias.Controls.Add(pnlBotoes);
      chkAnexarFotoDianteiraOCR.AutoSize = true;
      chkAnexarFotoDianteiraOCR.Text = "Anexar a foto dianteira lida pelo OCR";
      chkIntegrarOSEmissaoLaudo.AutoSize = true;
      chkIntegrarOSEmissaoLaudo.Text = "Integrar a ordem de serviço à emissão do laudo";
      chkPagarOSAposEmissaoLaudo.AutoSize = true;
      chkPagarOSAposEmissaoLaudo.Text = "Pagar a ordem de serviço após a emissão do laudo";
      chkImprimirAnexoLaudoSISCSV.AutoSize = true;
      chkImprimirAnexoLaudoSISCSV.Text = "Imprimir o anexo do laudo SISCSV";
      pnlBotoes.AutoSize = true;
      pnlBotoes.Controls.Add(btnSalvar);
      pnlBotoes.Controls.Add(btnCancelar);
      btnSalvar.Text = "&Salvar";
      btnSalvar.Click += btnSalvar_Click;
      btnCancelar.DialogResult = DialogResult.Cancel;
      btnCancelar.Text = "Cancelar";
      AcceptButton = btnSalvar;
      AutoSize = true;
      AutoSizeMode = AutoSizeMode.GrowAndShrink;
      CancelButton = btnCancelar;
      Controls.Add(pnlPreferencias);
      FormBorderStyle = FormBorderStyle.FixedDialog;
      MaximizeBox = false;
      MinimizeBox = false;
      StartPosition = FormStartPosition.CenterParent;
      Text = "Preferências";
      pnlPreferencias.ResumeLayout(false);
      pnlPreferencias.PerformLayout();
      pnlBotoes.ResumeLayout(false);
      ResumeLayout(false);
      PerformLayout();
    }
  }
}
