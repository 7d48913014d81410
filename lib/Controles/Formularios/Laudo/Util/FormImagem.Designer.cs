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
      this.picImagem = new PictureBox();
      ((ISupportInitialize)(this.picImagem)).BeginInit();
      this.SuspendLayout();

      this.picImagem.Dock = DockStyle.Fill;
      this.picImagem.SizeMode = PictureBoxSizeMode.Zoom;

      this.ClientSize = new Size(800, 600);
      this.Controls.Add(this.picImagem);
      this.StartPosition = FormStartPosition.CenterParent;

      ((ISupportInitialize)(this.picImagem)).EndInit();
      this.ResumeLayout(false);
    }
  }
}
