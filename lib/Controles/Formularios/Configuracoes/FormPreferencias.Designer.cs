namespace ZenvaTro.OIC.Controles.Formularios.Configuracoes
{
  partial class FormPreferencias
  {
    private System.Windows.Forms.FlowLayoutPanel pnlPreferencias;
    private System.Windows.Forms.CheckBox chkAnexarFotoDianteiraOCR;
    private System.Windows.Forms.CheckBox chkIntegrarOSEmissaoLaudo;
    private System.Windows.Forms.CheckBox chkPagarOSAposEmissaoLaudo;
    private System.Windows.Forms.CheckBox chkImprimirAnexoLaudoSISCSV;
    private System.Windows.Forms.FlowLayoutPanel pnlBotoes;
    private System.Windows.Forms.Button btnSalvar;
    private System.Windows.Forms.Button btnCancelar;

    private void InitializeComponent()
    {
      this.pnlPreferencias = new System.Windows.Forms.FlowLayoutPanel();
      this.chkAnexarFotoDianteiraOCR = new System.Windows.Forms.CheckBox();
      this.chkIntegrarOSEmissaoLaudo = new System.Windows.Forms.CheckBox();
      this.chkPagarOSAposEmissaoLaudo = new System.Windows.Forms.CheckBox();
      this.chkImprimirAnexoLaudoSISCSV = new System.Windows.Forms.CheckBox();
      this.pnlBotoes = new System.Windows.Forms.FlowLayoutPanel();
      this.btnSalvar = new System.Windows.Forms.Button();
      this.btnCancelar = new System.Windows.Forms.Button();
      this.pnlPreferencias.SuspendLayout();
      this.pnlBotoes.SuspendLayout();
      this.SuspendLayout();
      // 
      // pnlPreferencias
      // 
      this.pnlPreferencias.AutoSize = true;
      this.pnlPreferencias.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
      this.pnlPreferencias.Padding = new System.Windows.Forms.Padding(10);
      this.pnlPreferencias.Controls.Add(this.chkAnexarFotoDianteiraOCR);
      this.pnlPreferencias.Controls.Add(this.chkIntegrarOSEmissaoLaudo);
      this.pnlPreferencias.Controls.Add(this.chkPagarOSAposEmissaoLaudo);
      this.pnlPreferencias.Controls.Add(this.chkImprimirAnexoLaudoSISCSV);
      this.pnlPreferencias.Controls.Add(this.pnlBotoes);
      // 
      // chkAnexarFotoDianteiraOCR
      // 
      this.chkAnexarFotoDianteiraOCR.AutoSize = true;
      this.chkAnexarFotoDianteiraOCR.Text = "Anexar a foto dianteira lida pelo OCR";
      // 
      // chkIntegrarOSEmissaoLaudo
      // 
      this.chkIntegrarOSEmissaoLaudo.AutoSize = true;
      this.chkIntegrarOSEmissaoLaudo.Text = "Integrar a ordem de serviço à emissão do laudo";
      // 
      // chkPagarOSAposEmissaoLaudo
      // 
      this.chkPagarOSAposEmissaoLaudo.AutoSize = true;
      this.chkPagarOSAposEmissaoLaudo.Text = "Pagar a ordem de serviço após a emissão do laudo";
      // 
      // chkImprimirAnexoLaudoSISCSV
      // 
      this.chkImprimirAnexoLaudoSISCSV.AutoSize = true;
      this.chkImprimirAnexoLaudoSISCSV.Text = "Imprimir o anexo do laudo SISCSV";
      // 
      // pnlBotoes
      // 
      this.pnlBotoes.AutoSize = true;
      this.pnlBotoes.Controls.Add(this.btnSalvar);
      this.pnlBotoes.Controls.Add(this.btnCancelar);
      // 
      // btnSalvar
      // 
      this.btnSalvar.Text = "&Salvar";
      this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
      // 
      // btnCancelar
      // 
      this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btnCancelar.Text = "Cancelar";
      // 
      // FormPreferencias
      // 
      this.AcceptButton = this.btnSalvar;
      this.AutoSize = true;
      this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.CancelButton = this.btnCancelar;
      this.Controls.Add(this.pnlPreferencias);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Preferências";
      this.pnlPreferencias.ResumeLayout(false);
      this.pnlPreferencias.PerformLayout();
      this.pnlBotoes.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
