using System.Windows.Forms;

namespace ZenvaTro.OIC.Controles.Formularios.Autenticacao
{
  partial class FormSenhaPortal
  {
    private FlowLayoutPanel pnlLogin;
    private Label lblUsuario;
    private TextBox txtUsuario;
    private Label lblSenha;
    private TextBox txtSenha;
    private FlowLayoutPanel pnlBotoes;
    private Button btnEntrar;
    private Button btnCancelar;

    private void InitializeComponent()
    {
      pnlLogin = new FlowLayoutPanel();
      lblUsuario = new Label();
      txtUsuario = new TextBox();
      lblSenha = new Label();
      txtSenha = new TextBox();
      pnlBotoes = new FlowLayoutPanel();
      btnEntrar = new Button();
      btnCancelar = new Button();
      pnlLogin.SuspendLayout();
      pnlBotoes.SuspendLayout();
      SuspendLayout();
      pnlLogin.AutoSize = true;
      pnlLogin.FlowDirection = FlowDirection.TopDown;
      pnlLogin.Padding = new Padding(10);
      pnlLogin.Controls.Add(lblUsuario);
      pnlLogin.Controls.Add(txtUsuario);
      pnlLogin.Controls.Add(lblSenha);
      pnlLogin.Controls.Add(txtSenha);
      pnlLogin.Controls.Add(pnlBotoes);
      // lblUsuario, txtUsuario, lblSenha, txtSenha
      lblUsuario.AutoSize = true;
      lblUsuario.Text = "Usuário:";
      txtUsuario.Width = 240;
      lblSenha.AutoSize = true;
      lblSenha.Text = "Senha:";
      txtSenha.UseSystemPasswordChar = true;
      txtSenha.Width = 240;
      pnlBotoes.AutoSize = true;
      pnlBotoes.Controls.Add(btnEntrar);
      pnlBotoes.Controls.Add(btnCancelar);
      btnEntrar.Text = "&Entrar";
      btnEntrar.Click += btnEntrar_Click;
      btnCancelar.DialogResult = DialogResult.Cancel;
      btnCancelar.Text = "Cancelar";
      AcceptButton = btnEntrar;
      AutoSize = true;
      AutoSizeMode = AutoSizeMode.GrowAndShrink;
      CancelButton = btnCancelar;
      Controls.Add(pnlLogin);
      FormBorderStyle = FormBorderStyle.FixedDialog;
      MaximizeBox = false;
      MinimizeBox = false;
      StartPosition = FormStartPosition.CenterScreen;
      Text = "Acesso ao sistema";
      pnlLogin.ResumeLayout(false);
      pnlLogin.PerformLayout();
      pnlBotoes.ResumeLayout(false);
      ResumeLayout(false);
      PerformLayout();
    }
  }
}
