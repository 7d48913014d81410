namespace ZenvaTro.OIC.Controles.Formularios.Autenticacao
{
  partial class FormSenhaUGC
  {
    private System.Windows.Forms.FlowLayoutPanel pnlSenha;
    private System.Windows.Forms.Label lblSenha;
    protected System.Windows.Forms.TextBox txtSenha;
    private System.Windows.Forms.FlowLayoutPanel pnlBotoes;
    protected System.Windows.Forms.Button btnOk;
    private System.Windows.Forms.Button btnCancelar;

    private void InitializeComponent()
    {
      this.pnlSenha = new System.Windows.Forms.FlowLayoutPanel();
      this.lblSenha = new System.Windows.Forms.Label();
      this.txtSenha = new System.Windows.Forms.TextBox();
      this.pnlBotoes = new System.Windows.Forms.FlowLayoutPanel();
      this.btnOk = new System.Windows.Forms.Button();
      this.btnCancelar = new System.Windows.Forms.Button();
      this.pnlSenha.SuspendLayout();
      this.pnlBotoes.SuspendLayout();
      this.SuspendLayout();
      // pnlSenha
      this.pnlSenha.AutoSize = true;
      this.pnlSenha.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
      this.pnlSenha.Padding = new System.Windows.Forms.Padding(10);
      this.pnlSenha.Controls.Add(this.lblSenha);
      this.pnlSenha.Controls.Add(this.txtSenha);
      this.pnlSenha.Controls.Add(this.pnlBotoes);
      // lblSenha
      this.lblSenha.AutoSize = true;
      this.lblSenha.Text = "Informe a senha de suporte:";
      // txtSenha
      this.txtSenha.UseSystemPasswordChar = true;
      this.txtSenha.Width = 240;
      // pnlBotoes
      this.pnlBotoes.AutoSize = true;
      this.pnlBotoes.Controls.Add(this.btnOk);
      this.pnlBotoes.Controls.Add(this.btnCancelar);
      // btnOk
      this.btnOk.Text = "OK";
      this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
      // btnCancelar
      this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btnCancelar.Text = "Cancelar";
      // FormSenhaUGC
      this.AcceptButton = this.btnOk;
      this.AutoSize = true;
      this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.CancelButton = this.btnCancelar;
      this.Controls.Add(this.pnlSenha);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "Senha de suporte";
      this.pnlSenha.ResumeLayout(false);
      this.pnlSenha.PerformLayout();
      this.pnlBotoes.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
