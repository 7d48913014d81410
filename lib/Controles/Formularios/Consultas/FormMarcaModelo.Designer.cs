using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace ZenvaTro.OIC.Controles.Formularios.Consultas
{
  partial class FormMarcaModelo
  {
    private FlowLayoutPanel pnlCampos;
    private Label lblMarca;
    private ComboBox cmbMarca;
    private DataGridViewTextBoxColumn colMarca;
    private DataGridViewTextBoxColumn colModelo;
    private DataGridViewTextBoxColumn colLocalChassi;
    private DataGridViewTextBoxColumn colLocalMotor;

    private void InitializeComponent()
    {
      pnlCampos = new FlowLayoutPanel();
      lblMarca = new Label();
      cmbMarca = new ComboBox();
      colMarca = new DataGridViewTextBoxColumn();
      colModelo = new DataGridViewTextBoxColumn();
      colLocalChassi = new DataGridViewTextBoxColumn();
      colLocalMotor = new DataGridViewTextBoxColumn();
      pnlFiltro.SuspendLayout();
      pnlCampos.SuspendLayout();
      ((ISupportInitialize)(gridMestre)).BeginInit();
      SuspendLayout();
      // Docked under the base's Pesquisar and Limpar buttons.
      pnlFiltro.Controls.Add(pnlCampos);
      pnlCampos.Dock = DockStyle.Fill;
      pnlCampos.Padding = new Padding(8, 14, 0, 0);
      pnlCampos.Controls.Add(lblMarca);
      pnlCampos.Controls.Add(cmbMarca);
      lblMarca.Anchor = AnchorStyles.Left;
      lblMarca.AutoSize = true;
      lblMarca.Text = "Marca (vazio para todas):";
      cmbMarca.DropDownStyle = ComboBoxStyle.DropDownList;
      cmbMarca.Width = 220;
      gridMestre.AutoGenerateColumns = false;
      gridMestre.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
      gridMestre.Columns.AddRange(new DataGridViewColumn[] { colMarca, colModelo, colLocalChassi, colLocalMotor });
      colMarca.DataPropertyName = "Marca";
      colMarca.HeaderText = "Marca";
      colModelo.DataPropertyName = "Modelo";
      colModelo.HeaderText = "Modelo";
      colLocalChassi.DataPropertyName = "LocalChassi";
      colLocalChassi.HeaderText = "Local do chassi";
      colLocalMotor.DataPropertyName = "LocalMotor";
      colLocalMotor.HeaderText = "Local do motor";
      lblTitulo.Text = "Consultar Marca/Modelo";
      ClientSize = new Size(850, 450);
      StartPosition = FormStartPosition.CenterParent;
      Text = "Consultar Marca/Modelo";
      pnlFiltro.ResumeLayout(false);
      pnlCampos.ResumeLayout(false);
      pnlCampos.PerformLayout();
      ((ISupportInitialize)(gridMestre)).EndInit();
      ResumeLayout(false);
    }
  }
}
