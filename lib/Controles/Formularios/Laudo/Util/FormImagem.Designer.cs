using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZenvaTro.OIC.Controles.Formularios.Util
{
  partial class FormImagem
  {
    private PictureBox picImagem;

    private void InitializeComponent()
    {
      picImagem = new PictureBox();
      ((ISupportInitialize)(picImagem)).BeginInit();
      SuspendLayout();

      picImagem.Dock = DockStyle.Fill;
      picImagem.SizeMode = PictureBoxSizeMode.Zoom;

      ClientSize = new Size(800, 600);
      Controls.Add(picImagem);
      StartPosition = FormStartPosition.CenterParent;

      ((ISupportInitialize)(picImagem)).EndInit();
      ResumeLayout(false);
    }
  }
}
