using System.Drawing;
using System.Windows.Forms;

namespace ZenvaTro.OIC.Controles.Formularios.Consultas
{
  partial class FormConsultaLocalizacao
  {
    private TableLayoutPanel tlpLocal;
    private Label lblMarcaRotulo;
    private Label lblMarca;
    private Label lblChassiRotulo;
    private Label lblLocalChassi;
    private Label lblMotorRotulo;
    private Label lblLocalMotor;
    private Button btnFechar;

    private void InitializeComponent()
    {
      tlpLocal = new TableLayoutPanel();
      lblMarcaRotulo = new Label();
      lblMarca = new Label();
      lblChassiRotulo = new Label();
      lblLocalChassi = new Label();
      lblMotorRotulo = new Label();
      lblLocalMotor = new Label();
      btnFechar = new Button();
      tlpLocal.SuspendLayout();
      SuspendLayout();

      tlpLocal.AutoSize = true;
      tlpLocal.ColumnCount = 2;
      tlpLocal.Controls.Add(lblMarcaRotulo, 0, 0);
      tlpLocal.Controls.Add(lblMarca, 1, 0);
      tlpLocal.Controls.Add(lblChassiRotulo, 0, 1);
      tlpLocal.Controls.Add(lblLocalChassi, 1, 1);
      tlpLocal.Controls.Add(lblMotorRotulo, 0, 2);
      tlpLocal.Controls.Add(lblLocalMotor, 1, 2);
      tlpLocal.Controls.Add(btnFechar, 1, 3);
      tlpLocal.Padding = new Padding(8);

      lblMarcaRotulo.AutoSize = true;
      lblMarcaRotulo.Text = "Marca:";

      lblMarca.AutoSize = true;
      lblMarca.Font = new Font(SystemFonts.DefaultFont, FontStyle.Bold);

      lblChassiRotulo.AutoSize = true;
      lblChassiRotulo.Text = "Local do chassi:";

      lblLocalChassi.AutoSize = true;
      lblLocalChassi.MaximumSize = new Size(360, 0);

      lblMotorRotulo.AutoSize = true;
      lblMotorRotulo.Text = "Local do motor:";

      lblLocalMotor.AutoSize = true;
      lblLocalMotor.MaximumSize = new Size(360, 0);

      btnFechar.Anchor = AnchorStyles.Right;
      btnFechar.DialogResult = DialogResult.Cancel;
      btnFechar.Text = "Fechar";

      AutoSize = true;
      AutoSizeMode = AutoSizeMode.GrowAndShrink;
      CancelButton = btnFechar;
      Controls.Add(tlpLocal);
      FormBorderStyle = FormBorderStyle.FixedDialog;
      MaximizeBox = false;
      MinimizeBox = false;
      StartPosition = FormStartPosition.CenterParent;
      Text = "Localização do chassi e do motor";
      Load += FormConsultaLocalizacao_Load;

      tlpLocal.ResumeLayout(false);
      tlpLocal.PerformLayout();
      ResumeLayout(false);
      PerformLayout();
    }
  }
}
