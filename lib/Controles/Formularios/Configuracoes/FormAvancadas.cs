/*
 * Loads the current logo and no-engine image from Parametro.Instancia into two picture boxes. Each
 * can be replaced from a file, and both are written back only on Salvar, so Cancel leaves
 * Parametro as it was.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ZenvaTro.OIC.Controles.Dialogos;
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Uteis;

namespace ZenvaTro.OIC.Controles.Formularios.Configuracoes
{
  /// <summary>The images of the installation: the organ's logo and the photo attached when a vehicle has no engine.</summary>
  public partial class FormAvancadas : Form
  {
    public FormAvancadas()
    {
      InitializeComponent();
      Icon = Tema.Instancia.Icone;
      picLogo.Image = Parametro.Instancia.Logo;
      picSemMotor.Image = Parametro.Instancia.ImagemSemMotor;
    }

    void EscolherImagem(PictureBox destino)
    {
      // A cancelled file dialog keeps the current image.
      if (dlgImagem.ShowDialog(this) != DialogResult.OK)
        return;
      // A null result from BytesToImage is treated as not an image, and the previous picture
      // stays.
      Image imagem = Imagem.BytesToImage(File.ReadAllBytes(dlgImagem.FileName));
      if (imagem == null)
        Dialogo.MostraAlerta("O arquivo escolhido não é uma imagem.");
      else
        destino.Image = imagem;
    }

    void btnLogo_Click(object sender, EventArgs e)
    {
      EscolherImagem(picLogo);
    }

    void btnSemMotor_Click(object sender, EventArgs e)
    {
      EscolherImagem(picSemMotor);
    }

    void btnSalvar_Click(object sender, EventArgs e)
    {
      Parametro parametro = Parametro.Instancia;
      // Both images are written back even when only one was changed.
      parametro.Logo = picLogo.Image;
      parametro.ImagemSemMotor = picSemMotor.Image;
      parametro.Salvar();
      DialogResult = DialogResult.OK;
    }
  }
}
