using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace ZenvaTro.OIC.Controles.Formularios
{
  partial class FormPadrao
  {
    private IContainer components = null;
    protected ErrorProvider errorProvider1;
    protected ToolTip toolTip2;
    protected Label lblTitulo;
    private Label lblAguarde;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
        components.Dispose();
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      components = new Container();
      errorProvider1 = new ErrorProvider(components);
      toolTip2 = new ToolTip(components);
      lblTitulo = new Label();
      lblAguarde = new Label();
      ((ISupportInitialize)(errorProvider1)).BeginInit();
      SuspendLayout();
      errorProvider1.ContainerControl = this;
      lblTitulo.Dock = DockStyle.Top;
      lblTitulo.Font = new Font("Segoe UI", 14F, FontStyle.Bold);
      lblTitulo.Height = 40;
      lblTitulo.Padding = new Padding(8, 0, 0, 0);
      lblTitulo.TextAlign = ContentAlignment.MiddleLeft;
      lblAguarde.BackColor = Color.LightYellow;
      lblAguarde.Dock = DockStyle.Bottom;
      lblAguarde.Height = 24;
      lblAguarde.TextAlign = ContentAlignment.MiddleCenter;
      lblAguarde.Visible = false;
      AutoScaleDimensions = new SizeF(6F, 13F);
      AutoScaleMode = AutoScaleMode.Font;
      Controls.Add(lblTitulo);
      Controls.Add(lblAguarde);
      ((ISupportInitialize)(errorProvider1)).EndInit();
      ResumeLayout(false);
    }
  }
}
