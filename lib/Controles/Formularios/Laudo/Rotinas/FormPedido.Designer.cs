using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZenvaTro.OIC.Controles.Formularios.Rotinas
{
  partial class FormPedido
  {
    private DataGridView gridPedidos;
    private DataGridViewTextBoxColumn colId;
    private DataGridViewTextBoxColumn colChassi;
    private DataGridViewTextBoxColumn colTipo;
    private FlowLayoutPanel pnlBotoes;
    private Button btnCancelar;
    private Button btnSelecionar;

    private void InitializeComponent()
    {
      this.gridPedidos = new DataGridView();
      this.colId = new DataGridViewTextBoxColumn();
      this.colChassi = new DataGridViewTextBoxColumn();
      this.colTipo = new DataGridViewTextBoxColumn();
      this.pnlBotoes = new FlowLayoutPanel();
      this.btnCancelar = new Button();
      this.btnSelecionar = new Button();
      ((ISupportInitialize)(this.gridPedidos)).BeginInit();
      this.pnlBotoes.SuspendLayout();
      this.SuspendLayout();

      this.gridPedidos.AllowUserToAddRows = false;
      this.gridPedidos.AllowUserToDeleteRows = false;
      this.gridPedidos.AutoGenerateColumns = false;
      this.gridPedidos.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
      this.gridPedidos.Columns.AddRange(new DataGridViewColumn[] { this.colId, this.colChassi, this.colTipo });
      this.gridPedidos.Dock = DockStyle.Fill;
      this.gridPedidos.MultiSelect = false;
      this.gridPedidos.ReadOnly = true;
      this.gridPedidos.RowHeadersVisible = false;
      this.gridPedidos.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
      this.gridPedidos.CellDoubleClick += this.btnSelecionar_Click;

      this.colId.DataPropertyName = "Id";
      this.colId.HeaderText = "Pedido";

      this.colChassi.DataPropertyName = "Chassi";
      this.colChassi.FillWeight = 200F;
      this.colChassi.HeaderText = "Chassi";

      this.colTipo.DataPropertyName = "Tipo";
      this.colTipo.HeaderText = "Tipo de inspeção";

      this.pnlBotoes.AutoSize = true;
      this.pnlBotoes.Controls.Add(this.btnCancelar);
      this.pnlBotoes.Controls.Add(this.btnSelecionar);
      this.pnlBotoes.Dock = DockStyle.Bottom;
      this.pnlBotoes.FlowDirection = FlowDirection.RightToLeft;

      this.btnCancelar.DialogResult = DialogResult.Cancel;
      this.btnCancelar.Text = "Cancelar";

      this.btnSelecionar.Text = "Selecionar";
      this.btnSelecionar.Click += this.btnSelecionar_Click;

      this.AcceptButton = this.btnSelecionar;
      this.CancelButton = this.btnCancelar;
      this.ClientSize = new Size(480, 260);
      this.Controls.Add(this.gridPedidos);
      this.Controls.Add(this.pnlBotoes);
      this.MinimizeBox = false;
      this.StartPosition = FormStartPosition.CenterParent;

      ((ISupportInitialize)(this.gridPedidos)).EndInit();
      this.pnlBotoes.ResumeLayout(false);
      this.ResumeLayout(false);
    }
  }
}
