using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZenvaTro.OIC.Controles.Formularios.Rotinas
{
  partial class FormVerificaPadrao
  {
    private TableLayoutPanel tlpPadrao;
    private DataGridView gridPadroes;
    private DataGridViewTextBoxColumn colModelo;
    private DataGridViewTextBoxColumn colLocalChassi;
    private DataGridViewTextBoxColumn colLocalMotor;
    private GroupBox grpChassi;
    private PictureBox picChassi;
    private GroupBox grpMotor;
    private PictureBox picMotor;
    private Button btnFechar;

    private void InitializeComponent()
    {
      this.tlpPadrao = new TableLayoutPanel();
      this.gridPadroes = new DataGridView();
      this.colModelo = new DataGridViewTextBoxColumn();
      this.colLocalChassi = new DataGridViewTextBoxColumn();
      this.colLocalMotor = new DataGridViewTextBoxColumn();
      this.grpChassi = new GroupBox();
      this.picChassi = new PictureBox();
      this.grpMotor = new GroupBox();
      this.picMotor = new PictureBox();
      this.btnFechar = new Button();
      this.tlpPadrao.SuspendLayout();
      ((ISupportInitialize)(this.gridPadroes)).BeginInit();
      this.grpChassi.SuspendLayout();
      ((ISupportInitialize)(this.picChassi)).BeginInit();
      this.grpMotor.SuspendLayout();
      ((ISupportInitialize)(this.picMotor)).BeginInit();
      this.SuspendLayout();

      this.tlpPadrao.ColumnCount = 2;
      this.tlpPadrao.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 60F));
      this.tlpPadrao.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 40F));
      this.tlpPadrao.RowCount = 2;
      this.tlpPadrao.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
      this.tlpPadrao.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
      this.tlpPadrao.Controls.Add(this.gridPadroes, 0, 0);
      this.tlpPadrao.SetRowSpan(this.gridPadroes, 2);
      this.tlpPadrao.Controls.Add(this.grpChassi, 1, 0);
      this.tlpPadrao.Controls.Add(this.grpMotor, 1, 1);
      this.tlpPadrao.Dock = DockStyle.Fill;

      this.gridPadroes.AllowUserToAddRows = false;
      this.gridPadroes.AllowUserToDeleteRows = false;
      this.gridPadroes.AutoGenerateColumns = false;
      this.gridPadroes.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
      this.gridPadroes.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
      this.gridPadroes.Columns.AddRange(new DataGridViewColumn[] { this.colModelo, this.colLocalChassi, this.colLocalMotor });
      this.gridPadroes.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
      this.gridPadroes.Dock = DockStyle.Fill;
      this.gridPadroes.ReadOnly = true;
      this.gridPadroes.RowHeadersVisible = false;

      this.colModelo.DataPropertyName = "Modelo";
      this.colModelo.HeaderText = "Modelo";

      this.colLocalChassi.DataPropertyName = "LocalChassi";
      this.colLocalChassi.HeaderText = "Local do chassi";

      this.colLocalMotor.DataPropertyName = "LocalMotor";
      this.colLocalMotor.HeaderText = "Local do motor";

      this.grpChassi.Controls.Add(this.picChassi);
      this.grpChassi.Dock = DockStyle.Fill;

      this.picChassi.Dock = DockStyle.Fill;
      this.picChassi.SizeMode = PictureBoxSizeMode.Zoom;

      this.grpMotor.Controls.Add(this.picMotor);
      this.grpMotor.Dock = DockStyle.Fill;

      this.picMotor.Dock = DockStyle.Fill;
      this.picMotor.SizeMode = PictureBoxSizeMode.Zoom;

      this.btnFechar.DialogResult = DialogResult.Cancel;
      this.btnFechar.Dock = DockStyle.Bottom;
      this.btnFechar.Text = "Fechar";

      this.CancelButton = this.btnFechar;
      this.ClientSize = new Size(900, 560);
      this.Controls.Add(this.tlpPadrao);
      this.Controls.Add(this.btnFechar);
      this.MinimizeBox = false;
      this.StartPosition = FormStartPosition.CenterParent;

      this.tlpPadrao.ResumeLayout(false);
      ((ISupportInitialize)(this.gridPadroes)).EndInit();
      this.grpChassi.ResumeLayout(false);
      ((ISupportInitialize)(this.picChassi)).EndInit();
      this.grpMotor.ResumeLayout(false);
      ((ISupportInitialize)(this.picMotor)).EndInit();
      this.ResumeLayout(false);
    }
  }
}
