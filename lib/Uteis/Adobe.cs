using System.Diagnostics;
using System.IO;

namespace ZenvaTro.OIC.Uteis
{
  /// <summary>Writes PDF files and opens them with the system's viewer.</summary>
  public static class Adobe
  {
    public static void Exportar(string caminho, byte[] pdf)
    {
      File.WriteAllBytes(caminho, pdf);
    }

    public static void Abrir(string caminho)
    {
      Process.Start(new ProcessStartInfo(caminho) { UseShellExecute = true });
    }
  }
}
