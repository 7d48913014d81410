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
      gridPedidos = new DataGridView();
      colId = new DataGridViewTextBoxColumn();
      colChassi = new DataGridViewTextBoxColumn();
      colTipo = new DataGridViewTextBoxColumn();
      pnlBotoes = new FlowLayoutPanel();
      btnCancelar = new Button();
      btnSelecionar = new Button();
      ((ISupportInitialize)(gridPedidos)).BeginInit();
      pnlBotoes.SuspendLayout();
      SuspendLayout();

      gridPedidos.AllowUserToAddRows = false;
      gridPedidos.AllowUserToDeleteRows = false;
      gridPedidos.AutoGenerateColumns = false;
      gridPedidos.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
      gridPedidos.Columns.AddRange(new DataGridViewColumn[] { colId, colChassi, colTipo });
      gridPedidos.Dock = DockStyle.Fill;
      gridPedidos.MultiSelect = false;
      gridPedidos.ReadOnly = true;
      gridPedidos.RowHeadersVisible = false;
      gridPedidos.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
      gridPedidos.CellDoubleClick += btnSelecionar_Click;

      colId.DataPropertyName = "Id";
      colId.HeaderText = "Pedido";

      colChassi.DataPropertyName = "Chassi";
      colChassi.FillWeight = 200F;
      colChassi.HeaderText = "Chassi";

      colTipo.DataPropertyName = "Tipo";
      colTipo.HeaderText = "Tipo de inspeção";

      pnlBotoes.AutoSize = true;
      pnlBotoes.Controls.Add(btnCancelar);
      pnlBotoes.Controls.Add(btnSelecionar);
      pnlBotoes.Dock = DockStyle.Bottom;
      pnlBotoes.FlowDirection = FlowDirection.RightToLeft;

      btnCancelar.DialogResult = DialogResult.Cancel;
      btnCancelar.Text = "Cancelar";

      btnSelecionar.Text = "Selecionar";
      btnSelecionar.Click += btnSelecionar_Click;

      AcceptButton = btnSelecionar;
      CancelButton = btnCancelar;
      ClientSize = new Size(480, 260);
      Controls.Add(gridPedidos);
      Controls.Add(pnlBotoes);
      MinimizeBox = false;
      StartPosition = FormStartPosition.CenterParent;

      ((ISupportInitialize)(gridPedidos)).EndInit();
      pnlBotoes.ResumeLayout(false);
      ResumeLayout(false);
    }
  }
}
