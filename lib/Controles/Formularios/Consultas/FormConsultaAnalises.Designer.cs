using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace ZenvaTro.OIC.Controles.Formularios.Consultas
{
  partial class FormConsultaAnalises
  {
    private FlowLayoutPanel pnlCampos;
    private Label lblPlaca;
    private MaskedTextBox mskPlaca;
    private Label lblAnalise;

    private void InitializeComponent()
    {
      pnlCampos = new FlowLayoutPanel();
      lblPlaca = new Label();
      mskPlaca = new MaskedTextBox();
      lblAnalise = new Label();
      pnlFiltro.SuspendLayout();
      pnlCampos.SuspendLayout();
      pnlDados.SuspendLayout();
      ((ISupportInitialize)(gridMestre)).BeginInit();
      SuspendLayout();
      // Docked under the base's Pesquisar and Limpar buttons.
      pnlFiltro.Controls.Add(pnlCampos);
      pnlCampos.Dock = DockStyle.Fill;
      pnlCampos.Padding = new Padding(8, 14, 0, 0);
      pnlCampos.Controls.Add(lblPlaca);
      pnlCampos.Controls.Add(mskPlaca);
      lblPlaca.Anchor = AnchorStyles.Left;
      lblPlaca.AutoSize = true;
      lblPlaca.Text = "* Placa:";
      mskPlaca.Mask = ">AAAAAAA";
      mskPlaca.Width = 70;
      // Added after the grid, so it docks first, above it.
      pnlDados.Controls.Add(lblAnalise);
      lblAnalise.Dock = DockStyle.Top;
      lblAnalise.Height = 28;
      lblAnalise.TextAlign = ContentAlignment.MiddleLeft;
      gridMestre.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
      lblTitulo.Text = "Consultar Análises";
      ClientSize = new Size(850, 450);
      StartPosition = FormStartPosition.CenterParent;
      Text = "Consultar Análises";
      pnlFiltro.ResumeLayout(false);
      pnlCampos.ResumeLayout(false);
      pnlCampos.PerformLayout();
      pnlDados.ResumeLayout(false);
      ((ISupportInitialize)(gridMestre)).EndInit();
      ResumeLayout(false);
    }
  }
}
