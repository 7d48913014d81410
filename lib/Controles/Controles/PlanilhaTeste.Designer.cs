using System.Windows.Forms;

namespace ZenvaTro.OIC.Controles.Controles
{
  partial class PlanilhaTeste
  {
    private TreeView arvore;
    private Label lblLegenda;

    private void InitializeComponent()
    {
      arvore = new TreeView();
      lblLegenda = new Label();
      SuspendLayout();
      arvore.CheckBoxes = true;
      arvore.Dock = DockStyle.Fill;
      arvore.BeforeCheck += arvore_BeforeCheck;
      arvore.AfterCheck += arvore_AfterCheck;
      lblLegenda.AutoSize = true;
      lblLegenda.Dock = DockStyle.Bottom;
      lblLegenda.Text = "Itens em verde: aprovados; em vermelho: reprovados; em cinza: não se aplica.";
      lblLegenda.Visible = false;
      Controls.Add(arvore);
      Controls.Add(lblLegenda);
      ResumeLayout(false);
      PerformLayout();
    }
  }
}
