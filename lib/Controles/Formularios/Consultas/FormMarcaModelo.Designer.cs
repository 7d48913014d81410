namespace ZenvaTro.OIC.Controles.Formularios.Consultas
{
  partial class FormMarcaModelo
  {
    private System.Windows.Forms.FlowLayoutPanel pnlCampos;
    private System.Windows.Forms.Label lblMarca;
    private System.Windows.Forms.ComboBox cmbMarca;
    private System.Windows.Forms.DataGridViewTextBoxColumn colMarca;
    private System.Windows.Forms.DataGridViewTextBoxColumn colModelo;
    private System.Windows.Forms.DataGridViewTextBoxColumn colLocalChassi;
    private System.Windows.Forms.DataGridViewTextBoxColumn colLocalMotor;

    private void InitializeComponent()
    {
      this.pnlCampos = new System.Windows.Forms.FlowLayoutPanel();
      this.lblMarca = new System.Windows.Forms.Label();
      this.cmbMarca = new System.Windows.Forms.ComboBox();
      this.colMarca = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.colModelo = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.colLocalChassi = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.colLocalMotor = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
      this.pnlCampos.Controls.Add(this.lblMarca);
      this.pnlCampos.Controls.Add(this.cmbMarca);
      // 
      // lblMarca
      // 
      this.lblMarca.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.lblMarca.AutoSize = true;
      this.lblMarca.Text = "Marca (vazio para todas):";
      // 
      // cmbMarca
      // 
      this.cmbMarca.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbMarca.Width = 220;
      // 
      // gridMestre
      // 
      this.gridMestre.AutoGenerateColumns = false;
      this.gridMestre.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
      this.gridMestre.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.colMarca, this.colModelo, this.colLocalChassi, this.colLocalMotor });
      // 
      // colMarca
      // 
      this.colMarca.DataPropertyName = "Marca";
      this.colMarca.HeaderText = "Marca";
      // 
      // colModelo
      // 
      this.colModelo.DataPropertyName = "Modelo";
      this.colModelo.HeaderText = "Modelo";
      // 
      // colLocalChassi
      // 
      this.colLocalChassi.DataPropertyName = "LocalChassi";
      this.colLocalChassi.HeaderText = "Local do chassi";
      // 
      // colLocalMotor
      // 
      this.colLocalMotor.DataPropertyName = "LocalMotor";
      this.colLocalMotor.HeaderText = "Local do motor";
      // 
      // lblTitulo
      // 
      this.lblTitulo.Text = "Consultar Marca/Modelo";
      // 
      // FormMarcaModelo
      // 
      this.ClientSize = new System.Drawing.Size(850, 450);
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Consultar Marca/Modelo";
      this.pnlFiltro.ResumeLayout(false);
      this.pnlCampos.ResumeLayout(false);
      this.pnlCampos.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.gridMestre)).EndInit();
      this.ResumeLayout(false);
    }
  }
}
