using System.Drawing;
using System.Windows.Forms;

namespace ZenvaTro.OIC.Controles.Formularios
{
  partial class FormCancelarLaudo
  {
    private TableLayoutPanel tlpCampos;
    private Label lblMotivo;
    private ComboBox cmbMotivo;
    private Label lblObservacao;
    private TextBox txtObservacao;
    private FlowLayoutPanel pnlBotoes;
    private Button btnOk;
    private Button btnCancelar;

    private void InitializeComponent()
    {
      this.tlpCampos = new TableLayoutPanel();
      this.lblMotivo = new Label();
      this.cmbMotivo = new ComboBox();
      this.lblObservacao = new Label();
      this.txtObservacao = new TextBox();
      this.pnlBotoes = new FlowLayoutPanel();
      this.btnOk = new Button();
      this.btnCancelar = new Button();
      this.tlpCampos.SuspendLayout();
      this.pnlBotoes.SuspendLayout();
      this.SuspendLayout();

      this.tlpCampos.ColumnCount = 2;
      this.tlpCampos.ColumnStyles.Add(new ColumnStyle());
      this.tlpCampos.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
      this.tlpCampos.RowStyles.Add(new RowStyle());
      this.tlpCampos.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
      this.tlpCampos.Controls.Add(this.lblMotivo, 0, 0);
      this.tlpCampos.Controls.Add(this.cmbMotivo, 1, 0);
      this.tlpCampos.Controls.Add(this.lblObservacao, 0, 1);
      this.tlpCampos.Controls.Add(this.txtObservacao, 1, 1);
      this.tlpCampos.Dock = DockStyle.Fill;
      this.tlpCampos.Padding = new Padding(8);

      this.lblMotivo.AutoSize = true;
      this.lblMotivo.Text = "Motivo:";

      this.cmbMotivo.Dock = DockStyle.Fill;
      this.cmbMotivo.DropDownStyle = ComboBoxStyle.DropDownList;
      this.cmbMotivo.Items.AddRange(new object[] { "Erro de digitação", "Outros" });

      this.lblObservacao.AutoSize = true;
      this.lblObservacao.Text = "Observação:";

      this.txtObservacao.Dock = DockStyle.Fill;
      this.txtObservacao.MaxLength = 500;
      this.txtObservacao.Multiline = true;

      this.pnlBotoes.AutoSize = true;
      this.pnlBotoes.Controls.Add(this.btnCancelar);
      this.pnlBotoes.Controls.Add(this.btnOk);
      this.pnlBotoes.Dock = DockStyle.Bottom;
      this.pnlBotoes.FlowDirection = FlowDirection.RightToLeft;

      this.btnOk.Text = "OK";
      this.btnOk.Click += this.btnOk_Click;

      this.btnCancelar.DialogResult = DialogResult.Cancel;
      this.btnCancelar.Text = "Cancelar";

      this.CancelButton = this.btnCancelar;
      this.ClientSize = new Size(420, 200);
      this.Controls.Add(this.tlpCampos);
      this.Controls.Add(this.pnlBotoes);
      this.FormBorderStyle = FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.StartPosition = FormStartPosition.CenterParent;
      this.Text = "Cancelar laudo";

      this.tlpCampos.ResumeLayout(false);
      this.tlpCampos.PerformLayout();
      this.pnlBotoes.ResumeLayout(false);
      this.ResumeLayout(false);
    }
  }
}
