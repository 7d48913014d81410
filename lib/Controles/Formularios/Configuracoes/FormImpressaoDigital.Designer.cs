namespace ZenvaTro.OIC.Controles.Formularios.Configuracoes
{
  partial class FormImpressaoDigital
  {
    private System.Windows.Forms.TableLayoutPanel tabela;
    private System.Windows.Forms.Label lblUsuario;
    private System.Windows.Forms.FlowLayoutPanel pnlUsuario;
    private System.Windows.Forms.ComboBox cmbUsuario;
    private System.Windows.Forms.Button btnNovo;
    private System.Windows.Forms.Label lblNome;
    private System.Windows.Forms.TextBox txtNome;
    private System.Windows.Forms.Label lblMatricula;
    private System.Windows.Forms.TextBox txtMatricula;
    private System.Windows.Forms.Label lblNumeroDENATRAN;
    private System.Windows.Forms.TextBox txtNumeroDENATRAN;
    private System.Windows.Forms.Label lblTituloDigital;
    private System.Windows.Forms.FlowLayoutPanel pnlDigital;
    private System.Windows.Forms.Label lblDigital;
    private System.Windows.Forms.Button btnLerDigital;
    private System.Windows.Forms.FlowLayoutPanel pnlBotoes;
    private System.Windows.Forms.Button btnSalvar;
    private System.Windows.Forms.Button btnFechar;

    private void InitializeComponent()
    {
      this.tabela = new System.Windows.Forms.TableLayoutPanel();
      this.lblUsuario = new System.Windows.Forms.Label();
      this.pnlUsuario = new System.Windows.Forms.FlowLayoutPanel();
      this.cmbUsuario = new System.Windows.Forms.ComboBox();
      this.btnNovo = new System.Windows.Forms.Button();
      this.lblNome = new System.Windows.Forms.Label();
      this.txtNome = new System.Windows.Forms.TextBox();
      this.lblMatricula = new System.Windows.Forms.Label();
      this.txtMatricula = new System.Windows.Forms.TextBox();
      this.lblNumeroDENATRAN = new System.Windows.Forms.Label();
      this.txtNumeroDENATRAN = new System.Windows.Forms.TextBox();
      this.lblTituloDigital = new System.Windows.Forms.Label();
      this.pnlDigital = new System.Windows.Forms.FlowLayoutPanel();
      this.lblDigital = new System.Windows.Forms.Label();
      this.btnLerDigital = new System.Windows.Forms.Button();
      this.pnlBotoes = new System.Windows.Forms.FlowLayoutPanel();
      this.btnSalvar = new System.Windows.Forms.Button();
      this.btnFechar = new System.Windows.Forms.Button();
      this.tabela.SuspendLayout();
      this.pnlUsuario.SuspendLayout();
      this.pnlDigital.SuspendLayout();
      this.pnlBotoes.SuspendLayout();
      this.SuspendLayout();
      // 
      // tabela
      // 
      this.tabela.AutoSize = true;
      this.tabela.ColumnCount = 2;
      this.tabela.Padding = new System.Windows.Forms.Padding(10);
      this.tabela.Controls.Add(this.lblUsuario, 0, 0);
      this.tabela.Controls.Add(this.pnlUsuario, 1, 0);
      this.tabela.Controls.Add(this.lblNome, 0, 1);
      this.tabela.Controls.Add(this.txtNome, 1, 1);
      this.tabela.Controls.Add(this.lblMatricula, 0, 2);
      this.tabela.Controls.Add(this.txtMatricula, 1, 2);
      this.tabela.Controls.Add(this.lblNumeroDENATRAN, 0, 3);
      this.tabela.Controls.Add(this.txtNumeroDENATRAN, 1, 3);
      this.tabela.Controls.Add(this.lblTituloDigital, 0, 4);
      this.tabela.Controls.Add(this.pnlDigital, 1, 4);
      this.tabela.Controls.Add(this.pnlBotoes, 1, 5);
      // 
      // lblUsuario
      // 
      this.lblUsuario.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.lblUsuario.AutoSize = true;
      this.lblUsuario.Text = "Vistoriador:";
      // 
      // pnlUsuario
      // 
      this.pnlUsuario.AutoSize = true;
      this.pnlUsuario.WrapContents = false;
      this.pnlUsuario.Controls.Add(this.cmbUsuario);
      this.pnlUsuario.Controls.Add(this.btnNovo);
      // 
      // cmbUsuario
      // 
      this.cmbUsuario.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbUsuario.Width = 220;
      this.cmbUsuario.SelectedIndexChanged += new System.EventHandler(this.cmbUsuario_SelectedIndexChanged);
      // 
      // btnNovo
      // 
      this.btnNovo.Text = "&Novo";
      this.btnNovo.Click += new System.EventHandler(this.btnNovo_Click);
      // 
      // lblNome
      // 
      this.lblNome.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.lblNome.AutoSize = true;
      this.lblNome.Text = "* Nome:";
      // 
      // txtNome
      // 
      this.txtNome.Dock = System.Windows.Forms.DockStyle.Fill;
      this.txtNome.MaxLength = 100;
      // 
      // lblMatricula
      // 
      this.lblMatricula.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.lblMatricula.AutoSize = true;
      this.lblMatricula.Text = "Matrícula:";
      // 
      // txtMatricula
      // 
      this.txtMatricula.MaxLength = 30;
      // 
      // lblNumeroDENATRAN
      // 
      this.lblNumeroDENATRAN.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.lblNumeroDENATRAN.AutoSize = true;
      this.lblNumeroDENATRAN.Text = "Número DENATRAN:";
      // 
      // txtNumeroDENATRAN
      // 
      this.txtNumeroDENATRAN.MaxLength = 9;
      // 
      // lblTituloDigital
      // 
      this.lblTituloDigital.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.lblTituloDigital.AutoSize = true;
      this.lblTituloDigital.Text = "* Digital:";
      // 
      // pnlDigital
      // 
      this.pnlDigital.AutoSize = true;
      this.pnlDigital.WrapContents = false;
      this.pnlDigital.Controls.Add(this.btnLerDigital);
      this.pnlDigital.Controls.Add(this.lblDigital);
      // 
      // lblDigital
      // 
      this.lblDigital.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.lblDigital.AutoSize = true;
      // 
      // btnLerDigital
      // 
      this.btnLerDigital.AutoSize = true;
      this.btnLerDigital.Text = "&Ler digital";
      this.btnLerDigital.Click += new System.EventHandler(this.btnLerDigital_Click);
      // 
      // pnlBotoes
      // 
      this.pnlBotoes.AutoSize = true;
      this.pnlBotoes.Controls.Add(this.btnSalvar);
      this.pnlBotoes.Controls.Add(this.btnFechar);
      // 
      // btnSalvar
      // 
      this.btnSalvar.Text = "&Salvar";
      this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
      // 
      // btnFechar
      // 
      this.btnFechar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btnFechar.Text = "Fechar";
      // 
      // FormImpressaoDigital
      // 
      this.AutoSize = true;
      this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.CancelButton = this.btnFechar;
      this.Controls.Add(this.tabela);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Impressões digitais";
      this.tabela.ResumeLayout(false);
      this.tabela.PerformLayout();
      this.pnlUsuario.ResumeLayout(false);
      this.pnlDigital.ResumeLayout(false);
      this.pnlDigital.PerformLayout();
      this.pnlBotoes.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
