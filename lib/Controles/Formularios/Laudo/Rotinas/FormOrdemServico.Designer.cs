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
      gridOrdens = new DataGridView();
      colNumero = new DataGridViewTextBoxColumn();
      colData = new DataGridViewTextBoxColumn();
      colDescricao = new DataGridViewTextBoxColumn();
      colValor = new DataGridViewTextBoxColumn();
      colPago = new DataGridViewCheckBoxColumn();
      pnlBotoes = new FlowLayoutPanel();
      btnCancelar = new Button();
      btnSelecionar = new Button();
      ((ISupportInitialize)(gridOrdens)).BeginInit();
      pnlBotoes.SuspendLayout();
      SuspendLayout();

      gridOrdens.AllowUserToAddRows = false;
      gridOrdens.AllowUserToDeleteRows = false;
      gridOrdens.AutoGenerateColumns = false;
      gridOrdens.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
      gridOrdens.Columns.AddRange(new DataGridViewColumn[] {

        colNumero, colData, colDescricao, colValor, colPago });

      gridOrdens.Dock = DockStyle.Fill;
      gridOrdens.MultiSelect = false;
      gridOrdens.ReadOnly = true;
      gridOrdens.RowHeadersVisible = false;
      gridOrdens.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
      gridOrdens.CellDoubleClick += btnSelecionar_Click;

      colNumero.DataPropertyName = "Numero";
      colNumero.HeaderText = "Número";

      colData.DataPropertyName = "Data";
      colData.DefaultCellStyle.Format = "dd/MM/yyyy HH:mm";
      colData.HeaderText = "Data";

      colDescricao.DataPropertyName = "Descricao";
      colDescricao.FillWeight = 200F;
      colDescricao.HeaderText = "Descrição";

      colValor.DataPropertyName = "Valor";
      colValor.DefaultCellStyle.Format = "N2";
      colValor.HeaderText = "Valor (R$)";

      colPago.DataPropertyName = "Pago";
      colPago.HeaderText = "Paga";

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
      ClientSize = new Size(600, 300);
      Controls.Add(gridOrdens);
      Controls.Add(pnlBotoes);
      MinimizeBox = false;
      StartPosition = FormStartPosition.CenterParent;
      Load += FormOrdemServico_Load;

      ((ISupportInitialize)(gridOrdens)).EndInit();
      pnlBotoes.ResumeLayout(false);
      ResumeLayout(false);
    }
  }
}
