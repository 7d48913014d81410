using System.Windows.Forms;
using System.ComponentModel;

namespace ZenvaTro.OIC.Controles.Formularios.Configuracoes
{
  partial class FormKitCamera
  {
    private TableLayoutPanel tabela;
    private ListBox lstCameras;
    private Label lblNome;
    private TextBox txtNome;
    private Label lblIp;
    private TextBox txtIp;
    private Label lblPorta;
    private NumericUpDown nudPorta;
    private FlowLayoutPanel pnlBotoes;
    private Button btnAdicionar;
    private Button btnRemover;
    private Button btnFechar;

    private void InitializeComponent()
    {
      tabela = new TableLayoutPanel();
      lstCameras = new ListBox();
      lblNome = new Label();
      txtNome = new TextBox();
      lblIp = new Label();
      txtIp = new TextBox();
      lblPorta = new Label();
      nudPorta = new NumericUpDown();
      pnlBotoes = new FlowLayoutPanel();
      btnAdicionar = new Button();
      btnRemover = new Button();
      btnFechar = new Button();
      tabela.SuspendLayout();
      ((ISupportInitialize)(nudPorta)).BeginInit();
      pnlBotoes.SuspendLayout();
      SuspendLayout();
      tabela.AutoSize = true;
      tabela.ColumnCount = 2;
      tabela.Padding = new Padding(10);
      tabela.Controls.Add(lstCameras, 0, 0);
      tabela.SetColumnSpan(lstCameras, 2);
      tabela.Controls.Add(lblNome, 0, 1);
      tabela.Controls.Add(txtNome, 1, 1);
      tabela.Controls.Add(lblIp, 0, 2);
      tabela.Controls.Add(txtIp, 1, 2);
      tabela.Controls.Add(lblPorta, 0, 3);
      tabela.Controls.Add(nudPorta, 1, 3);
      tabela.Controls.Add(pnlBotoes, 0, 4);
      tabela.SetColumnSpan(pnlBotoes, 2);
      lstCameras.Dock = DockStyle.Fill;
      lstCameras.FormattingEnabled = true;
      lstCameras.Height = 120;
      lstCameras.Format += lstCameras_Format;
      lblNome.Anchor = AnchorStyles.Left;
      lblNome.AutoSize = true;
      lblNome.Text = "Nome:";
      txtNome.MaxLength = 60;
      txtNome.Width = 200;
      lblIp.Anchor = AnchorStyles.Left;
      lblIp.AutoSize = true;
      lblIp.Text = "Endereço IP:";
      txtIp.Dock = DockStyle.Fill;
      txtIp.MaxLength = 60;
      lblPorta.Anchor = AnchorStyles.Left;
      lblPorta.AutoSize = true;
      lblPorta.Text = "Porta:";
      nudPorta.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
      nudPorta.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
      nudPorta.Value = new decimal(new int[] { 80, 0, 0, 0 });
      pnlBotoes.AutoSize = true;
      pnlBotoes.Controls.Add(btnAdicionar);
      pnlBotoes.Controls.Add(btnRemover);
      pnlBotoes.Controls.Add(btnFechar);
      btnAdicionar.Text = "&Adicionar";
      btnAdicionar.Click += btnAdicionar_Click;
      btnRemover.Text = "&Remover";
      btnRemover.Click += btnRemover_Click;
      btnFechar.DialogResult = DialogResult.Cancel;
      btnFechar.Text = "Fechar";
      AcceptButton = btnAdicionar;
      AutoSize = true;
      AutoSizeMode = AutoSizeMode.GrowAndShrink;
      CancelButton = btnFechar;
      Controls.Add(tabela);
      FormBorderStyle = FormBorderStyle.FixedDialog;
      MaximizeBox = false;
      MinimizeBox = false;
      StartPosition = FormStartPosition.CenterParent;
      Text = "Kit câmera";
      tabela.ResumeLayout(false);
      tabela.PerformLayout();
      ((ISupportInitialize)(nudPorta)).EndInit();
      pnlBotoes.ResumeLayout(false);
      ResumeLayout(false);
      PerformLayout();
    }
  }
}
