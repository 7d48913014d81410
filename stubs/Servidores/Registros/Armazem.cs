// Stand-in helper: the data folder and XML files where the in-process stand-ins of the state registries keep their state.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Xml.Serialization;

namespace StandIns.Registros
{
  public static class Armazem
  {
    private static readonly object Trava = new object();
    private static string _pasta;

    public static string Pasta
    {
      get
      {
        string pasta = _pasta ?? ConfigurationManager.AppSettings["PastaStandIns"];
        if (string.IsNullOrEmpty(pasta))
          pasta = Path.Combine(Path.GetTempPath(), "zenvatro-standins");
        Directory.CreateDirectory(pasta);
        return pasta;
      }
      set { _pasta = value; }
    }

    internal static List<T> Ler<T>(string arquivo)
    {
      lock (Trava)
      {
        string caminho = Path.Combine(Pasta, arquivo);
        if (!File.Exists(caminho))
          return new List<T>();
        using (FileStream fluxo = File.OpenRead(caminho))
          return (List<T>)new XmlSerializer(typeof(List<T>)).Deserialize(fluxo);
      }
    }

    // Reads the collection, applies the change and writes it back; nothing is written when the change throws.
    internal static R Alterar<T, R>(string arquivo, Func<List<T>, R> alteracao)
    {
      lock (Trava)
      {
        List<T> lista = Ler<T>(arquivo);
        R resultado = alteracao(lista);
        string caminho = Path.Combine(Pasta, arquivo), temporario = caminho + ".tmp";
        using (FileStream fluxo = File.Create(temporario))
          new XmlSerializer(typeof(List<T>)).Serialize(fluxo, lista);
        File.Delete(caminho);
        File.Move(temporario, caminho);
        return resultado;
      }
    }

    internal static int Proximo<T>(List<T> lista, Func<T, int> codigo)
    {
      return lista.Count == 0 ? 1 : lista.Max(codigo) + 1;
    }
  }
}
