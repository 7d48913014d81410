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
      tlpCampos = new TableLayoutPanel();
      lblMotivo = new Label();
      cmbMotivo = new ComboBox();
      lblObservacao = new Label();
      txtObservacao = new TextBox();
      pnlBotoes = new FlowLayoutPanel();
      btnOk = new Button();
      btnCancelar = new Button();
      tlpCampos.SuspendLayout();
      pnlBotoes.SuspendLayout();
      SuspendLayout();

      tlpCampos.ColumnCount = 2;
      tlpCampos.ColumnStyles.Add(new ColumnStyle());
      tlpCampos.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
      tlpCampos.RowStyles.Add(new RowStyle());
      tlpCampos.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
      tlpCampos.Controls.Add(lblMotivo, 0, 0);
      tlpCampos.Controls.Add(cmbMotivo, 1, 0);
      tlpCampos.Controls.Add(lblObservacao, 0, 1);
      tlpCampos.Controls.Add(txtObservacao, 1, 1);
      tlpCampos.Dock = DockStyle.Fill;
      tlpCampos.Padding = new Padding(8);

      lblMotivo.AutoSize = true;
      lblMotivo.Text = "Motivo:";

      cmbMotivo.Dock = DockStyle.Fill;
      cmbMotivo.DropDownStyle = ComboBoxStyle.DropDownList;
      cmbMotivo.Items.AddRange(new object[] { "Erro de digitação", "Outros" });

      lblObservacao.AutoSize = true;
      lblObservacao.Text = "Observação:";

      txtObservacao.Dock = DockStyle.Fill;
      txtObservacao.MaxLength = 500;
      txtObservacao.Multiline = true;

      pnlBotoes.AutoSize = true;
      pnlBotoes.Controls.Add(btnCancelar);
      pnlBotoes.Controls.Add(btnOk);
      pnlBotoes.Dock = DockStyle.Bottom;
      pnlBotoes.FlowDirection = FlowDirection.RightToLeft;

      btnOk.Text = "OK";
      btnOk.Click += btnOk_Click;

      btnCancelar.DialogResult = DialogResult.Cancel;
      btnCancelar.Text = "Cancelar";

      CancelButton = btnCancelar;
      ClientSize = new Size(420, 200);
      Controls.Add(tlpCampos);
      Controls.Add(pnlBotoes);
      FormBorderStyle = FormBorderStyle.FixedDialog;
      MaximizeBox = false;
      MinimizeBox = false;
      StartPosition = FormStartPosition.CenterParent;
      Text = "Cancelar laudo";

      tlpCampos.ResumeLayout(false);
      tlpCampos.PerformLayout();
      pnlBotoes.ResumeLayout(false);
      ResumeLayout(false);
    }
  }
}
