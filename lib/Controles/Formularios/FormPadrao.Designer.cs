namespace ZenvaTro.OIC.Controles.Formularios
{
  partial class FormPadrao
  {
    private System.ComponentModel.IContainer components = null;
    protected System.Windows.Forms.ErrorProvider errorProvider1;
    protected System.Windows.Forms.ToolTip toolTip2;
    protected System.Windows.Forms.Label lblTitulo;
    private System.Windows.Forms.Label lblAguarde;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
        components.Dispose();
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
      this.toolTip2 = new System.Windows.Forms.ToolTip(this.components);
      this.lblTitulo = new System.Windows.Forms.Label();
      this.lblAguarde = new System.Windows.Forms.Label();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
      this.SuspendLayout();
      // errorProvider1
      this.errorProvider1.ContainerControl = this;
      // lblTitulo
      this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Top;
      this.lblTitulo.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold);
      this.lblTitulo.Height = 40;
      this.lblTitulo.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
      this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // lblAguarde
      this.lblAguarde.BackColor = System.Drawing.Color.LightYellow;
      this.lblAguarde.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.lblAguarde.Height = 24;
      this.lblAguarde.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lblAguarde.Visible = false;
      // FormPadrao
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.lblTitulo);
      this.Controls.Add(this.lblAguarde);
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
      this.ResumeLayout(false);
    }
  }
}
