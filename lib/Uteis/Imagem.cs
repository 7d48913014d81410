using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace ZenvaTro.OIC.Uteis
{
  public static class Imagem
  {
    /// <summary>The image in the bytes, or null when there are none or they are no image.</summary>
    public static Image BytesToImage(byte[] bytes)
    {
      if (bytes == null || bytes.Length == 0)
        return null;
      try
      {
        using (var memoria = new MemoryStream(bytes))
          return new Bitmap(Image.FromStream(memoria));
      }
      catch (System.ArgumentException)
      {
        return null;
      }
    }

    /// <summary>The image as JPEG bytes, or null for no image.</summary>
    public static byte[] ImageToBytes(Image imagem)
    {
      if (imagem == null)
        return null;
      using (var memoria = new MemoryStream())
      {
        new Bitmap(imagem).Save(memoria, ImageFormat.Jpeg);
        return memoria.ToArray();
      }
    }
  }
}
