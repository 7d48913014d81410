// Stand-in helper: the data folder where the in-process stand-ins of the analysis services and the portal keep their state.
using System.Configuration;
using System.IO;
using System.Xml.Serialization;

namespace StandIns.Analise
{
  internal static class Pasta
  {
    internal static string Caminho
    {
      get
      {
        string pasta = ConfigurationManager.AppSettings["PastaStandIns"];
        if (string.IsNullOrEmpty(pasta))
          pasta = Path.Combine(Path.GetTempPath(), "zenvatro-standins");
        Directory.CreateDirectory(pasta);
        return pasta;
      }
    }

    internal static string Arquivo(string nome)
    {
      return Path.Combine(Caminho, nome);
    }

    internal static T Ler<T>(string nome) where T : class
    {
      string arquivo = Arquivo(nome);
      if (!File.Exists(arquivo))
        return null;
      using (FileStream fluxo = File.OpenRead(arquivo))
        return (T)new XmlSerializer(typeof(T)).Deserialize(fluxo);
    }

    internal static void Gravar<T>(string nome, T valor)
    {
      // Written beside and then moved, so a reader never sees half a file.
      string arquivo = Arquivo(nome), temporario = arquivo + ".tmp";
      using (FileStream fluxo = File.Create(temporario))
        new XmlSerializer(typeof(T)).Serialize(fluxo, valor);
      if (File.Exists(arquivo))
        File.Delete(arquivo);
      File.Move(temporario, arquivo);
    }
  }
}
