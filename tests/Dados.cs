using System;
using System.Linq;
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Negocio.Enums;

namespace Tests
{
  /// <summary>Test data: values new in each run, so tests never meet an earlier one's, and the installation's registration.</summary>
  static class Dados
  {
    static readonly Random Sorteio = new Random();

    public static string NovaPlaca()
    {
      string letras = new string(Enumerable.Range(0, 3).Select(i => (char)('A' + Sorteio.Next(26))).ToArray());
      return letras + Sorteio.Next(1000, 10000);
    }

    /// <summary>Registers the installation: the test's own call, as the licence gate asks.</summary>
    public static void Registrar(bool ecvBahia)
    {
      new Orgao { Codigo = 77, Tipo = TipoOrgao.ECV, ECVBahia = ecvBahia, RazaoSocial = "ECV TESTES", CNPJ = "11222333000181",
        Municipio = Municipio.Buscar(2927408), DataValidade = DateTime.Today.AddYears(1) }.Salvar();
      new Programa { Serial = "SERIAL-DO-TESTE", CodOrgao = 77 }.Salvar();
    }
  }
}
