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
      tlpPadrao = new TableLayoutPanel();
      gridPadroes = new DataGridView();
      colModelo = new DataGridViewTextBoxColumn();
      colLocalChassi = new DataGridViewTextBoxColumn();
      colLocalMotor = new DataGridViewTextBoxColumn();
      grpChassi = new GroupBox();
      picChassi = new PictureBox();
      grpMotor = new GroupBox();
      picMotor = new PictureBox();
      btnFechar = new Button();
      tlpPadrao.SuspendLayout();
      ((ISupportInitialize)(gridPadroes)).BeginInit();
      grpChassi.SuspendLayout();
      ((ISupportInitialize)(picChassi)).BeginInit();
      grpMotor.SuspendLayout();
      ((ISupportInitialize)(picMotor)).BeginInit();
      SuspendLayout();

      tlpPadrao.ColumnCount = 2;
      tlpPadrao.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 60F));
      tlpPadrao.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 40F));
      tlpPadrao.RowCount = 2;
      tlpPadrao.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
      tlpPadrao.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
      tlpPadrao.Controls.Add(gridPadroes, 0, 0);
      tlpPadrao.SetRowSpan(gridPadroes, 2);
      tlpPadrao.Controls.Add(grpChassi, 1, 0);
      tlpPadrao.Controls.Add(grpMotor, 1, 1);
      tlpPadrao.Dock = DockStyle.Fill;

      gridPadroes.AllowUserToAddRows = false;
      gridPadroes.AllowUserToDeleteRows = false;
      gridPadroes.AutoGenerateColumns = false;
      gridPadroes.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
      gridPadroes.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
      gridPadroes.Columns.AddRange(new DataGridViewColumn[] { colModelo, colLocalChassi, colLocalMotor });
      gridPadroes.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
      gridPadroes.Dock = DockStyle.Fill;
      gridPadroes.ReadOnly = true;
      gridPadroes.RowHeadersVisible = false;

      colModelo.DataPropertyName = "Modelo";
      colModelo.HeaderText = "Modelo";

      colLocalChassi.DataPropertyName = "LocalChassi";
      colLocalChassi.HeaderText = "Local do chassi";

      colLocalMotor.DataPropertyName = "LocalMotor";
      colLocalMotor.HeaderText = "Local do motor";

      grpChassi.Controls.Add(picChassi);
      grpChassi.Dock = DockStyle.Fill;

      picChassi.Dock = DockStyle.Fill;
      picChassi.SizeMode = PictureBoxSizeMode.Zoom;

      grpMotor.Controls.Add(picMotor);
      grpMotor.Dock = DockStyle.Fill;

      picMotor.Dock = DockStyle.Fill;
      picMotor.SizeMode = PictureBoxSizeMode.Zoom;

      btnFechar.DialogResult = DialogResult.Cancel;
      btnFechar.Dock = DockStyle.Bottom;
      btnFechar.Text = "Fechar";

      CancelButton = btnFechar;
      ClientSize = new Size(900, 560);
      Controls.Add(tlpPadrao);
      Controls.Add(btnFechar);
      MinimizeBox = false;
      StartPosition = FormStartPosition.CenterParent;

      tlpPadrao.ResumeLayout(false);
      ((ISupportInitialize)(gridPadroes)).EndInit();
      grpChassi.ResumeLayout(false);
      ((ISupportInitialize)(picChassi)).EndInit();
      grpMotor.ResumeLayout(false);
      ((ISupportInitialize)(picMotor)).EndInit();
      ResumeLayout(false);
    }
  }
}
