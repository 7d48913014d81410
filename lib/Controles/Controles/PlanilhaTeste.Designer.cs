namespace ZenvaTro.OIC.Controles.Controles
{
  partial class PlanilhaTeste
  {
    private System.Windows.Forms.TreeView arvore;
    private System.Windows.Forms.Label lblLegenda;

    private void InitializeComponent()
    {
      this.arvore = new System.Windows.Forms.TreeView();
      this.lblLegenda = new System.Windows.Forms.Label();
      this.SuspendLayout();
      // arvore
      this.arvore.CheckBoxes = true;
      this.arvore.Dock = System.Windows.Forms.DockStyle.Fill;
      this.arvore.BeforeCheck += new System.Windows.Forms.TreeViewCancelEventHandler(this.arvore_BeforeCheck);
      this.arvore.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.arvore_AfterCheck);
      // lblLegenda
      this.lblLegenda.AutoSize = true;
      this.lblLegenda.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.lblLegenda.Text = "Itens em verde: aprovados; em vermelho: reprovados; em cinza: não se aplica.";
      this.lblLegenda.Visible = false;
      // PlanilhaTeste
      this.Controls.Add(this.arvore);
      this.Controls.Add(this.lblLegenda);
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
