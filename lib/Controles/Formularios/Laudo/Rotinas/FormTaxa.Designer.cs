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
      this.gridTaxas = new DataGridView();
      this.colId = new DataGridViewTextBoxColumn();
      this.colValor = new DataGridViewTextBoxColumn();
      this.colPago = new DataGridViewCheckBoxColumn();
      this.pnlBotoes = new FlowLayoutPanel();
      this.btnCancelar = new Button();
      this.btnSelecionar = new Button();
      this.btnGerar = new Button();
      ((ISupportInitialize)(this.gridTaxas)).BeginInit();
      this.pnlBotoes.SuspendLayout();
      this.SuspendLayout();

      this.gridTaxas.AllowUserToAddRows = false;
      this.gridTaxas.AllowUserToDeleteRows = false;
      this.gridTaxas.AutoGenerateColumns = false;
      this.gridTaxas.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
      this.gridTaxas.Columns.AddRange(new DataGridViewColumn[] { this.colId, this.colValor, this.colPago });
      this.gridTaxas.Dock = DockStyle.Fill;
      this.gridTaxas.MultiSelect = false;
      this.gridTaxas.ReadOnly = true;
      this.gridTaxas.RowHeadersVisible = false;
      this.gridTaxas.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
      this.gridTaxas.CellDoubleClick += this.btnSelecionar_Click;

      this.colId.DataPropertyName = "Id";
      this.colId.HeaderText = "Taxa";

      this.colValor.DataPropertyName = "Valor";
      this.colValor.DefaultCellStyle.Format = "N2";
      this.colValor.HeaderText = "Valor (R$)";

      this.colPago.DataPropertyName = "Pago";
      this.colPago.HeaderText = "Paga";

      this.pnlBotoes.AutoSize = true;
      this.pnlBotoes.Controls.Add(this.btnCancelar);
      this.pnlBotoes.Controls.Add(this.btnSelecionar);
      this.pnlBotoes.Controls.Add(this.btnGerar);
      this.pnlBotoes.Dock = DockStyle.Bottom;
      this.pnlBotoes.FlowDirection = FlowDirection.RightToLeft;

      this.btnCancelar.DialogResult = DialogResult.Cancel;
      this.btnCancelar.Text = "Cancelar";

      this.btnSelecionar.Text = "Selecionar";
      this.btnSelecionar.Click += this.btnSelecionar_Click;

      this.btnGerar.AutoSize = true;
      this.btnGerar.Text = "Gerar nova taxa";
      this.btnGerar.Click += this.btnGerar_Click;

      this.CancelButton = this.btnCancelar;
      this.ClientSize = new Size(480, 280);
      this.Controls.Add(this.gridTaxas);
      this.Controls.Add(this.pnlBotoes);
      this.MinimizeBox = false;
      this.StartPosition = FormStartPosition.CenterParent;
      this.Load += this.FormTaxa_Load;

      ((ISupportInitialize)(this.gridTaxas)).EndInit();
      this.pnlBotoes.ResumeLayout(false);
      this.pnlBotoes.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
