namespace ZenvaTro.OIC.CertificadosECV.Relatorios
{
  partial class FormRelatorioLaudoSCLV
  {
    private System.Windows.Forms.FlowLayoutPanel pnlCampos;
    private System.Windows.Forms.Label lblPlaca;
    private System.Windows.Forms.MaskedTextBox mskPlaca;
    private System.Windows.Forms.Label lblDesde;
    private System.Windows.Forms.DateTimePicker dtpInspecaoInicio;
    private System.Windows.Forms.Label lblAte;
    private System.Windows.Forms.DateTimePicker dtpInspecaoFim;
    private System.Windows.Forms.DataGridViewCheckBoxColumn colSelecionar;
    private System.Windows.Forms.DataGridViewTextBoxColumn colNumero;
    private System.Windows.Forms.DataGridViewTextBoxColumn colPlaca;
    private System.Windows.Forms.DataGridViewTextBoxColumn colSituacao;
    private System.Windows.Forms.DataGridViewTextBoxColumn colDataVistoria;
    private System.Windows.Forms.DataGridViewTextBoxColumn colDataEmissao;
    private System.Windows.Forms.DataGridViewLinkColumn colEditar;

    private void InitializeComponent()
    {
      this.pnlCampos = new System.Windows.Forms.FlowLayoutPanel();
      this.lblPlaca = new System.Windows.Forms.Label();
      this.mskPlaca = new System.Windows.Forms.MaskedTextBox();
      this.lblDesde = new System.Windows.Forms.Label();
      this.dtpInspecaoInicio = new System.Windows.Forms.DateTimePicker();
      this.lblAte = new System.Windows.Forms.Label();
      this.dtpInspecaoFim = new System.Windows.Forms.DateTimePicker();
      this.colSelecionar = new System.Windows.Forms.DataGridViewCheckBoxColumn();
      this.colNumero = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.colPlaca = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.colSituacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.colDataVistoria = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.colDataEmissao = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.colEditar = new System.Windows.Forms.DataGridViewLinkColumn();
      this.pnlFiltro.SuspendLayout();
      this.pnlCampos.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.gridMestre)).BeginInit();
      this.SuspendLayout();
      // 
      // pnlFiltro
      // 
      // Docked under the base's Pesquisar and Limpar buttons.
      this.pnlFiltro.Controls.Add(this.pnlCampos);
      // 
      // pnlCampos
      // 
      this.pnlCampos.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlCampos.Padding = new System.Windows.Forms.Padding(8, 14, 0, 0);
      this.pnlCampos.Controls.Add(this.lblPlaca);
      this.pnlCampos.Controls.Add(this.mskPlaca);
      this.pnlCampos.Controls.Add(this.lblDesde);
      this.pnlCampos.Controls.Add(this.dtpInspecaoInicio);
      this.pnlCampos.Controls.Add(this.lblAte);
      this.pnlCampos.Controls.Add(this.dtpInspecaoFim);
      // 
      // lblPlaca
      // 
      this.lblPlaca.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.lblPlaca.AutoSize = true;
      this.lblPlaca.Text = "Placa:";
      // 
      // mskPlaca
      // 
      this.mskPlaca.Mask = ">AAAAAAA";
      this.mskPlaca.Width = 70;
      // 
      // lblDesde
      // 
      this.lblDesde.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.lblDesde.AutoSize = true;
      this.lblDesde.Text = "* Data/Hora Inicial:";
      // 
      // dtpInspecaoInicio
      // 
      this.dtpInspecaoInicio.CustomFormat = "dd/MM/yyyy HH:mm";
      this.dtpInspecaoInicio.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
      this.dtpInspecaoInicio.Width = 130;
      // 
      // lblAte
      // 
      this.lblAte.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.lblAte.AutoSize = true;
      this.lblAte.Text = "* Data/Hora Final:";
      // 
      // dtpInspecaoFim
      // 
      this.dtpInspecaoFim.CustomFormat = "dd/MM/yyyy HH:mm";
      this.dtpInspecaoFim.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
      this.dtpInspecaoFim.Width = 130;
      // 
      // gridMestre
      // 
      this.gridMestre.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
      this.gridMestre.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.colSelecionar, this.colNumero, this.colPlaca, this.colSituacao, this.colDataVistoria, this.colDataEmissao, this.colEditar });
      this.gridMestre.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridMestre_CellClick);
      // 
      // colSelecionar
      // 
      this.colSelecionar.HeaderText = "";
      // 
      // colNumero
      // 
      this.colNumero.HeaderText = "Número";
      // 
      // colPlaca
      // 
      this.colPlaca.HeaderText = "Placa";
      // 
      // colSituacao
      // 
      this.colSituacao.HeaderText = "Situação";
      // 
      // colDataVistoria
      // 
      this.colDataVistoria.HeaderText = "Data Vistoria";
      // 
      // colDataEmissao
      // 
      this.colDataEmissao.HeaderText = "Data Emissão";
      // 
      // colEditar
      // 
      this.colEditar.HeaderText = "Editar";
      // 
      // lblTitulo
      // 
      this.lblTitulo.Text = "Consultar Laudo SCLV";
      // 
      // FormRelatorioLaudoSCLV
      // 
      this.ClientSize = new System.Drawing.Size(890, 466);
      this.Text = "Consultar Laudo SCLV";
      this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
      this.pnlFiltro.ResumeLayout(false);
      this.pnlCampos.ResumeLayout(false);
      this.pnlCampos.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.gridMestre)).EndInit();
      this.ResumeLayout(false);
    }
  }
}
