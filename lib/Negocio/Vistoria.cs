using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using StandIns.Analise;
using ZenvaTro.OIC.Uteis;
using ZenvaTro.OIC.Uteis.exception;

namespace ZenvaTro.OIC.Negocio
{
  /// <summary>The analysis of a plate's inspection on the analysis service: pre-reports, chat and verdict.
  /// Changes reach the form through the situation and chat callbacks.</summary>
  public class Vistoria : IDisposable
  {
    AnaliseVistoria _analise;
    Action<Vistoria, string, bool> _situacao;
    Action<string> _chat;
    int _mensagensLidas;
    string _estado;

    /// <summary>The analysis number, 0 while no pre-report was sent.</summary>
    public int Codigo => _analise.PreLaudos.Count == 0 ? 0 : _analise.Codigo;
    public bool? Aprovado => _analise.Aprovado;
    public string Resultado => _analise.Resultado;
    /// <summary>Key into Enums.SituacoesAnaliseVistoria().</summary>
    public int Situacao => _analise.Situacao;
    public List<PreLaudo> PreLaudos => _analise.PreLaudos.Select(Converter).ToList();

    /// <summary>Grid rows: number, date/time, analysed.</summary>
    public IList PreLaudosCabecalho =>
      _analise.PreLaudos.Select(p => new { p.Numero, p.DataHora, Analisado = p.Analisado ? "Sim" : "Não" }).ToList();

    static T Chamar<T>(Func<T> chamada)
    {
      try
      {
        return chamada();
      }
      catch (Exception ex) when (ex is InvalidOperationException || ex is ArgumentException)
      {
        throw new NegocioException(ex.Message);
      }
    }

    public static bool ObterDisponibilidade()
    {
      return ServicoAnaliseVistoria.Disponivel();
    }

    /// <summary>The plate's analysis (opened when there is none); the callbacks receive its situation and the chat so far.</summary>
    public static Vistoria ObterVistoria(NumeroPlaca placa, Action<Vistoria, string, bool> situacao, Action<string> chat)
    {
      var vistoria = new Vistoria { _situacao = situacao, _chat = chat };
      vistoria._analise = Chamar(() => ServicoAnaliseVistoria.ObterOuCriar(placa));
      vistoria.Notificar();
      return vistoria;
    }

    /// <summary>Reads the analysis again and reports what changed.</summary>
    public void RecebeVistoriaAtualizada()
    {
      _analise = Chamar(() => ServicoAnaliseVistoria.ObterOuCriar(_analise.Placa));
      Notificar();
    }

    void Notificar()
    {
      string estado = _analise.Situacao + "|" + _analise.PreLaudos.Count + "|" + _analise.Resultado;
      if (estado != _estado)
      {
        _estado = estado;
        string mensagem = _analise.PreLaudos.Count == 0 ? "Nenhum pré-laudo enviado!"
          : "Análise " + _analise.Codigo + ": " + Enums.Enums.SituacoesAnaliseVistoria()[_analise.Situacao] + ". " + _analise.Resultado;
        _situacao?.Invoke(this, mensagem, _analise.Situacao != AnaliseVistoria.EmAnalise);
      }
      foreach (MensagemChat mensagem in _analise.Mensagens.Skip(_mensagensLidas))
        _chat?.Invoke(mensagem.ToString());
      _mensagensLidas = _analise.Mensagens.Count;
    }

    /// <summary>Sends a pre-report: the movement's rear, chassi and engine photos and the report's plate, chassi and engine.</summary>
    public void Analisar(InspecaoLaudo inspecao)
    {
      InspecaoMovelLaudo movimento = inspecao.InspecaoMovelLaudo;
      Chamar(() => ServicoAnaliseVistoria.EnviarPreLaudo(_analise.Codigo, Foto(movimento.FotoTraseira), Foto(movimento.FotoChassi),
        Foto(movimento.FotoMotor), inspecao.Chassi.Valor, inspecao.Motor, inspecao.Placa));
      RecebeVistoriaAtualizada();
    }

    // The placeholder shown for a missing photo is not sent.
    static byte[] Foto(Image foto)
    {
      return foto == Properties.Resources.no_image ? null : Imagem.ImageToBytes(foto);
    }

    public void EnviaMensagem(string mensagem, InspecaoLaudo inspecao)
    {
      if (new NumeroPlaca(inspecao.Placa).Valor != _analise.Placa)
        throw new NegocioException("A análise " + _analise.Codigo + " é da placa " + _analise.Placa + ".");
      _analise = Chamar(() => ServicoAnaliseVistoria.EnviarMensagem(_analise.Codigo, mensagem));
      Notificar();
    }

    /// <summary>Records at the service the situation the report reached at the registry.</summary>
    public void SalvarDENATRAN(int situacao)
    {
      Chamar(() =>
      {
        ServicoAnaliseVistoria.SalvarDENATRAN(_analise.Codigo, situacao);
        return true;
      });
    }

    /// <summary>The pre-report with this number, or null.</summary>
    public PreLaudo ObterPreLaudo(int numero)
    {
      PreLaudoVistoria preLaudo = Chamar(() => ServicoAnaliseVistoria.ObterPreLaudo(_analise.Codigo, numero));
      return preLaudo == null ? null : Converter(preLaudo);
    }

    static PreLaudo Converter(PreLaudoVistoria p)
    {
      return new PreLaudo
      {
        FotoTraseira = p.FotoTraseira, FotoChassi = p.FotoChassi, FotoMotor = p.FotoMotor,
        AvaliacoesTraseira = p.AvaliacoesTraseira, AvaliacoesChassi = p.AvaliacoesChassi, AvaliacoesMotor = p.AvaliacoesMotor,
        ResultadoTraseira = p.ResultadoTraseira, ResultadoChassi = p.ResultadoChassi, ResultadoMotor = p.ResultadoMotor,
        AprovadoTraseira = p.AprovadoTraseira, AprovadoChassi = p.AprovadoChassi, AprovadoMotor = p.AprovadoMotor
      };
    }

    /// <summary>Stops the callbacks: the form that gave them is closing.</summary>
    public void Dispose()
    {
      _situacao = null;
      _chat = null;
    }
  }
}
