namespace ZenvaTro.OIC.Controles.Formularios
{
  partial class FormConfiguracao
  {
    protected System.Windows.Forms.TabControl tabControl1;

    private void InitializeComponent()
    {
      this.tabControl1 = new System.Windows.Forms.TabControl();
      this.SuspendLayout();
      // tabControl1
      this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
      // FormConfiguracao
      this.Controls.Add(this.tabControl1);
      // The filling control is docked last, after the title and the wait message.
      this.Controls.SetChildIndex(this.tabControl1, 0);
      this.ResumeLayout(false);
    }
  }
}
