namespace ZenvaTro.OIC.Controles.Formularios.Configuracoes
{
  partial class FormOrganismo
  {
    private System.Windows.Forms.TableLayoutPanel tabela;
    private System.Windows.Forms.Label lblCodigo;
    private System.Windows.Forms.NumericUpDown nudCodigo;
    private System.Windows.Forms.Label lblTipo;
    private System.Windows.Forms.ComboBox cmbTipo;
    private System.Windows.Forms.CheckBox chkECVBahia;
    private System.Windows.Forms.Label lblCodigoEmpresa;
    private System.Windows.Forms.NumericUpDown nudCodigoEmpresa;
    private System.Windows.Forms.Label lblValidade;
    private System.Windows.Forms.DateTimePicker dtpValidade;
    private System.Windows.Forms.Label lblMunicipios;
    private System.Windows.Forms.FlowLayoutPanel pnlMunicipio;
    private System.Windows.Forms.ComboBox cmbUF;
    private System.Windows.Forms.ComboBox cmbMunicipio;
    private System.Windows.Forms.Button btnAdicionarMunicipio;
    private System.Windows.Forms.ListBox lstMunicipios;
    private System.Windows.Forms.Button btnRemoverMunicipio;
    private System.Windows.Forms.Label lblSerial;
    private System.Windows.Forms.TextBox txtSerial;
    private System.Windows.Forms.FlowLayoutPanel pnlBotoes;
    private System.Windows.Forms.Button btnSalvar;
    private System.Windows.Forms.Button btnCancelar;

    private void InitializeComponent()
    {
      this.tabela = new System.Windows.Forms.TableLayoutPanel();
      this.lblCodigo = new System.Windows.Forms.Label();
      this.nudCodigo = new System.Windows.Forms.NumericUpDown();
      this.lblTipo = new System.Windows.Forms.Label();
      this.cmbTipo = new System.Windows.Forms.ComboBox();
      this.chkECVBahia = new System.Windows.Forms.CheckBox();
      this.lblCodigoEmpresa = new System.Windows.Forms.Label();
      this.nudCodigoEmpresa = new System.Windows.Forms.NumericUpDown();
      this.lblValidade = new System.Windows.Forms.Label();
      this.dtpValidade = new System.Windows.Forms.DateTimePicker();
      this.lblMunicipios = new System.Windows.Forms.Label();
      this.pnlMunicipio = new System.Windows.Forms.FlowLayoutPanel();
      this.cmbUF = new System.Windows.Forms.ComboBox();
      this.cmbMunicipio = new System.Windows.Forms.ComboBox();
      this.btnAdicionarMunicipio = new System.Windows.Forms.Button();
      this.lstMunicipios = new System.Windows.Forms.ListBox();
      this.btnRemoverMunicipio = new System.Windows.Forms.Button();
      this.lblSerial = new System.Windows.Forms.Label();
      this.txtSerial = new System.Windows.Forms.TextBox();
      this.pnlBotoes = new System.Windows.Forms.FlowLayoutPanel();
      this.btnSalvar = new System.Windows.Forms.Button();
      this.btnCancelar = new System.Windows.Forms.Button();
      this.tabela.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.nudCodigo)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudCodigoEmpresa)).BeginInit();
      this.pnlMunicipio.SuspendLayout();
      this.pnlBotoes.SuspendLayout();
      this.SuspendLayout();
      // 
      // tabela
      // 
      this.tabela.AutoSize = true;
      this.tabela.ColumnCount = 2;
      this.tabela.Padding = new System.Windows.Forms.Padding(10);
      this.tabela.Controls.Add(this.lblCodigo, 0, 0);
      this.tabela.Controls.Add(this.nudCodigo, 1, 0);
      this.tabela.Controls.Add(this.lblTipo, 0, 1);
      this.tabela.Controls.Add(this.cmbTipo, 1, 1);
      this.tabela.Controls.Add(this.chkECVBahia, 1, 2);
      this.tabela.Controls.Add(this.lblCodigoEmpresa, 0, 3);
      this.tabela.Controls.Add(this.nudCodigoEmpresa, 1, 3);
      this.tabela.Controls.Add(this.lblValidade, 0, 4);
      this.tabela.Controls.Add(this.dtpValidade, 1, 4);
      this.tabela.Controls.Add(this.lblMunicipios, 0, 5);
      this.tabela.Controls.Add(this.pnlMunicipio, 1, 5);
      this.tabela.Controls.Add(this.lstMunicipios, 1, 6);
      this.tabela.Controls.Add(this.btnRemoverMunicipio, 1, 7);
      this.tabela.Controls.Add(this.lblSerial, 0, 8);
      this.tabela.Controls.Add(this.txtSerial, 1, 8);
      this.tabela.Controls.Add(this.pnlBotoes, 1, 9);
      // 
      // lblCodigo
      // 
      this.lblCodigo.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.lblCodigo.AutoSize = true;
      this.lblCodigo.Text = "* Código do organismo:";
      // 
      // nudCodigo
      // 
      this.nudCodigo.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
      // 
      // lblTipo
      // 
      this.lblTipo.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.lblTipo.AutoSize = true;
      this.lblTipo.Text = "Tipo:";
      // 
      // cmbTipo
      // 
      this.cmbTipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      // 
      // chkECVBahia
      // 
      this.chkECVBahia.AutoSize = true;
      this.chkECVBahia.Text = "ECV da Bahia (laudos SCLV)";
      // 
      // lblCodigoEmpresa
      // 
      this.lblCodigoEmpresa.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.lblCodigoEmpresa.AutoSize = true;
      this.lblCodigoEmpresa.Text = "Código da empresa:";
      // 
      // nudCodigoEmpresa
      // 
      this.nudCodigoEmpresa.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
      // 
      // lblValidade
      // 
      this.lblValidade.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.lblValidade.AutoSize = true;
      this.lblValidade.Text = "Credenciada até:";
      // 
      // dtpValidade
      // 
      this.dtpValidade.Format = System.Windows.Forms.DateTimePickerFormat.Short;
      this.dtpValidade.ShowCheckBox = true;
      // 
      // lblMunicipios
      // 
      this.lblMunicipios.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.lblMunicipios.AutoSize = true;
      this.lblMunicipios.Text = "Municípios atendidos:";
      // 
      // pnlMunicipio
      // 
      this.pnlMunicipio.AutoSize = true;
      this.pnlMunicipio.WrapContents = false;
      this.pnlMunicipio.Controls.Add(this.cmbUF);
      this.pnlMunicipio.Controls.Add(this.cmbMunicipio);
      this.pnlMunicipio.Controls.Add(this.btnAdicionarMunicipio);
      // 
      // cmbUF
      // 
      this.cmbUF.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbUF.Width = 50;
      this.cmbUF.SelectedIndexChanged += new System.EventHandler(this.cmbUF_SelectedIndexChanged);
      // 
      // cmbMunicipio
      // 
      this.cmbMunicipio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbMunicipio.Width = 200;
      // 
      // btnAdicionarMunicipio
      // 
      this.btnAdicionarMunicipio.Text = "Adicionar";
      this.btnAdicionarMunicipio.Click += new System.EventHandler(this.btnAdicionarMunicipio_Click);
      // 
      // lstMunicipios
      // 
      this.lstMunicipios.Dock = System.Windows.Forms.DockStyle.Fill;
      this.lstMunicipios.Height = 100;
      // 
      // btnRemoverMunicipio
      // 
      this.btnRemoverMunicipio.Text = "Remover";
      this.btnRemoverMunicipio.Click += new System.EventHandler(this.btnRemoverMunicipio_Click);
      // 
      // lblSerial
      // 
      this.lblSerial.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.lblSerial.AutoSize = true;
      this.lblSerial.Text = "* Serial da instalação:";
      // 
      // txtSerial
      // 
      this.txtSerial.Dock = System.Windows.Forms.DockStyle.Fill;
      this.txtSerial.MaxLength = 60;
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
      // FormOrganismo
      // 
      this.AcceptButton = this.btnSalvar;
      this.AutoSize = true;
      this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.CancelButton = this.btnCancelar;
      this.Controls.Add(this.tabela);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "Organismo";
      this.tabela.ResumeLayout(false);
      this.tabela.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.nudCodigo)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudCodigoEmpresa)).EndInit();
      this.pnlMunicipio.ResumeLayout(false);
      this.pnlBotoes.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
