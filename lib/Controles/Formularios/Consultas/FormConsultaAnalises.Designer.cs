namespace ZenvaTro.OIC.Controles.Formularios.Consultas
{
  partial class FormConsultaAnalises
  {
    private System.Windows.Forms.FlowLayoutPanel pnlCampos;
    private System.Windows.Forms.Label lblPlaca;
    private System.Windows.Forms.MaskedTextBox mskPlaca;
    private System.Windows.Forms.Label lblAnalise;

    private void InitializeComponent()
    {
      this.pnlCampos = new System.Windows.Forms.FlowLayoutPanel();
      this.lblPlaca = new System.Windows.Forms.Label();
      this.mskPlaca = new System.Windows.Forms.MaskedTextBox();
      this.lblAnalise = new System.Windows.Forms.Label();
      this.pnlFiltro.SuspendLayout();
      this.pnlCampos.SuspendLayout();
      this.pnlDados.SuspendLayout();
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
      // 
      // lblPlaca
      // 
      this.lblPlaca.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.lblPlaca.AutoSize = true;
      this.lblPlaca.Text = "* Placa:";
      // 
      // mskPlaca
      // 
      this.mskPlaca.Mask = ">AAAAAAA";
      this.mskPlaca.Width = 70;
      // 
      // pnlDados
      // 
      // Added after the grid, so it docks first, above it.
      this.pnlDados.Controls.Add(this.lblAnalise);
      // 
      // lblAnalise
      // 
      this.lblAnalise.Dock = System.Windows.Forms.DockStyle.Top;
      this.lblAnalise.Height = 28;
      this.lblAnalise.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // gridMestre
      // 
      this.gridMestre.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
      // 
      // lblTitulo
      // 
      this.lblTitulo.Text = "Consultar Análises";
      // 
      // FormConsultaAnalises
      // 
      this.ClientSize = new System.Drawing.Size(850, 450);
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Consultar Análises";
      this.pnlFiltro.ResumeLayout(false);
      this.pnlCampos.ResumeLayout(false);
      this.pnlCampos.PerformLayout();
      this.pnlDados.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.gridMestre)).EndInit();
      this.ResumeLayout(false);
    }
  }
}
