/*
 * Builds lookup tables that turn coded situations into display text, or turn registry status
 * letters into SituacaoLaudo. Each call returns a new dictionary, so changing one copy leaves the
 * others as they are.
 */
using System.Collections.Generic;

namespace ZenvaTro.OIC.Negocio.Enums
{
  /// <summary>Descriptions of the coded situations shown in grids and labels.</summary>
  public static class Enums
  {
    public static IDictionary<SituacaoLaudo, string> SituacoesLaudo()
    {
      return new Dictionary<SituacaoLaudo, string>
      {
        { SituacaoLaudo.Digitando, "Em digitação" },
        { SituacaoLaudo.SalvoLocalmente, "Salvo localmente" },
        { SituacaoLaudo.Emitido, "Emitido" },
        { SituacaoLaudo.Cancelado, "Cancelado" }
      };
    }

    // Status letters the registries answer with.
    public static IDictionary<string, SituacaoLaudo> SiglasUGCSituacaoLaudo()
    {
      // Keys are case-sensitive single letters, and an unknown letter makes the indexer throw
      // KeyNotFoundException.
      return new Dictionary<string, SituacaoLaudo>
      {
        { "D", SituacaoLaudo.Digitando },
        { "L", SituacaoLaudo.SalvoLocalmente },
        { "E", SituacaoLaudo.Emitido },
        { "C", SituacaoLaudo.Cancelado }
      };
    }

    public static IDictionary<int, string> SituacoesAnaliseVistoria()
    {
      // Keyed by int rather than an enum; codes outside 1 to 3 have no text.
      return new Dictionary<int, string>
      {
        { 1, "Aguardando análise" },
        { 2, "Em análise" },
        { 3, "Análise concluída" }
      };
    }
  }
}
