using System;
using System.Linq;

namespace Tests
{
  /// <summary>Values that are new in each run, so tests never meet the data of an earlier one.</summary>
  static class Dados
  {
    static readonly Random Sorteio = new Random();

    public static string NovaPlaca()
    {
      string letras = new string(Enumerable.Range(0, 3).Select(i => (char)('A' + Sorteio.Next(26))).ToArray());
      return letras + Sorteio.Next(1000, 10000);
    }
  }
}
