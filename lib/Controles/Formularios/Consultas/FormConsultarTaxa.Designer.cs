namespace ZenvaTro.OIC.Controles.Formularios.Consultas
{
  partial class FormConsultarTaxa
  {
    private System.Windows.Forms.FlowLayoutPanel pnlCampos;
    private System.Windows.Forms.Label lblChassi;
    private System.Windows.Forms.TextBox txtChassi;
    private System.Windows.Forms.DataGridViewTextBoxColumn colId;
    private System.Windows.Forms.DataGridViewTextBoxColumn colChassi;
    private System.Windows.Forms.DataGridViewTextBoxColumn colValor;
    private System.Windows.Forms.DataGridViewCheckBoxColumn colPago;

    private void InitializeComponent()
    {
      this.pnlCampos = new System.Windows.Forms.FlowLayoutPanel();
      this.lblChassi = new System.Windows.Forms.Label();
      this.txtChassi = new System.Windows.Forms.TextBox();
      this.colId = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.colChassi = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.colValor = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.colPago = new System.Windows.Forms.DataGridViewCheckBoxColumn();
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
      this.pnlCampos.Controls.Add(this.lblChassi);
      this.pnlCampos.Controls.Add(this.txtChassi);
      // 
      // lblChassi
      // 
      this.lblChassi.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.lblChassi.AutoSize = true;
      this.lblChassi.Text = "Chassi (vazio para todas):";
      // 
      // txtChassi
      // 
      this.txtChassi.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtChassi.MaxLength = 21;
      this.txtChassi.Width = 200;
      // 
      // gridMestre
      // 
      this.gridMestre.AutoGenerateColumns = false;
      this.gridMestre.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
      this.gridMestre.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.colId, this.colChassi, this.colValor, this.colPago });
      // 
      // colId
      // 
      this.colId.DataPropertyName = "Id";
      this.colId.HeaderText = "Taxa";
      // 
      // colChassi
      // 
      this.colChassi.DataPropertyName = "Chassi";
      this.colChassi.HeaderText = "Chassi";
      // 
      // colValor
      // 
      this.colValor.DataPropertyName = "Valor";
      this.colValor.DefaultCellStyle.Format = "N2";
      this.colValor.HeaderText = "Valor (R$)";
      // 
      // colPago
      // 
      this.colPago.DataPropertyName = "Pago";
      this.colPago.HeaderText = "Paga";
      // 
      // lblTitulo
      // 
      this.lblTitulo.Text = "Consultar Taxas";
      // 
      // FormConsultarTaxa
      // 
      this.ClientSize = new System.Drawing.Size(850, 450);
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Consultar Taxas";
      this.pnlFiltro.ResumeLayout(false);
      this.pnlCampos.ResumeLayout(false);
      this.pnlCampos.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.gridMestre)).EndInit();
      this.ResumeLayout(false);
    }
  }
}
