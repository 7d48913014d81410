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
      picFoto = new PictureBox();
      pnlBotoes = new FlowLayoutPanel();
      btnCancelar = new Button();
      btnUsar = new Button();
      btnCapturar = new Button();
      ((ISupportInitialize)(picFoto)).BeginInit();
      pnlBotoes.SuspendLayout();
      SuspendLayout();

      picFoto.Dock = DockStyle.Fill;
      picFoto.SizeMode = PictureBoxSizeMode.Zoom;

      pnlBotoes.AutoSize = true;
      pnlBotoes.Controls.Add(btnCancelar);
      pnlBotoes.Controls.Add(btnUsar);
      pnlBotoes.Controls.Add(btnCapturar);
      pnlBotoes.Dock = DockStyle.Bottom;
      pnlBotoes.FlowDirection = FlowDirection.RightToLeft;

      btnCancelar.DialogResult = DialogResult.Cancel;
      btnCancelar.Text = "Cancelar";

      btnUsar.AutoSize = true;
      btnUsar.Text = "Usar foto";
      btnUsar.Click += btnUsar_Click;

      btnCapturar.AutoSize = true;
      btnCapturar.Text = "Capturar novamente";
      btnCapturar.Click += Capturar;

      CancelButton = btnCancelar;
      ClientSize = new Size(660, 560);
      Controls.Add(picFoto);
      Controls.Add(pnlBotoes);
      MinimizeBox = false;
      StartPosition = FormStartPosition.CenterParent;
      Load += Capturar;

      ((ISupportInitialize)(picFoto)).EndInit();
      pnlBotoes.ResumeLayout(false);
      pnlBotoes.PerformLayout();
      ResumeLayout(false);
      PerformLayout();
    }
  }
}
