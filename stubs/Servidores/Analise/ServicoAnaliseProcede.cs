// Stand-in for the remote vehicle-data analysis service ("Procede"): requests per plate and a verdict worked out from the data sent;
// kept in solicitacoes-procede.xml in the data folder.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace StandIns.Analise
{
  public static class ServicoAnaliseProcede
  {
    const string Arquivo = "solicitacoes-procede.xml";
    static readonly object _trava = new object();

    public static SolicitacaoProcede Obter(string placa)
    {
      string chave = ServicoAnaliseVistoria.Normalizar(placa);
      lock (_trava)
        return Ler().Where(s => s.Placa == chave).OrderByDescending(s => s.CodigoLaudo).FirstOrDefault();
    }

    public static SolicitacaoProcede Analisar(string placa, string chassi, string renavam, string motor, string marcaModelo)
    {
      lock (_trava)
      {
        List<SolicitacaoProcede> solicitacoes = Ler();
        var solicitacao = new SolicitacaoProcede
        {
          CodigoLaudo = solicitacoes.Select(s => s.CodigoLaudo).DefaultIfEmpty().Max() + 1,
          Placa = ServicoAnaliseVistoria.Normalizar(placa),
          Chassi = ServicoAnaliseVistoria.Normalizar(chassi),
          Renavam = (renavam ?? string.Empty).Trim(),
          Motor = (motor ?? string.Empty).Trim(),
          MarcaModelo = (marcaModelo ?? string.Empty).Trim(),
          DataHoraEnvio = DateTime.Now
        };
        solicitacoes.Add(solicitacao);
        Pasta.Gravar(Arquivo, solicitacoes);
        return solicitacao;
      }
    }

    public static SolicitacaoProcede ObterParecer(int codigoLaudo)
    {
      lock (_trava)
      {
        List<SolicitacaoProcede> solicitacoes = Ler();
        SolicitacaoProcede s = solicitacoes.FirstOrDefault(x => x.CodigoLaudo == codigoLaudo);
        if (s == null)
          throw new InvalidOperationException("Solicitação " + codigoLaudo + " não encontrada.");
        if (s.DataHoraParecer == null)
        {
          var faltas = new List<string>();
          if (!ServicoAnaliseVistoria.PadraoPlaca.IsMatch(s.Placa)) faltas.Add("placa inválida");
          if (!ServicoAnaliseVistoria.PadraoChassi.IsMatch(s.Chassi)) faltas.Add("chassi sem 17 caracteres válidos");
          if (!Regex.IsMatch(s.Renavam, "^[0-9]{9,11}$")) faltas.Add("RENAVAM inválido");
          if (s.Motor.Length == 0) faltas.Add("motor não informado");
          if (s.MarcaModelo.Length == 0) faltas.Add("marca/modelo não informado");
          s.DataHoraParecer = DateTime.Now;
          s.Favoravel = faltas.Count == 0;
          s.Parecer = faltas.Count == 0 ? "Favorável: dados do veículo completos." : "Desfavorável: " + string.Join(", ", faltas) + ".";
          Pasta.Gravar(Arquivo, solicitacoes);
        }
        return s;
      }
    }

    static List<SolicitacaoProcede> Ler()
    {
      return Pasta.Ler<List<SolicitacaoProcede>>(Arquivo) ?? new List<SolicitacaoProcede>();
    }
  }
}
