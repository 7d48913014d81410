using System.Windows.Forms;

namespace ZenvaTro.OIC.Controles.Formularios
{
  partial class FormConfiguracao
  {
    protected TabControl tabControl1;

    private void InitializeComponent()
    {
      tabControl1 = new TabControl();
      SuspendLayout();
      tabControl1.Dock = DockStyle.Fill;
      Controls.Add(tabControl1);
      // The filling control is docked last, after the title and the wait message.
      Controls.SetChildIndex(tabControl1, 0);
      ResumeLayout(false);
    }
  }
}
