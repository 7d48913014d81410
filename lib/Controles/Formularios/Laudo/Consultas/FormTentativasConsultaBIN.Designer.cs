using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZenvaTro.OIC.Controles.Formularios.Consultas
{
  partial class FormTentativasConsultaBIN
  {
    private DataGridView gridTentativas;
    private DataGridViewTextBoxColumn colNumero;
    private DataGridViewTextBoxColumn colData;
    private DataGridViewTextBoxColumn colRenavam;
    private DataGridViewTextBoxColumn colUF;
    private DataGridViewTextBoxColumn colRetorno;
    private Button btnFechar;

    private void InitializeComponent()
    {
      gridTentativas = new DataGridView();
      colNumero = new DataGridViewTextBoxColumn();
      colData = new DataGridViewTextBoxColumn();
      colRenavam = new DataGridViewTextBoxColumn();
      colUF = new DataGridViewTextBoxColumn();
      colRetorno = new DataGridViewTextBoxColumn();
      btnFechar = new Button();
      ((ISupportInitialize)(gridTentativas)).BeginInit();
      SuspendLayout();

      gridTentativas.AllowUserToAddRows = false;
      gridTentativas.AllowUserToDeleteRows = false;
      gridTentativas.AutoGenerateColumns = false;
      gridTentativas.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
      gridTentativas.Columns.AddRange(new DataGridViewColumn[] {

        colNumero, colData, colRenavam, colUF, colRetorno });

      gridTentativas.Dock = DockStyle.Fill;
      gridTentativas.ReadOnly = true;
      gridTentativas.RowHeadersVisible = false;
      gridTentativas.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
      gridTentativas.CellFormatting += gridTentativas_CellFormatting;

      colNumero.DataPropertyName = "Numero";
      colNumero.HeaderText = "Consulta";

      colData.DataPropertyName = "Data";
      colData.DefaultCellStyle.Format = "dd/MM/yyyy HH:mm:ss";
      colData.HeaderText = "Data/hora";

      colRenavam.DataPropertyName = "Renavam";
      colRenavam.HeaderText = "RENAVAM";

      colUF.DataPropertyName = "UF";
      colUF.HeaderText = "UF";

      colRetorno.DataPropertyName = "CodRetorno";
      colRetorno.HeaderText = "Retorno";

      btnFechar.DialogResult = DialogResult.Cancel;
      btnFechar.Dock = DockStyle.Bottom;
      btnFechar.Text = "Fechar";

      CancelButton = btnFechar;
      ClientSize = new Size(600, 300);
      Controls.Add(gridTentativas);
      Controls.Add(btnFechar);
      MinimizeBox = false;
      StartPosition = FormStartPosition.CenterParent;
      Text = "Tentativas de consulta BIN";

      ((ISupportInitialize)(gridTentativas)).EndInit();
      ResumeLayout(false);
    }
  }
}
