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
      this.tlpCampos = new TableLayoutPanel();
      this.lblPlacaRotulo = new Label();
      this.lblPlaca = new Label();
      this.lblDescricao = new Label();
      this.txtDescricao = new TextBox();
      this.lblValor = new Label();
      this.nudValor = new NumericUpDown();
      this.pnlBotoes = new FlowLayoutPanel();
      this.btnCancelar = new Button();
      this.btnOk = new Button();
      this.tlpCampos.SuspendLayout();
      ((ISupportInitialize)(this.nudValor)).BeginInit();
      this.pnlBotoes.SuspendLayout();
      this.SuspendLayout();

      this.tlpCampos.AutoSize = true;
      this.tlpCampos.ColumnCount = 2;
      this.tlpCampos.Controls.Add(this.lblPlacaRotulo, 0, 0);
      this.tlpCampos.Controls.Add(this.lblPlaca, 1, 0);
      this.tlpCampos.Controls.Add(this.lblDescricao, 0, 1);
      this.tlpCampos.Controls.Add(this.txtDescricao, 1, 1);
      this.tlpCampos.Controls.Add(this.lblValor, 0, 2);
      this.tlpCampos.Controls.Add(this.nudValor, 1, 2);
      this.tlpCampos.Controls.Add(this.pnlBotoes, 1, 3);
      this.tlpCampos.Padding = new Padding(8);

      this.lblPlacaRotulo.AutoSize = true;
      this.lblPlacaRotulo.Text = "Placa:";

      this.lblPlaca.AutoSize = true;

      this.lblDescricao.AutoSize = true;
      this.lblDescricao.Text = "Descrição:";

      this.txtDescricao.MaxLength = 200;
      this.txtDescricao.Width = 260;

      this.lblValor.AutoSize = true;
      this.lblValor.Text = "Valor (R$):";

      this.nudValor.DecimalPlaces = 2;
      this.nudValor.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
      this.nudValor.ThousandsSeparator = true;

      this.pnlBotoes.Anchor = AnchorStyles.Right;
      this.pnlBotoes.AutoSize = true;
      this.pnlBotoes.Controls.Add(this.btnCancelar);
      this.pnlBotoes.Controls.Add(this.btnOk);
      this.pnlBotoes.FlowDirection = FlowDirection.RightToLeft;

      this.btnCancelar.DialogResult = DialogResult.Cancel;
      this.btnCancelar.Text = "Cancelar";

      this.btnOk.Text = "Criar OS";
      this.btnOk.Click += this.btnOk_Click;

      this.AcceptButton = this.btnOk;
      this.AutoSize = true;
      this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
      this.CancelButton = this.btnCancelar;
      this.Controls.Add(this.tlpCampos);
      this.FormBorderStyle = FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.StartPosition = FormStartPosition.CenterParent;
      this.Text = "Nova ordem de serviço";

      this.tlpCampos.ResumeLayout(false);
      this.tlpCampos.PerformLayout();
      ((ISupportInitialize)(this.nudValor)).EndInit();
      this.pnlBotoes.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
