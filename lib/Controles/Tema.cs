using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace ZenvaTro.OIC.Controles
{
  /// <summary>The program's look: window icon, button background and the colours the base forms use.</summary>
  public class Tema
  {
    static Tema _instancia;

    public static Tema Instancia
    {
      get { return _instancia ?? (_instancia = new Tema()); }
    }

    public Icon Icone { get; private set; }
    public Image FundoBotaoLogin { get; private set; }
    public Color CorFundo { get; private set; }

    Tema()
    {
      Assembly assembly = typeof(Tema).Assembly;
      Icone = new Icon(assembly.GetManifestResourceStream("icone.ico"));
      FundoBotaoLogin = Image.FromStream(assembly.GetManifestResourceStream("fundo_botao_login.png"));
      CorFundo = SystemColors.Control;
    }

    /// <summary>From now on the base forms open with the theme's background colour.</summary>
    public void AplicarTema()
    {
      CorFundo = Color.WhiteSmoke;
    }

    /// <summary>Called by the base forms' constructors.</summary>
    public void Aplicar(Form form)
    {
      form.Icon = Icone;
      form.BackColor = CorFundo;
    }
  }
}
