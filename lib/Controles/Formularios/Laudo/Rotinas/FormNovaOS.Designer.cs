using System.ComponentModel;
using System.Windows.Forms;

namespace ZenvaTro.OIC.Controles.Formularios.Rotinas
{
  partial class FormNovaOS
  {
    private TableLayoutPanel tlpCampos;
    private Label lblPlacaRotulo;
    private Label lblPlaca;
    private Label lblDescricao;
    private TextBox txtDescricao;
    private Label lblValor;
    private NumericUpDown nudValor;
    private FlowLayoutPanel pnlBotoes;
    private Button btnCancelar;
    private Button btnOk;

    private void InitializeComponent()
    {
      tlpCampos = new TableLayoutPanel();
      lblPlacaRotulo = new Label();
      lblPlaca = new Label();
      lblDescricao = new Label();
      txtDescricao = new TextBox();
      lblValor = new Label();
      nudValor = new NumericUpDown();
      pnlBotoes = new FlowLayoutPanel();
      btnCancelar = new Button();
      btnOk = new Button();
      tlpCampos.SuspendLayout();
      ((ISupportInitialize)(nudValor)).BeginInit();
      pnlBotoes.SuspendLayout();
      SuspendLayout();

      tlpCampos.AutoSize = true;
      tlpCampos.ColumnCount = 2;
      tlpCampos.Controls.Add(lblPlacaRotulo, 0, 0);
      tlpCampos.Controls.Add(lblPlaca, 1, 0);
      tlpCampos.Controls.Add(lblDescricao, 0, 1);
      tlpCampos.Controls.Add(txtDescricao, 1, 1);
      tlpCampos.Controls.Add(lblValor, 0, 2);
      tlpCampos.Controls.Add(nudValor, 1, 2);
      tlpCampos.Controls.Add(pnlBotoes, 1, 3);
      tlpCampos.Padding = new Padding(8);

      lblPlacaRotulo.AutoSize = true;
      lblPlacaRotulo.Text = "Placa:";

      lblPlaca.AutoSize = true;

      lblDescricao.AutoSize = true;
      lblDescricao.Text = "Descrição:";

      txtDescricao.MaxLength = 200;
      txtDescricao.Width = 260;

      lblValor.AutoSize = true;
      lblValor.Text = "Valor (R$):";

      nudValor.DecimalPlaces = 2;
      nudValor.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
      nudValor.ThousandsSeparator = true;

      pnlBotoes.Anchor = AnchorStyles.Right;
      pnlBotoes.AutoSize = true;
      pnlBotoes.Controls.Add(btnCancelar);
      pnlBotoes.Controls.Add(btnOk);
      pnlBotoes.FlowDirection = FlowDirection.RightToLeft;

      btnCancelar.DialogResult = DialogResult.Cancel;
      btnCancelar.Text = "Cancelar";

      btnOk.Text = "Criar OS";
      btnOk.Click += btnOk_Click;

      AcceptButton = btnOk;
      AutoSize = true;
      AutoSizeMode = AutoSizeMode.GrowAndShrink;
      CancelButton = btnCancelar;
      Controls.Add(tlpCampos);
      FormBorderStyle = FormBorderStyle.FixedDialog;
      MaximizeBox = false;
      MinimizeBox = false;
      StartPosition = FormStartPosition.CenterParent;
      Text = "Nova ordem de serviço";

      tlpCampos.ResumeLayout(false);
      tlpCampos.PerformLayout();
      ((ISupportInitialize)(nudValor)).EndInit();
      pnlBotoes.ResumeLayout(false);
      ResumeLayout(false);
      PerformLayout();
    }
  }
}
