using System;
using StandIns.Analise;
using ZenvaTro.OIC.Uteis.exception;

namespace ZenvaTro.OIC.Negocio
{
  /// <summary>The vehicle-data analysis of a plate on the Procede service: the last request and its verdict, written through the callback.</summary>
  public class AnaliseProcede : IDisposable
  {
    string _placa;
    Action<string> _escrever;

    /// <summary>The last request's number, 0 when none was sent.</summary>
    public int CodigoLaudo { get; private set; }
    public DateTime? DataHoraParecer { get; private set; }

    public static AnaliseProcede ObterAnaliseVeiculoProcede(NumeroPlaca placa, Action<string> escrever)
    {
      var analise = new AnaliseProcede { _placa = placa, _escrever = escrever };
      analise.Atualizar(ServicoAnaliseProcede.Obter(placa));
      return analise;
    }

    void Atualizar(SolicitacaoProcede solicitacao)
    {
      CodigoLaudo = solicitacao?.CodigoLaudo ?? 0;
      DataHoraParecer = solicitacao?.DataHoraParecer;
      _escrever?.Invoke(solicitacao == null ? "Nenhuma análise enviada."
        : solicitacao.DataHoraParecer == null ? "Análise " + solicitacao.CodigoLaudo + " enviada em " + solicitacao.DataHoraEnvio.ToString("dd/MM/yyyy HH:mm") + ", aguardando parecer."
        : solicitacao.Parecer);
    }

    public void ObterParecer()
    {
      if (CodigoLaudo == 0)
        throw new NegocioException("Nenhuma análise enviada para a placa " + _placa + ".");
      try
      {
        Atualizar(ServicoAnaliseProcede.ObterParecer(CodigoLaudo));
      }
      catch (InvalidOperationException ex)
      {
        throw new NegocioException(ex.Message);
      }
    }

    /// <summary>Sends the report's plate, chassi, RENAVAM, engine and make/model for analysis.</summary>
    public void Analisar(InspecaoLaudo inspecao)
    {
      Atualizar(ServicoAnaliseProcede.Analisar(inspecao.Placa, inspecao.Chassi.Valor, inspecao.Renavam, inspecao.Motor, inspecao.Marca?.Nome));
    }

    public void Dispose()
    {
      _escrever = null;
    }
  }
}
