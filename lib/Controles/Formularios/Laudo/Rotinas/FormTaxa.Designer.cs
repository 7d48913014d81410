using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZenvaTro.OIC.Controles.Formularios.Rotinas
{
  partial class FormTaxa
  {
    private DataGridView gridTaxas;
    private DataGridViewTextBoxColumn colId;
    private DataGridViewTextBoxColumn colValor;
    private DataGridViewCheckBoxColumn colPago;
    private FlowLayoutPanel pnlBotoes;
    private Button btnCancelar;
    private Button btnSelecionar;
    private Button btnGerar;

    private void InitializeComponent()
    {
      gridTaxas = new DataGridView();
      colId = new DataGridViewTextBoxColumn();
      colValor = new DataGridViewTextBoxColumn();
      colPago = new DataGridViewCheckBoxColumn();
      pnlBotoes = new FlowLayoutPanel();
      btnCancelar = new Button();
      btnSelecionar = new Button();
      btnGerar = new Button();
      ((ISupportInitialize)(gridTaxas)).BeginInit();
      pnlBotoes.SuspendLayout();
      SuspendLayout();

      gridTaxas.AllowUserToAddRows = false;
      gridTaxas.AllowUserToDeleteRows = false;
      gridTaxas.AutoGenerateColumns = false;
      gridTaxas.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
      gridTaxas.Columns.AddRange(new DataGridViewColumn[] { colId, colValor, colPago });
      gridTaxas.Dock = DockStyle.Fill;
      gridTaxas.MultiSelect = false;
      gridTaxas.ReadOnly = true;
      gridTaxas.RowHeadersVisible = false;
      gridTaxas.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
      gridTaxas.CellDoubleClick += btnSelecionar_Click;

      colId.DataPropertyName = "Id";
      colId.HeaderText = "Taxa";

      colValor.DataPropertyName = "Valor";
      colValor.DefaultCellStyle.Format = "N2";
      colValor.HeaderText = "Valor (R$)";

      colPago.DataPropertyName = "Pago";
      colPago.HeaderText = "Paga";

      pnlBotoes.AutoSize = true;
      pnlBotoes.Controls.Add(btnCancelar);
      pnlBotoes.Controls.Add(btnSelecionar);
      pnlBotoes.Controls.Add(btnGerar);
      pnlBotoes.Dock = DockStyle.Bottom;
      pnlBotoes.FlowDirection = FlowDirection.RightToLeft;

      btnCancelar.DialogResult = DialogResult.Cancel;
      btnCancelar.Text = "Cancelar";

      btnSelecionar.Text = "Selecionar";
      btnSelecionar.Click += btnSelecionar_Click;

      btnGerar.AutoSize = true;
      btnGerar.Text = "Gerar nova taxa";
      btnGerar.Click += btnGerar_Click;

      CancelButton = btnCancelar;
      ClientSize = new Size(480, 280);
      Controls.Add(gridTaxas);
      Controls.Add(pnlBotoes);
      MinimizeBox = false;
      StartPosition = FormStartPosition.CenterParent;
      Load += FormTaxa_Load;

      ((ISupportInitialize)(gridTaxas)).EndInit();
      pnlBotoes.ResumeLayout(false);
      pnlBotoes.PerformLayout();
      ResumeLayout(false);
      PerformLayout();
    }
  }
}
