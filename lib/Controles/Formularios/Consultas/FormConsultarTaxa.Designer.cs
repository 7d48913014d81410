using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace ZenvaTro.OIC.Controles.Formularios.Consultas
{
  partial class FormConsultarTaxa
  {
    private FlowLayoutPanel pnlCampos;
    private Label lblChassi;
    private TextBox txtChassi;
    private DataGridViewTextBoxColumn colId;
    private DataGridViewTextBoxColumn colChassi;
    private DataGridViewTextBoxColumn colValor;
    private DataGridViewCheckBoxColumn colPago;

    private void InitializeComponent()
    {
      pnlCampos = new FlowLayoutPanel();
      lblChassi = new Label();
      txtChassi = new TextBox();
      colId = new DataGridViewTextBoxColumn();
      colChassi = new DataGridViewTextBoxColumn();
      colValor = new DataGridViewTextBoxColumn();
      colPago = new DataGridViewCheckBoxColumn();
      pnlFiltro.SuspendLayout();
      pnlCampos.SuspendLayout();
      ((ISupportInitialize)(gridMestre)).BeginInit();
      SuspendLayout();
      // Docked under the base's Pesquisar and Limpar buttons.
      pnlFiltro.Controls.Add(pnlCampos);
      pnlCampos.Dock = DockStyle.Fill;
      pnlCampos.Padding = new Padding(8, 14, 0, 0);
      pnlCampos.Controls.Add(lblChassi);
      pnlCampos.Controls.Add(txtChassi);
      lblChassi.Anchor = AnchorStyles.Left;
      lblChassi.AutoSize = true;
      lblChassi.Text = "Chassi (vazio para todas):";
      txtChassi.CharacterCasing = CharacterCasing.Upper;
      txtChassi.MaxLength = 21;
      txtChassi.Width = 200;
      gridMestre.AutoGenerateColumns = false;
      gridMestre.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
      gridMestre.Columns.AddRange(new DataGridViewColumn[] { colId, colChassi, colValor, colPago });
      colId.DataPropertyName = "Id";
      colId.HeaderText = "Taxa";
      colChassi.DataPropertyName = "Chassi";
      colChassi.HeaderText = "Chassi";
      colValor.DataPropertyName = "Valor";
      colValor.DefaultCellStyle.Format = "N2";
      colValor.HeaderText = "Valor (R$)";
      colPago.DataPropertyName = "Pago";
      colPago.HeaderText = "Paga";
      lblTitulo.Text = "Consultar Taxas";
      ClientSize = new Size(850, 450);
      StartPosition = FormStartPosition.CenterParent;
      Text = "Consultar Taxas";
      pnlFiltro.ResumeLayout(false);
      pnlCampos.ResumeLayout(false);
      pnlCampos.PerformLayout();
      ((ISupportInitialize)(gridMestre)).EndInit();
      ResumeLayout(false);
    }
  }
}
