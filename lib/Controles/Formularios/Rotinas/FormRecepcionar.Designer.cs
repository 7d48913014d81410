using System.Windows.Forms;
using System.Drawing;

namespace ZenvaTro.OIC.Controles.Formularios.Rotinas
{
  partial class FormRecepcionar
  {
    private TableLayoutPanel tblCampos;
    private TextBox txtPlaca;
    private TextBox txtChassi;
    private TextBox txtRenavam;
    private FlowLayoutPanel pnlBotoes;
    private Button btnConfirmar;
    private Button btnCancelar;

    private void InitializeComponent()
    {
      tblCampos = new TableLayoutPanel();
      txtPlaca = new TextBox();
      txtChassi = new TextBox();
      txtRenavam = new TextBox();
      pnlBotoes = new FlowLayoutPanel();
      btnConfirmar = new Button();
      btnCancelar = new Button();
      tblCampos.SuspendLayout();
      pnlBotoes.SuspendLayout();
      SuspendLayout();
      tblCampos.ColumnCount = 2;
      tblCampos.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
      tblCampos.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
      tblCampos.Controls.Add(new Label { Text = "Placa:", AutoSize = true, Anchor = AnchorStyles.Left }, 0, 0);
      tblCampos.Controls.Add(txtPlaca, 1, 0);
      tblCampos.Controls.Add(new Label { Text = "Chassi:", AutoSize = true, Anchor = AnchorStyles.Left }, 0, 1);
      tblCampos.Controls.Add(txtChassi, 1, 1);
      tblCampos.Controls.Add(new Label { Text = "RENAVAM:", AutoSize = true, Anchor = AnchorStyles.Left }, 0, 2);
      tblCampos.Controls.Add(txtRenavam, 1, 2);
      tblCampos.Dock = DockStyle.Fill;
      tblCampos.Padding = new Padding(8);
      tblCampos.TabIndex = 0;
      txtPlaca.CharacterCasing = CharacterCasing.Upper;
      txtPlaca.MaxLength = 8;
      txtPlaca.Width = 100;
      txtChassi.CharacterCasing = CharacterCasing.Upper;
      txtChassi.MaxLength = 21;
      txtChassi.Width = 200;
      txtRenavam.MaxLength = 11;
      txtRenavam.Width = 130;
      btnConfirmar.AutoSize = true;
      btnConfirmar.TabIndex = 0;
      btnConfirmar.Text = "&Confirmar";
      btnConfirmar.Click += btnConfirmar_Click;
      btnCancelar.AutoSize = true;
      btnCancelar.TabIndex = 1;
      btnCancelar.DialogResult = DialogResult.Cancel;
      btnCancelar.Text = "C&ancelar";
      pnlBotoes.AutoSize = true;
      pnlBotoes.TabIndex = 1;
      pnlBotoes.Controls.Add(btnCancelar);
      pnlBotoes.Controls.Add(btnConfirmar);
      pnlBotoes.Dock = DockStyle.Bottom;
      pnlBotoes.FlowDirection = FlowDirection.RightToLeft;
      AcceptButton = btnConfirmar;
      CancelButton = btnCancelar;
      ClientSize = new Size(380, 210);
      FormBorderStyle = FormBorderStyle.FixedDialog;
      MaximizeBox = false;
      MinimizeBox = false;
      StartPosition = FormStartPosition.CenterParent;
      Controls.Add(pnlBotoes);
      Controls.Add(tblCampos);
      // The fields fill what the title, the wait message and the buttons leave.
      Controls.SetChildIndex(pnlBotoes, 0);
      Controls.SetChildIndex(tblCampos, 0);
      tblCampos.ResumeLayout(false);
      tblCampos.PerformLayout();
      pnlBotoes.ResumeLayout(false);
      pnlBotoes.PerformLayout();
      ResumeLayout(false);
    }
  }
}
