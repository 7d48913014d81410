// Stand-in for the IP camera of the camera kit: a snapshot is a blank (white) 640x480 JPEG with the address and time written on it.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace StandIns.Dispositivos
{
  public static class CameraIP
  {
    public static byte[] Capturar(string enderecoIP)
    {
      if (string.IsNullOrWhiteSpace(enderecoIP))
        throw new ArgumentException("Endereço da câmera não informado.", nameof(enderecoIP));
      using (var imagem = new Bitmap(640, 480))
      using (Graphics g = Graphics.FromImage(imagem))
      using (var fonte = new Font(FontFamily.GenericSansSerif, 8))
      using (var fluxo = new MemoryStream())
      {
        g.Clear(Color.White);
        g.DrawString(enderecoIP.Trim() + "  " + DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss"), fonte, Brushes.Black, 5, 5);
        imagem.Save(fluxo, ImageFormat.Jpeg);
        return fluxo.ToArray();
      }
    }
  }
}
