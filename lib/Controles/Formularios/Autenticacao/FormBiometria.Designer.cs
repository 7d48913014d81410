using System.Windows.Forms;
using System.Drawing;

namespace ZenvaTro.OIC.Controles.Formularios.Autenticacao
{
  partial class FormBiometria
  {
    private FlowLayoutPanel pnlBiometria;
    private Label lblMensagem;
    private FlowLayoutPanel pnlBotoes;
    private Button btnLer;
    private Button btnFechar;

    private void InitializeComponent()
    {
      pnlBiometria = new FlowLayoutPanel();
      lblMensagem = new Label();
      pnlBotoes = new FlowLayoutPanel();
      btnLer = new Button();
      btnFechar = new Button();
      pnlBiometria.SuspendLayout();
      pnlBotoes.SuspendLayout();
      SuspendLayout();
      pnlBiometria.AutoSize = true;
      pnlBiometria.FlowDirection = FlowDirection.TopDown;
      pnlBiometria.Padding = new Padding(10);
      pnlBiometria.Controls.Add(lblMensagem);
      pnlBiometria.Controls.Add(pnlBotoes);
      lblMensagem.AutoSize = true;
      lblMensagem.Font = new Font("Segoe UI", 11F);
      lblMensagem.MinimumSize = new Size(300, 40);
      lblMensagem.Text = "Coloque o dedo no leitor biométrico.";
      pnlBotoes.AutoSize = true;
      pnlBotoes.Controls.Add(btnLer);
      pnlBotoes.Controls.Add(btnFechar);
      btnLer.AutoSize = true;
      btnLer.Text = "&Ler digital";
      btnLer.Click += btnLer_Click;
      btnFechar.DialogResult = DialogResult.Cancel;
      btnFechar.Text = "&Fechar";
      AutoSize = true;
      AutoSizeMode = AutoSizeMode.GrowAndShrink;
      CancelButton = btnFechar;
      Controls.Add(pnlBiometria);
      FormBorderStyle = FormBorderStyle.FixedDialog;
      MaximizeBox = false;
      MinimizeBox = false;
      StartPosition = FormStartPosition.CenterScreen;
      Shown += FormBiometria_Shown;
      pnlBiometria.ResumeLayout(false);
      pnlBiometria.PerformLayout();
      pnlBotoes.ResumeLayout(false);
      ResumeLayout(false);
      PerformLayout();
    }
  }
}
