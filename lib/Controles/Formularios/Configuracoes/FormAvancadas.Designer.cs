using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace ZenvaTro.OIC.Controles.Formularios.Configuracoes
{
  partial class FormAvancadas
  {
    private TableLayoutPanel tabela;
    private Label lblLogo;
    private Label lblSemMotor;
    private PictureBox picLogo;
    private PictureBox picSemMotor;
    private Button btnLogo;
    private Button btnSemMotor;
    private FlowLayoutPanel pnlBotoes;
    private Button btnSalvar;
    private Button btnCancelar;
    private OpenFileDialog dlgImagem;

    private void InitializeComponent()
    {
      tabela = new TableLayoutPanel();
      lblLogo = new Label();
      lblSemMotor = new Label();
      picLogo = new PictureBox();
      picSemMotor = new PictureBox();
      btnLogo = new Button();
      btnSemMotor = new Button();
      pnlBotoes = new FlowLayoutPanel();
      btnSalvar = new Button();
      btnCancelar = new Button();
      dlgImagem = new OpenFileDialog();
      tabela.SuspendLayout();
      ((ISupportInitialize)(picLogo)).BeginInit();
      ((ISupportInitialize)(picSemMotor)).BeginInit();
      pnlBotoes.SuspendLayout();
      SuspendLayout();
      tabela.AutoSize = true;
      tabela.ColumnCount = 2;
      tabela.Padding = new Padding(10);
      tabela.Controls.Add(lblLogo, 0, 0);
      tabela.Controls.Add(lblSemMotor, 1, 0);
      tabela.Controls.Add(picLogo, 0, 1);
      tabela.Controls.Add(picSemMotor, 1, 1);
      tabela.Controls.Add(btnLogo, 0, 2);
      tabela.Controls.Add(btnSemMotor, 1, 2);
      tabela.Controls.Add(pnlBotoes, 0, 3);
      tabela.SetColumnSpan(pnlBotoes, 2);
      lblLogo.AutoSize = true;
      lblLogo.Text = "Logotipo do organismo:";
      lblSemMotor.AutoSize = true;
      lblSemMotor.Text = "Foto de veículo sem motor:";
      picLogo.BorderStyle = BorderStyle.FixedSingle;
      picLogo.Size = new Size(200, 150);
      picLogo.SizeMode = PictureBoxSizeMode.Zoom;
      picSemMotor.BorderStyle = BorderStyle.FixedSingle;
      picSemMotor.Size = new Size(200, 150);
      picSemMotor.SizeMode = PictureBoxSizeMode.Zoom;
      btnLogo.AutoSize = true;
      btnLogo.Text = "Escolher...";
      btnLogo.Click += btnLogo_Click;
      btnSemMotor.AutoSize = true;
      btnSemMotor.Text = "Escolher...";
      btnSemMotor.Click += btnSemMotor_Click;
      pnlBotoes.AutoSize = true;
      pnlBotoes.Controls.Add(btnSalvar);
      pnlBotoes.Controls.Add(btnCancelar);
      btnSalvar.Text = "&Salvar";
      btnSalvar.Click += btnSalvar_Click;
      btnCancelar.DialogResult = DialogResult.Cancel;
      btnCancelar.Text = "Cancelar";
      dlgImagem.Filter = "Imagens|*.jpg;*.jpeg;*.png;*.bmp;*.gif";
      dlgImagem.Title = "Escolha a imagem";
      AcceptButton = btnSalvar;
      AutoSize = true;
      AutoSizeMode = AutoSizeMode.GrowAndShrink;
      CancelButton = btnCancelar;
      Controls.Add(tabela);
      FormBorderStyle = FormBorderStyle.FixedDialog;
      MaximizeBox = false;
      MinimizeBox = false;
      StartPosition = FormStartPosition.CenterParent;
      Text = "Configurações avançadas";
      tabela.ResumeLayout(false);
      tabela.PerformLayout();
      ((ISupportInitialize)(picLogo)).EndInit();
      ((ISupportInitialize)(picSemMotor)).EndInit();
      pnlBotoes.ResumeLayout(false);
      ResumeLayout(false);
      PerformLayout();
    }
  }
}
