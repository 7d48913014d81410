using System.Windows.Forms;

namespace ZenvaTro.OIC.Controles.Formularios.Cadastros
{
  partial class FormCRUDLinhaInspecao
  {
    private TableLayoutPanel tabela;
    private ListBox lstLinhas;
    private Label lblDescricao;
    private TextBox txtDescricao;
    private FlowLayoutPanel pnlBotoes;
    private Button btnAdicionar;
    private Button btnRenomear;
    private Button btnExcluir;
    private Button btnFechar;

    private void InitializeComponent()
    {
      tabela = new TableLayoutPanel();
      lstLinhas = new ListBox();
      lblDescricao = new Label();
      txtDescricao = new TextBox();
      pnlBotoes = new FlowLayoutPanel();
      btnAdicionar = new Button();
      btnRenomear = new Button();
      btnExcluir = new Button();
      btnFechar = new Button();
      tabela.SuspendLayout();
      pnlBotoes.SuspendLayout();
      SuspendLayout();
      tabela.AutoSize = true;
      tabela.ColumnCount = 2;
      tabela.Padding = new Padding(10);
      tabela.Controls.Add(lstLinhas, 0, 0);
      tabela.SetColumnSpan(lstLinhas, 2);
      tabela.Controls.Add(lblDescricao, 0, 1);
      tabela.Controls.Add(txtDescricao, 1, 1);
      tabela.Controls.Add(pnlBotoes, 0, 2);
      tabela.SetColumnSpan(pnlBotoes, 2);
      lstLinhas.Dock = DockStyle.Fill;
      lstLinhas.Height = 150;
      lstLinhas.SelectedIndexChanged += lstLinhas_SelectedIndexChanged;
      lblDescricao.Anchor = AnchorStyles.Left;
      lblDescricao.AutoSize = true;
      lblDescricao.Text = "Descrição:";
      txtDescricao.MaxLength = 100;
      txtDescricao.Width = 250;
      pnlBotoes.AutoSize = true;
      pnlBotoes.Controls.Add(btnAdicionar);
      pnlBotoes.Controls.Add(btnRenomear);
      pnlBotoes.Controls.Add(btnExcluir);
      pnlBotoes.Controls.Add(btnFechar);
      btnAdicionar.Text = "&Adicionar";
      btnAdicionar.Click += btnAdicionar_Click;
      btnRenomear.Text = "&Renomear";
      btnRenomear.Click += btnRenomear_Click;
      btnExcluir.Text = "&Excluir";
      btnExcluir.Click += btnExcluir_Click;
      btnFechar.DialogResult = DialogResult.Cancel;
      btnFechar.Text = "Fechar";
      AutoSize = true;
      AutoSizeMode = AutoSizeMode.GrowAndShrink;
      CancelButton = btnFechar;
      Controls.Add(tabela);
      FormBorderStyle = FormBorderStyle.FixedDialog;
      MaximizeBox = false;
      MinimizeBox = false;
      StartPosition = FormStartPosition.CenterParent;
      Text = "Linhas de inspeção";
      tabela.ResumeLayout(false);
      tabela.PerformLayout();
      pnlBotoes.ResumeLayout(false);
      ResumeLayout(false);
      PerformLayout();
    }
  }
}
