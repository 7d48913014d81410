using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZenvaTro.OIC.Controles.Formularios.Rotinas
{
  partial class FormCameraIP
  {
    private PictureBox picFoto;
    private FlowLayoutPanel pnlBotoes;
    private Button btnCancelar;
    private Button btnUsar;
    private Button btnCapturar;

    private void InitializeComponent()
    {
      this.picFoto = new PictureBox();
      this.pnlBotoes = new FlowLayoutPanel();
      this.btnCancelar = new Button();
      this.btnUsar = new Button();
      this.btnCapturar = new Button();
      ((ISupportInitialize)(this.picFoto)).BeginInit();
      this.pnlBotoes.SuspendLayout();
      this.SuspendLayout();

      this.picFoto.Dock = DockStyle.Fill;
      this.picFoto.SizeMode = PictureBoxSizeMode.Zoom;

      this.pnlBotoes.AutoSize = true;
      this.pnlBotoes.Controls.Add(this.btnCancelar);
      this.pnlBotoes.Controls.Add(this.btnUsar);
      this.pnlBotoes.Controls.Add(this.btnCapturar);
      this.pnlBotoes.Dock = DockStyle.Bottom;
      this.pnlBotoes.FlowDirection = FlowDirection.RightToLeft;

      this.btnCancelar.DialogResult = DialogResult.Cancel;
      this.btnCancelar.Text = "Cancelar";

      this.btnUsar.AutoSize = true;
      this.btnUsar.Text = "Usar foto";
      this.btnUsar.Click += this.btnUsar_Click;

      this.btnCapturar.AutoSize = true;
      this.btnCapturar.Text = "Capturar novamente";
      this.btnCapturar.Click += this.Capturar;

      this.CancelButton = this.btnCancelar;
      this.ClientSize = new Size(660, 560);
      this.Controls.Add(this.picFoto);
      this.Controls.Add(this.pnlBotoes);
      this.MinimizeBox = false;
      this.StartPosition = FormStartPosition.CenterParent;
      this.Load += this.Capturar;

      ((ISupportInitialize)(this.picFoto)).EndInit();
      this.pnlBotoes.ResumeLayout(false);
      this.pnlBotoes.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
