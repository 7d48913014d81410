using System.Drawing;
using System.Windows.Forms;

namespace ZenvaTro.OIC.Controles.Formularios.Consultas
{
  partial class FormConsultaCEP
  {
    private TableLayoutPanel tlpEndereco;
    private Label lblCEPRotulo;
    private Label lblCEP;
    private Label lblEnderecoRotulo;
    private Label lblEndereco;
    private Label lblBairroRotulo;
    private Label lblBairro;
    private Label lblMunicipioRotulo;
    private Label lblMunicipio;
    private CheckBox chkManterEndereco;
    private FlowLayoutPanel pnlBotoes;
    private Button btnCancelar;
    private Button btnOk;

    private void InitializeComponent()
    {
      this.tlpEndereco = new TableLayoutPanel();
      this.lblCEPRotulo = new Label();
      this.lblCEP = new Label();
      this.lblEnderecoRotulo = new Label();
      this.lblEndereco = new Label();
      this.lblBairroRotulo = new Label();
      this.lblBairro = new Label();
      this.lblMunicipioRotulo = new Label();
      this.lblMunicipio = new Label();
      this.chkManterEndereco = new CheckBox();
      this.pnlBotoes = new FlowLayoutPanel();
      this.btnCancelar = new Button();
      this.btnOk = new Button();
      this.tlpEndereco.SuspendLayout();
      this.pnlBotoes.SuspendLayout();
      this.SuspendLayout();

      this.tlpEndereco.AutoSize = true;
      this.tlpEndereco.ColumnCount = 2;
      this.tlpEndereco.Controls.Add(this.lblCEPRotulo, 0, 0);
      this.tlpEndereco.Controls.Add(this.lblCEP, 1, 0);
      this.tlpEndereco.Controls.Add(this.lblEnderecoRotulo, 0, 1);
      this.tlpEndereco.Controls.Add(this.lblEndereco, 1, 1);
      this.tlpEndereco.Controls.Add(this.lblBairroRotulo, 0, 2);
      this.tlpEndereco.Controls.Add(this.lblBairro, 1, 2);
      this.tlpEndereco.Controls.Add(this.lblMunicipioRotulo, 0, 3);
      this.tlpEndereco.Controls.Add(this.lblMunicipio, 1, 3);
      this.tlpEndereco.Controls.Add(this.chkManterEndereco, 1, 4);
      this.tlpEndereco.Controls.Add(this.pnlBotoes, 1, 5);
      this.tlpEndereco.Padding = new Padding(8);

      this.lblCEPRotulo.AutoSize = true;
      this.lblCEPRotulo.Text = "CEP:";

      this.lblCEP.AutoSize = true;

      this.lblEnderecoRotulo.AutoSize = true;
      this.lblEnderecoRotulo.Text = "Endereço:";

      this.lblEndereco.AutoSize = true;
      this.lblEndereco.MinimumSize = new Size(260, 0);

      this.lblBairroRotulo.AutoSize = true;
      this.lblBairroRotulo.Text = "Bairro:";

      this.lblBairro.AutoSize = true;

      this.lblMunicipioRotulo.AutoSize = true;
      this.lblMunicipioRotulo.Text = "Município/UF:";

      this.lblMunicipio.AutoSize = true;

      this.chkManterEndereco.AutoSize = true;
      this.chkManterEndereco.Text = "Manter endereço atual";

      this.pnlBotoes.Anchor = AnchorStyles.Right;
      this.pnlBotoes.AutoSize = true;
      this.pnlBotoes.Controls.Add(this.btnCancelar);
      this.pnlBotoes.Controls.Add(this.btnOk);
      this.pnlBotoes.FlowDirection = FlowDirection.RightToLeft;

      this.btnCancelar.DialogResult = DialogResult.Cancel;
      this.btnCancelar.Text = "Cancelar";

      this.btnOk.DialogResult = DialogResult.OK;
      this.btnOk.Text = "OK";

      this.AcceptButton = this.btnOk;
      this.AutoSize = true;
      this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
      this.CancelButton = this.btnCancelar;
      this.Controls.Add(this.tlpEndereco);
      this.FormBorderStyle = FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.StartPosition = FormStartPosition.CenterParent;
      this.Text = "Consulta CEP";

      this.tlpEndereco.ResumeLayout(false);
      this.tlpEndereco.PerformLayout();
      this.pnlBotoes.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
