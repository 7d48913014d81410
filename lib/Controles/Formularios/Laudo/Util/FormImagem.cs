using System.Drawing;
using System.Windows.Forms;

namespace ZenvaTro.OIC.Controles.Formularios.Util
{
  /// <summary>A photo enlarged, with its caption as the window title.</summary>
  public partial class FormImagem : Form
  {
    public FormImagem(string legenda, Image imagem)
    {
      InitializeComponent();
      Icon = Tema.Instancia.Icone;
      Text = legenda;
      picImagem.Image = imagem;
    }
  }
}
