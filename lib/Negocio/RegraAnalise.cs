using System;
using StandIns.Analise;

namespace ZenvaTro.OIC.Negocio
{
  /// <summary>The rule the analysis service sets for the ECV: ask before sending, analyse every report, block issuing until the verdict.</summary>
  public class RegraAnalise : IDisposable
  {
    RegraServico _regra;

    RegraAnalise(RegraServico regra)
    {
      _regra = regra;
    }

    /// <summary>The ECV's rule, or null when the service sets none.</summary>
    public static RegraAnalise ObterRegra()
    {
      RegraServico regra = ServicoAnaliseVistoria.ObterRegra();
      return regra == null ? null : new RegraAnalise(regra);
    }

    public bool PerguntarEnvioAnalise => _regra.PerguntarEnvioAnalise;
    public bool AnalisarTodos => _regra.AnalisarTodos;
    public bool BloquearEmissao => _regra.BloquearEmissao;

    public void Dispose()
    {
      _regra = null;
    }
  }
}
