namespace ZenvaTro.OIC.Controles.Formularios.Cadastros
{
  partial class FormCRUDLinhaInspecao
  {
    private System.Windows.Forms.TableLayoutPanel tabela;
    private System.Windows.Forms.ListBox lstLinhas;
    private System.Windows.Forms.Label lblDescricao;
    private System.Windows.Forms.TextBox txtDescricao;
    private System.Windows.Forms.FlowLayoutPanel pnlBotoes;
    private System.Windows.Forms.Button btnAdicionar;
    private System.Windows.Forms.Button btnRenomear;
    private System.Windows.Forms.Button btnExcluir;
    private System.Windows.Forms.Button btnFechar;

    private void InitializeComponent()
    {
      this.tabela = new System.Windows.Forms.TableLayoutPanel();
      this.lstLinhas = new System.Windows.Forms.ListBox();
      this.lblDescricao = new System.Windows.Forms.Label();
      this.txtDescricao = new System.Windows.Forms.TextBox();
      this.pnlBotoes = new System.Windows.Forms.FlowLayoutPanel();
      this.btnAdicionar = new System.Windows.Forms.Button();
      this.btnRenomear = new System.Windows.Forms.Button();
      this.btnExcluir = new System.Windows.Forms.Button();
      this.btnFechar = new System.Windows.Forms.Button();
      this.tabela.SuspendLayout();
      this.pnlBotoes.SuspendLayout();
      this.SuspendLayout();
      // 
      // tabela
      // 
      this.tabela.AutoSize = true;
      this.tabela.ColumnCount = 2;
      this.tabela.Padding = new System.Windows.Forms.Padding(10);
      this.tabela.Controls.Add(this.lstLinhas, 0, 0);
      this.tabela.SetColumnSpan(this.lstLinhas, 2);
      this.tabela.Controls.Add(this.lblDescricao, 0, 1);
      this.tabela.Controls.Add(this.txtDescricao, 1, 1);
      this.tabela.Controls.Add(this.pnlBotoes, 0, 2);
      this.tabela.SetColumnSpan(this.pnlBotoes, 2);
      // 
      // lstLinhas
      // 
      this.lstLinhas.Dock = System.Windows.Forms.DockStyle.Fill;
      this.lstLinhas.Height = 150;
      this.lstLinhas.SelectedIndexChanged += new System.EventHandler(this.lstLinhas_SelectedIndexChanged);
      // 
      // lblDescricao
      // 
      this.lblDescricao.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.lblDescricao.AutoSize = true;
      this.lblDescricao.Text = "Descrição:";
      // 
      // txtDescricao
      // 
      this.txtDescricao.MaxLength = 100;
      this.txtDescricao.Width = 250;
      // 
      // pnlBotoes
      // 
      this.pnlBotoes.AutoSize = true;
      this.pnlBotoes.Controls.Add(this.btnAdicionar);
      this.pnlBotoes.Controls.Add(this.btnRenomear);
      this.pnlBotoes.Controls.Add(this.btnExcluir);
      this.pnlBotoes.Controls.Add(this.btnFechar);
      // 
      // btnAdicionar
      // 
      this.btnAdicionar.Text = "&Adicionar";
      this.btnAdicionar.Click += new System.EventHandler(this.btnAdicionar_Click);
      // 
      // btnRenomear
      // 
      this.btnRenomear.Text = "&Renomear";
      this.btnRenomear.Click += new System.EventHandler(this.btnRenomear_Click);
      // 
      // btnExcluir
      // 
      this.btnExcluir.Text = "&Excluir";
      this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
      // 
      // btnFechar
      // 
      this.btnFechar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btnFechar.Text = "Fechar";
      // 
      // FormCRUDLinhaInspecao
      // 
      this.AutoSize = true;
      this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.CancelButton = this.btnFechar;
      this.Controls.Add(this.tabela);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Linhas de inspeção";
      this.tabela.ResumeLayout(false);
      this.tabela.PerformLayout();
      this.pnlBotoes.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
