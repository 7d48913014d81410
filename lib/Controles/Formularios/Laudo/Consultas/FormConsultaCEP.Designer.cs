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
      tlpEndereco = new TableLayoutPanel();
      lblCEPRotulo = new Label();
      lblCEP = new Label();
      lblEnderecoRotulo = new Label();
      lblEndereco = new Label();
      lblBairroRotulo = new Label();
      lblBairro = new Label();
      lblMunicipioRotulo = new Label();
      lblMunicipio = new Label();
      chkManterEndereco = new CheckBox();
      pnlBotoes = new FlowLayoutPanel();
      btnCancelar = new Button();
      btnOk = new Button();
      tlpEndereco.SuspendLayout();
      pnlBotoes.SuspendLayout();
      SuspendLayout();

      tlpEndereco.AutoSize = true;
      tlpEndereco.ColumnCount = 2;
      tlpEndereco.Controls.Add(lblCEPRotulo, 0, 0);
      tlpEndereco.Controls.Add(lblCEP, 1, 0);
      tlpEndereco.Controls.Add(lblEnderecoRotulo, 0, 1);
      tlpEndereco.Controls.Add(lblEndereco, 1, 1);
      tlpEndereco.Controls.Add(lblBairroRotulo, 0, 2);
      tlpEndereco.Controls.Add(lblBairro, 1, 2);
      tlpEndereco.Controls.Add(lblMunicipioRotulo, 0, 3);
      tlpEndereco.Controls.Add(lblMunicipio, 1, 3);
      tlpEndereco.Controls.Add(chkManterEndereco, 1, 4);
      tlpEndereco.Controls.Add(pnlBotoes, 1, 5);
      tlpEndereco.Padding = new Padding(8);

      lblCEPRotulo.AutoSize = true;
      lblCEPRotulo.Text = "CEP:";

      lblCEP.AutoSize = true;

      lblEnderecoRotulo.AutoSize = true;
      lblEnderecoRotulo.Text = "Endereço:";

      lblEndereco.AutoSize = true;
      lblEndereco.MinimumSize = new Size(260, 0);

      lblBairroRotulo.AutoSize = true;
      lblBairroRotulo.Text = "Bairro:";

      lblBairro.AutoSize = true;

      lblMunicipioRotulo.AutoSize = true;
      lblMunicipioRotulo.Text = "Município/UF:";

      lblMunicipio.AutoSize = true;

      chkManterEndereco.AutoSize = true;
      chkManterEndereco.Text = "Manter endereço atual";

      pnlBotoes.Anchor = AnchorStyles.Right;
      pnlBotoes.AutoSize = true;
      pnlBotoes.Controls.Add(btnCancelar);
      pnlBotoes.Controls.Add(btnOk);
      pnlBotoes.FlowDirection = FlowDirection.RightToLeft;

      btnCancelar.DialogResult = DialogResult.Cancel;
      btnCancelar.Text = "Cancelar";

      btnOk.DialogResult = DialogResult.OK;
      btnOk.Text = "OK";

      AcceptButton = btnOk;
      AutoSize = true;
      AutoSizeMode = AutoSizeMode.GrowAndShrink;
      CancelButton = btnCancelar;
      Controls.Add(tlpEndereco);
      FormBorderStyle = FormBorderStyle.FixedDialog;
      MaximizeBox = false;
      MinimizeBox = false;
      StartPosition = FormStartPosition.CenterParent;
      Text = "Consulta CEP";

      tlpEndereco.ResumeLayout(false);
      tlpEndereco.PerformLayout();
      pnlBotoes.ResumeLayout(false);
      ResumeLayout(false);
      PerformLayout();
    }
  }
}
