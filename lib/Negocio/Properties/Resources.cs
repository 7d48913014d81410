using System.Drawing;
using System.Reflection;

namespace ZenvaTro.OIC.Negocio.Properties
{
  /// <summary>Images embedded in the library.</summary>
  public static class Resources
  {
    static Image _noImage;

    /// <summary>One cached blank placeholder, returned wherever a photo is missing (callers compare by reference).</summary>
    public static Image no_image
    {
      get { return _noImage ?? (_noImage = Carregar("no_image.png")); }
    }

    public static Image Carregar(string nome)
    {
      using (var recurso = Assembly.GetExecutingAssembly().GetManifestResourceStream(nome))
        return new Bitmap(recurso);
    }
  }
}
