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
      this.tlpLocal = new TableLayoutPanel();
      this.lblMarcaRotulo = new Label();
      this.lblMarca = new Label();
      this.lblChassiRotulo = new Label();
      this.lblLocalChassi = new Label();
      this.lblMotorRotulo = new Label();
      this.lblLocalMotor = new Label();
      this.btnFechar = new Button();
      this.tlpLocal.SuspendLayout();
      this.SuspendLayout();

      this.tlpLocal.AutoSize = true;
      this.tlpLocal.ColumnCount = 2;
      this.tlpLocal.Controls.Add(this.lblMarcaRotulo, 0, 0);
      this.tlpLocal.Controls.Add(this.lblMarca, 1, 0);
      this.tlpLocal.Controls.Add(this.lblChassiRotulo, 0, 1);
      this.tlpLocal.Controls.Add(this.lblLocalChassi, 1, 1);
      this.tlpLocal.Controls.Add(this.lblMotorRotulo, 0, 2);
      this.tlpLocal.Controls.Add(this.lblLocalMotor, 1, 2);
      this.tlpLocal.Controls.Add(this.btnFechar, 1, 3);
      this.tlpLocal.Padding = new Padding(8);

      this.lblMarcaRotulo.AutoSize = true;
      this.lblMarcaRotulo.Text = "Marca:";

      this.lblMarca.AutoSize = true;
      this.lblMarca.Font = new Font(SystemFonts.DefaultFont, FontStyle.Bold);

      this.lblChassiRotulo.AutoSize = true;
      this.lblChassiRotulo.Text = "Local do chassi:";

      this.lblLocalChassi.AutoSize = true;
      this.lblLocalChassi.MaximumSize = new Size(360, 0);

      this.lblMotorRotulo.AutoSize = true;
      this.lblMotorRotulo.Text = "Local do motor:";

      this.lblLocalMotor.AutoSize = true;
      this.lblLocalMotor.MaximumSize = new Size(360, 0);

      this.btnFechar.Anchor = AnchorStyles.Right;
      this.btnFechar.DialogResult = DialogResult.Cancel;
      this.btnFechar.Text = "Fechar";

      this.AutoSize = true;
      this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
      this.CancelButton = this.btnFechar;
      this.Controls.Add(this.tlpLocal);
      this.FormBorderStyle = FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.StartPosition = FormStartPosition.CenterParent;
      this.Text = "Localização do chassi e do motor";
      this.Load += this.FormConsultaLocalizacao_Load;

      this.tlpLocal.ResumeLayout(false);
      this.tlpLocal.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
