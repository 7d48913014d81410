using System.Windows.Forms;

namespace ZenvaTro.OIC.Controles.Formularios.Autenticacao
{
  partial class FormSenhaUGC
  {
    private FlowLayoutPanel pnlSenha;
    private Label lblSenha;
    protected TextBox txtSenha;
    private FlowLayoutPanel pnlBotoes;
    protected Button btnOk;
    private Button btnCancelar;

    private void InitializeComponent()
    {
      pnlSenha = new FlowLayoutPanel();
      lblSenha = new Label();
      txtSenha = new TextBox();
      pnlBotoes = new FlowLayoutPanel();
      btnOk = new Button();
      btnCancelar = new Button();
      pnlSenha.SuspendLayout();
      pnlBotoes.SuspendLayout();
      SuspendLayout();
      pnlSenha.AutoSize = true;
      pnlSenha.FlowDirection = FlowDirection.TopDown;
      pnlSenha.Padding = new Padding(10);
      pnlSenha.Controls.Add(lblSenha);
      pnlSenha.Controls.Add(txtSenha);
      pnlSenha.Controls.Add(pnlBotoes);
      lblSenha.AutoSize = true;
      lblSenha.Text = "Informe a senha de suporte:";
      txtSenha.UseSystemPasswordChar = true;
      txtSenha.Width = 240;
      pnlBotoes.AutoSize = true;
      pnlBotoes.Controls.Add(btnOk);
      pnlBotoes.Controls.Add(btnCancelar);
      btnOk.Text = "OK";
      btnOk.Click += btnOk_Click;
      btnCancelar.DialogResult = DialogResult.Cancel;
      btnCancelar.Text = "Cancelar";
      AcceptButton = btnOk;
      AutoSize = true;
      AutoSizeMode = AutoSizeMode.GrowAndShrink;
      CancelButton = btnCancelar;
      Controls.Add(pnlSenha);
      FormBorderStyle = FormBorderStyle.FixedDialog;
      MaximizeBox = false;
      MinimizeBox = false;
      StartPosition = FormStartPosition.CenterScreen;
      Text = "Senha de suporte";
      pnlSenha.ResumeLayout(false);
      pnlSenha.PerformLayout();
      pnlBotoes.ResumeLayout(false);
      ResumeLayout(false);
      PerformLayout();
    }
  }
}
