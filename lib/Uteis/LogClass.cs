using System;
using System.IO;

namespace ZenvaTro.OIC.Uteis
{
  /// <summary>Writes lines to the local error log (log.txt beside the program, or in the folder ZENVATRO_DADOS names).</summary>
  public static class LogClass
  {
    public static string Arquivo =>
      Path.Combine(Environment.GetEnvironmentVariable("ZENVATRO_DADOS") ?? AppDomain.CurrentDomain.BaseDirectory, "log.txt");

    public static void Escreve(string texto)
    {
      lock (typeof(LogClass))
        File.AppendAllText(Arquivo, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + texto + Environment.NewLine);
    }
  }
}
