namespace ZenvaTro.OIC.Controles.Formularios.Configuracoes
{
  partial class FormDadosBasicos
  {
    private System.Windows.Forms.TableLayoutPanel tabela;
    private System.Windows.Forms.Label lblRazaoSocial;
    private System.Windows.Forms.TextBox txtRazaoSocial;
    private System.Windows.Forms.Label lblNomeFantasia;
    private System.Windows.Forms.TextBox txtNomeFantasia;
    private System.Windows.Forms.Label lblCNPJ;
    private System.Windows.Forms.MaskedTextBox mskCNPJ;
    private System.Windows.Forms.Label lblEndereco;
    private System.Windows.Forms.TextBox txtEndereco;
    private System.Windows.Forms.Label lblCEP;
    private System.Windows.Forms.MaskedTextBox mskCEP;
    private System.Windows.Forms.Label lblTelefone;
    private System.Windows.Forms.TextBox txtTelefone;
    private System.Windows.Forms.Label lblUF;
    private System.Windows.Forms.ComboBox cmbUF;
    private System.Windows.Forms.Label lblMunicipio;
    private System.Windows.Forms.ComboBox cmbMunicipio;
    private System.Windows.Forms.FlowLayoutPanel pnlBotoes;
    private System.Windows.Forms.Button btnSalvar;
    private System.Windows.Forms.Button btnCancelar;

    private void InitializeComponent()
    {
      this.tabela = new System.Windows.Forms.TableLayoutPanel();
      this.lblRazaoSocial = new System.Windows.Forms.Label();
      this.txtRazaoSocial = new System.Windows.Forms.TextBox();
      this.lblNomeFantasia = new System.Windows.Forms.Label();
      this.txtNomeFantasia = new System.Windows.Forms.TextBox();
      this.lblCNPJ = new System.Windows.Forms.Label();
      this.mskCNPJ = new System.Windows.Forms.MaskedTextBox();
      this.lblEndereco = new System.Windows.Forms.Label();
      this.txtEndereco = new System.Windows.Forms.TextBox();
      this.lblCEP = new System.Windows.Forms.Label();
      this.mskCEP = new System.Windows.Forms.MaskedTextBox();
      this.lblTelefone = new System.Windows.Forms.Label();
      this.txtTelefone = new System.Windows.Forms.TextBox();
      this.lblUF = new System.Windows.Forms.Label();
      this.cmbUF = new System.Windows.Forms.ComboBox();
      this.lblMunicipio = new System.Windows.Forms.Label();
      this.cmbMunicipio = new System.Windows.Forms.ComboBox();
      this.pnlBotoes = new System.Windows.Forms.FlowLayoutPanel();
      this.btnSalvar = new System.Windows.Forms.Button();
      this.btnCancelar = new System.Windows.Forms.Button();
      this.tabela.SuspendLayout();
      this.pnlBotoes.SuspendLayout();
      this.SuspendLayout();
      // 
      // tabela
      // 
      this.tabela.AutoSize = true;
      this.tabela.ColumnCount = 2;
      this.tabela.Padding = new System.Windows.Forms.Padding(10);
      this.tabela.Controls.Add(this.lblRazaoSocial, 0, 0);
      this.tabela.Controls.Add(this.txtRazaoSocial, 1, 0);
      this.tabela.Controls.Add(this.lblNomeFantasia, 0, 1);
      this.tabela.Controls.Add(this.txtNomeFantasia, 1, 1);
      this.tabela.Controls.Add(this.lblCNPJ, 0, 2);
      this.tabela.Controls.Add(this.mskCNPJ, 1, 2);
      this.tabela.Controls.Add(this.lblEndereco, 0, 3);
      this.tabela.Controls.Add(this.txtEndereco, 1, 3);
      this.tabela.Controls.Add(this.lblCEP, 0, 4);
      this.tabela.Controls.Add(this.mskCEP, 1, 4);
      this.tabela.Controls.Add(this.lblTelefone, 0, 5);
      this.tabela.Controls.Add(this.txtTelefone, 1, 5);
      this.tabela.Controls.Add(this.lblUF, 0, 6);
      this.tabela.Controls.Add(this.cmbUF, 1, 6);
      this.tabela.Controls.Add(this.lblMunicipio, 0, 7);
      this.tabela.Controls.Add(this.cmbMunicipio, 1, 7);
      this.tabela.Controls.Add(this.pnlBotoes, 1, 8);
      // 
      // lblRazaoSocial
      // 
      this.lblRazaoSocial.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.lblRazaoSocial.AutoSize = true;
      this.lblRazaoSocial.Text = "* Razão social:";
      // 
      // txtRazaoSocial
      // 
      this.txtRazaoSocial.MaxLength = 150;
      this.txtRazaoSocial.Width = 320;
      // 
      // lblNomeFantasia
      // 
      this.lblNomeFantasia.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.lblNomeFantasia.AutoSize = true;
      this.lblNomeFantasia.Text = "Nome fantasia:";
      // 
      // txtNomeFantasia
      // 
      this.txtNomeFantasia.Dock = System.Windows.Forms.DockStyle.Fill;
      this.txtNomeFantasia.MaxLength = 150;
      // 
      // lblCNPJ
      // 
      this.lblCNPJ.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.lblCNPJ.AutoSize = true;
      this.lblCNPJ.Text = "* CNPJ:";
      // 
      // mskCNPJ
      // 
      this.mskCNPJ.Mask = "00.000.000/0000-00";
      this.mskCNPJ.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
      // 
      // lblEndereco
      // 
      this.lblEndereco.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.lblEndereco.AutoSize = true;
      this.lblEndereco.Text = "Endereço:";
      // 
      // txtEndereco
      // 
      this.txtEndereco.Dock = System.Windows.Forms.DockStyle.Fill;
      this.txtEndereco.MaxLength = 200;
      // 
      // lblCEP
      // 
      this.lblCEP.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.lblCEP.AutoSize = true;
      this.lblCEP.Text = "CEP:";
      // 
      // mskCEP
      // 
      this.mskCEP.Mask = "00000-000";
      this.mskCEP.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
      // 
      // lblTelefone
      // 
      this.lblTelefone.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.lblTelefone.AutoSize = true;
      this.lblTelefone.Text = "Telefone:";
      // 
      // txtTelefone
      // 
      this.txtTelefone.MaxLength = 15;
      // 
      // lblUF
      // 
      this.lblUF.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.lblUF.AutoSize = true;
      this.lblUF.Text = "* UF:";
      // 
      // cmbUF
      // 
      this.cmbUF.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbUF.SelectedIndexChanged += new System.EventHandler(this.cmbUF_SelectedIndexChanged);
      // 
      // lblMunicipio
      // 
      this.lblMunicipio.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.lblMunicipio.AutoSize = true;
      this.lblMunicipio.Text = "* Município:";
      // 
      // cmbMunicipio
      // 
      this.cmbMunicipio.Dock = System.Windows.Forms.DockStyle.Fill;
      this.cmbMunicipio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      // 
      // pnlBotoes
      // 
      this.pnlBotoes.AutoSize = true;
      this.pnlBotoes.Controls.Add(this.btnSalvar);
      this.pnlBotoes.Controls.Add(this.btnCancelar);
      // 
      // btnSalvar
      // 
      this.btnSalvar.Text = "&Salvar";
      this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
      // 
      // btnCancelar
      // 
      this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btnCancelar.Text = "Cancelar";
      // 
      // FormDadosBasicos
      // 
      this.AcceptButton = this.btnSalvar;
      this.AutoSize = true;
      this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.CancelButton = this.btnCancelar;
      this.Controls.Add(this.tabela);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Dados básicos";
      this.tabela.ResumeLayout(false);
      this.tabela.PerformLayout();
      this.pnlBotoes.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
