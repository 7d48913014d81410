// Stand-in for the remote vehicle-inspection analysis service ("Occhio"): one analysis per plate, pre-reports judged from the photos
// and numbers sent, chat with an analyst and the registry outcome; kept in analises-vistoria.xml in the data folder.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace StandIns.Analise
{
  public static class ServicoAnaliseVistoria
  {
    internal static readonly Regex PadraoPlaca = new Regex("^[A-Z]{3}[0-9][A-Z0-9][0-9]{2}$");
    internal static readonly Regex PadraoChassi = new Regex("^[A-HJ-NPR-Z0-9]{17}$");
    static readonly Regex PadraoMotor = new Regex(@"^[A-Z0-9.*\-]{3,}$");
    static readonly string[] NomesSituacao = { "", "aguardando pré-laudo", "em análise", "concluída" };
    const string ArquivoAnalises = "analises-vistoria.xml";
    static readonly object _trava = new object();
    static bool _disponivel = true;

    public static RegraServico ObterRegra()
    {
      return Pasta.Ler<RegraServico>("regra.xml");
    }

    public static bool Disponivel()
    {
      return _disponivel;
    }

    public static void DefinirDisponivel(bool disponivel)
    {
      _disponivel = disponivel;
    }

    public static AnaliseVistoria ObterOuCriar(string placa)
    {
      VerificarDisponivel();
      string chave = Normalizar(placa);
      if (chave.Length == 0)
        throw new ArgumentException("Placa não informada.", nameof(placa));
      lock (_trava)
      {
        List<AnaliseVistoria> analises = Ler();
        AnaliseVistoria analise = analises.FirstOrDefault(a => a.Placa == chave);
        if (analise == null)
        {
          analise = new AnaliseVistoria { Codigo = analises.Select(a => a.Codigo).DefaultIfEmpty().Max() + 1, Placa = chave, Situacao = AnaliseVistoria.Aguardando, Resultado = "Nenhum pré-laudo enviado" };
          analises.Add(analise);
          Pasta.Gravar(ArquivoAnalises, analises);
        }
        return analise;
      }
    }

    public static PreLaudoVistoria EnviarPreLaudo(int codigo, byte[] fotoTraseira, byte[] fotoChassi, byte[] fotoMotor, string chassi, string motor, string placa)
    {
      var pre = new PreLaudoVistoria { DataHora = DateTime.Now, Analisado = true, Placa = Normalizar(placa), Chassi = Normalizar(chassi), Motor = Normalizar(motor), FotoTraseira = fotoTraseira, FotoChassi = fotoChassi, FotoMotor = fotoMotor };
      Alterar(codigo, a =>
      {
        pre.Numero = a.PreLaudos.Select(p => p.Numero).DefaultIfEmpty().Max() + 1;
        pre.AprovadoTraseira = Avaliar(fotoTraseira, pre.AvaliacoesTraseira, "Placa", pre.Placa, PadraoPlaca.IsMatch(pre.Placa) && pre.Placa == a.Placa, "deve ser a placa " + a.Placa + " (AAA9999 ou AAA9A99)");
        pre.AprovadoChassi = Avaliar(fotoChassi, pre.AvaliacoesChassi, "Chassi", pre.Chassi, PadraoChassi.IsMatch(pre.Chassi), "o VIN tem 17 caracteres, sem I, O e Q");
        pre.AprovadoMotor = Avaliar(fotoMotor, pre.AvaliacoesMotor, "Motor", pre.Motor, PadraoMotor.IsMatch(pre.Motor), "informe ao menos 3 letras ou dígitos");
        pre.ResultadoTraseira = pre.AprovadoTraseira.Value ? "Aprovado" : "Reprovado";
        pre.ResultadoChassi = pre.AprovadoChassi.Value ? "Aprovado" : "Reprovado";
        pre.ResultadoMotor = pre.AprovadoMotor.Value ? "Aprovado" : "Reprovado";
        var reprovados = new List<string>();
        if (!pre.AprovadoTraseira.Value) reprovados.Add("traseira");
        if (!pre.AprovadoChassi.Value) reprovados.Add("chassi");
        if (!pre.AprovadoMotor.Value) reprovados.Add("motor");
        a.PreLaudos.Add(pre);
        a.Situacao = AnaliseVistoria.Concluida;
        a.Aprovado = reprovados.Count == 0;
        a.Resultado = reprovados.Count == 0 ? "Aprovado" : "Reprovado: " + string.Join(", ", reprovados);
        a.Mensagens.Add(DoAnalista("Pré-laudo " + pre.Numero + " analisado. Resultado: " + a.Resultado + "."));
      });
      return pre;
    }

    public static AnaliseVistoria EnviarMensagem(int codigo, string texto)
    {
      if (string.IsNullOrWhiteSpace(texto))
        throw new ArgumentException("Mensagem vazia.", nameof(texto));
      return Alterar(codigo, a =>
      {
        a.Mensagens.Add(new MensagemChat { DataHora = DateTime.Now, Autor = "ECV", Texto = texto.Trim() });
        string situacao = a.PreLaudos.Count == 0 ? "aguardando o envio do pré-laudo"
          : NomesSituacao[a.Situacao] + ", " + a.PreLaudos.Count + " pré-laudo(s), resultado: " + a.Resultado;
        a.Mensagens.Add(DoAnalista("Análise " + a.Codigo + " da placa " + a.Placa + ": " + situacao + "."));
      });
    }

    public static PreLaudoVistoria ObterPreLaudo(int codigo, int numero)
    {
      lock (_trava)
        return Ler().Where(a => a.Codigo == codigo).SelectMany(a => a.PreLaudos).FirstOrDefault(p => p.Numero == numero);
    }

    public static void SalvarDENATRAN(int codigo, int situacao)
    {
      Alterar(codigo, a => a.SituacaoDENATRAN = situacao);
    }

    internal static string Normalizar(string texto)
    {
      return (texto ?? string.Empty).Replace("-", string.Empty).Replace(" ", string.Empty).ToUpperInvariant();
    }

    static bool Avaliar(byte[] foto, List<string> avaliacoes, string campo, string valor, bool valorConfere, string exigencia)
    {
      bool fotoLegivel = false;
      if (foto == null || foto.Length == 0)
        avaliacoes.Add("Foto não enviada.");
      else
        try
        {
          using (var fluxo = new MemoryStream(foto))
          using (Image imagem = Image.FromStream(fluxo))
            avaliacoes.Add("Foto legível (" + imagem.Width + "x" + imagem.Height + ").");
          fotoLegivel = true;
        }
        catch (Exception)
        {
          avaliacoes.Add("Foto ilegível: o arquivo não é uma imagem.");
        }
      avaliacoes.Add(valorConfere ? campo + " " + valor + " confere." : campo + " \"" + valor + "\" não confere: " + exigencia + ".");
      return fotoLegivel && valorConfere;
    }

    static MensagemChat DoAnalista(string texto)
    {
      return new MensagemChat { DataHora = DateTime.Now, Autor = "Analista", Texto = texto };
    }

    static void VerificarDisponivel()
    {
      if (!_disponivel)
        throw new InvalidOperationException("Serviço de análise de laudos indisponível.");
    }

    static List<AnaliseVistoria> Ler()
    {
      return Pasta.Ler<List<AnaliseVistoria>>(ArquivoAnalises) ?? new List<AnaliseVistoria>();
    }

    static AnaliseVistoria Alterar(int codigo, Action<AnaliseVistoria> alteracao)
    {
      VerificarDisponivel();
      lock (_trava)
      {
        List<AnaliseVistoria> analises = Ler();
        AnaliseVistoria analise = analises.FirstOrDefault(a => a.Codigo == codigo);
        if (analise == null)
          throw new InvalidOperationException("Análise " + codigo + " não encontrada.");
        alteracao(analise);
        Pasta.Gravar(ArquivoAnalises, analises);
        return analise;
      }
    }
  }
}
