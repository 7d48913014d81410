namespace ZenvaTro.OIC.Controles.Formularios.Autenticacao
{
  partial class FormSenhaPortal
  {
    private System.Windows.Forms.FlowLayoutPanel pnlLogin;
    private System.Windows.Forms.Label lblUsuario;
    private System.Windows.Forms.TextBox txtUsuario;
    private System.Windows.Forms.Label lblSenha;
    private System.Windows.Forms.TextBox txtSenha;
    private System.Windows.Forms.FlowLayoutPanel pnlBotoes;
    private System.Windows.Forms.Button btnEntrar;
    private System.Windows.Forms.Button btnCancelar;

    private void InitializeComponent()
    {
      this.pnlLogin = new System.Windows.Forms.FlowLayoutPanel();
      this.lblUsuario = new System.Windows.Forms.Label();
      this.txtUsuario = new System.Windows.Forms.TextBox();
      this.lblSenha = new System.Windows.Forms.Label();
      this.txtSenha = new System.Windows.Forms.TextBox();
      this.pnlBotoes = new System.Windows.Forms.FlowLayoutPanel();
      this.btnEntrar = new System.Windows.Forms.Button();
      this.btnCancelar = new System.Windows.Forms.Button();
      this.pnlLogin.SuspendLayout();
      this.pnlBotoes.SuspendLayout();
      this.SuspendLayout();
      // pnlLogin
      this.pnlLogin.AutoSize = true;
      this.pnlLogin.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
      this.pnlLogin.Padding = new System.Windows.Forms.Padding(10);
      this.pnlLogin.Controls.Add(this.lblUsuario);
      this.pnlLogin.Controls.Add(this.txtUsuario);
      this.pnlLogin.Controls.Add(this.lblSenha);
      this.pnlLogin.Controls.Add(this.txtSenha);
      this.pnlLogin.Controls.Add(this.pnlBotoes);
      // lblUsuario, txtUsuario, lblSenha, txtSenha
      this.lblUsuario.AutoSize = true;
      this.lblUsuario.Text = "Usuário:";
      this.txtUsuario.Width = 240;
      this.lblSenha.AutoSize = true;
      this.lblSenha.Text = "Senha:";
      this.txtSenha.UseSystemPasswordChar = true;
      this.txtSenha.Width = 240;
      // pnlBotoes
      this.pnlBotoes.AutoSize = true;
      this.pnlBotoes.Controls.Add(this.btnEntrar);
      this.pnlBotoes.Controls.Add(this.btnCancelar);
      // btnEntrar
      this.btnEntrar.Text = "&Entrar";
      this.btnEntrar.Click += new System.EventHandler(this.btnEntrar_Click);
      // btnCancelar
      this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btnCancelar.Text = "Cancelar";
      // FormSenhaPortal
      this.AcceptButton = this.btnEntrar;
      this.AutoSize = true;
      this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.CancelButton = this.btnCancelar;
      this.Controls.Add(this.pnlLogin);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "Acesso ao sistema";
      this.pnlLogin.ResumeLayout(false);
      this.pnlLogin.PerformLayout();
      this.pnlBotoes.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
