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
      this.gridTentativas = new DataGridView();
      this.colNumero = new DataGridViewTextBoxColumn();
      this.colData = new DataGridViewTextBoxColumn();
      this.colRenavam = new DataGridViewTextBoxColumn();
      this.colUF = new DataGridViewTextBoxColumn();
      this.colRetorno = new DataGridViewTextBoxColumn();
      this.btnFechar = new Button();
      ((ISupportInitialize)(this.gridTentativas)).BeginInit();
      this.SuspendLayout();

      this.gridTentativas.AllowUserToAddRows = false;
      this.gridTentativas.AllowUserToDeleteRows = false;
      this.gridTentativas.AutoGenerateColumns = false;
      this.gridTentativas.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
      this.gridTentativas.Columns.AddRange(new DataGridViewColumn[] {

        this.colNumero, this.colData, this.colRenavam, this.colUF, this.colRetorno });

      this.gridTentativas.Dock = DockStyle.Fill;
      this.gridTentativas.ReadOnly = true;
      this.gridTentativas.RowHeadersVisible = false;
      this.gridTentativas.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
      this.gridTentativas.CellFormatting += this.gridTentativas_CellFormatting;

      this.colNumero.DataPropertyName = "Numero";
      this.colNumero.HeaderText = "Consulta";

      this.colData.DataPropertyName = "Data";
      this.colData.DefaultCellStyle.Format = "dd/MM/yyyy HH:mm:ss";
      this.colData.HeaderText = "Data/hora";

      this.colRenavam.DataPropertyName = "Renavam";
      this.colRenavam.HeaderText = "RENAVAM";

      this.colUF.DataPropertyName = "UF";
      this.colUF.HeaderText = "UF";

      this.colRetorno.DataPropertyName = "CodRetorno";
      this.colRetorno.HeaderText = "Retorno";

      this.btnFechar.DialogResult = DialogResult.Cancel;
      this.btnFechar.Dock = DockStyle.Bottom;
      this.btnFechar.Text = "Fechar";

      this.CancelButton = this.btnFechar;
      this.ClientSize = new Size(600, 300);
      this.Controls.Add(this.gridTentativas);
      this.Controls.Add(this.btnFechar);
      this.MinimizeBox = false;
      this.StartPosition = FormStartPosition.CenterParent;
      this.Text = "Tentativas de consulta BIN";

      ((ISupportInitialize)(this.gridTentativas)).EndInit();
      this.ResumeLayout(false);
    }
  }
}
