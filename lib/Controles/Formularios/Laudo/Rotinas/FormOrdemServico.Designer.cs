using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZenvaTro.OIC.Controles.Formularios.Rotinas
{
  partial class FormOrdemServico
  {
    private DataGridView gridOrdens;
    private DataGridViewTextBoxColumn colNumero;
    private DataGridViewTextBoxColumn colData;
    private DataGridViewTextBoxColumn colDescricao;
    private DataGridViewTextBoxColumn colValor;
    private DataGridViewCheckBoxColumn colPago;
    private FlowLayoutPanel pnlBotoes;
    private Button btnCancelar;
    private Button btnSelecionar;

    private void InitializeComponent()
    {
      this.gridOrdens = new DataGridView();
      this.colNumero = new DataGridViewTextBoxColumn();
      this.colData = new DataGridViewTextBoxColumn();
      this.colDescricao = new DataGridViewTextBoxColumn();
      this.colValor = new DataGridViewTextBoxColumn();
      this.colPago = new DataGridViewCheckBoxColumn();
      this.pnlBotoes = new FlowLayoutPanel();
      this.btnCancelar = new Button();
      this.btnSelecionar = new Button();
      ((ISupportInitialize)(this.gridOrdens)).BeginInit();
      this.pnlBotoes.SuspendLayout();
      this.SuspendLayout();

      this.gridOrdens.AllowUserToAddRows = false;
      this.gridOrdens.AllowUserToDeleteRows = false;
      this.gridOrdens.AutoGenerateColumns = false;
      this.gridOrdens.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
      this.gridOrdens.Columns.AddRange(new DataGridViewColumn[] {

        this.colNumero, this.colData, this.colDescricao, this.colValor, this.colPago });

      this.gridOrdens.Dock = DockStyle.Fill;
      this.gridOrdens.MultiSelect = false;
      this.gridOrdens.ReadOnly = true;
      this.gridOrdens.RowHeadersVisible = false;
      this.gridOrdens.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
      this.gridOrdens.CellDoubleClick += this.btnSelecionar_Click;

      this.colNumero.DataPropertyName = "Numero";
      this.colNumero.HeaderText = "Número";

      this.colData.DataPropertyName = "Data";
      this.colData.DefaultCellStyle.Format = "dd/MM/yyyy HH:mm";
      this.colData.HeaderText = "Data";

      this.colDescricao.DataPropertyName = "Descricao";
      this.colDescricao.FillWeight = 200F;
      this.colDescricao.HeaderText = "Descrição";

      this.colValor.DataPropertyName = "Valor";
      this.colValor.DefaultCellStyle.Format = "N2";
      this.colValor.HeaderText = "Valor (R$)";

      this.colPago.DataPropertyName = "Pago";
      this.colPago.HeaderText = "Paga";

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
      this.ClientSize = new Size(600, 300);
      this.Controls.Add(this.gridOrdens);
      this.Controls.Add(this.pnlBotoes);
      this.MinimizeBox = false;
      this.StartPosition = FormStartPosition.CenterParent;
      this.Load += this.FormOrdemServico_Load;

      ((ISupportInitialize)(this.gridOrdens)).EndInit();
      this.pnlBotoes.ResumeLayout(false);
      this.ResumeLayout(false);
    }
  }
}
