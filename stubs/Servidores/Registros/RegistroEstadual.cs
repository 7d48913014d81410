// Stand-in for what the two state registries' web services (SISCSV and DETRAN-BA SCLV) have in common:
// vehicle validation, BIN lookups, report submission, search, PDFs, cancellation and brand/model patterns.
using System;
using System.Collections.Generic;
using System.Linq;

namespace StandIns.Registros
{
  public abstract class RegistroEstadual
  {
    public const int Sucesso = 0, NaoEncontrado = 1, MotorDivergente = 1130;
    private const string Veiculos = "veiculos.xml", Marcas = "marcas.xml";
    private readonly string _nome, _laudos, _tentativas;

    protected RegistroEstadual(string prefixo, string nome)
    {
      _nome = nome;
      _laudos = prefixo + "-laudos.xml";
      _tentativas = prefixo + "-tentativas.xml";
    }

    // Adds the vehicle to the vehicle base, replacing the one with the same RENAVAM or chassi.
    public static void SalvarVeiculo(VeiculoRegistro veiculo)
    {
      Armazem.Alterar<VeiculoRegistro, VeiculoRegistro>(Veiculos, lista =>
      {
        lista.RemoveAll(v => Mesmo(v.Renavam, veiculo.Renavam) || Mesmo(v.Chassi, veiculo.Chassi));
        return Adicionar(lista, veiculo);
      });
    }

    public ValidacaoVeiculo ValidarVeiculo(string placa, string chassi)
    {
      VeiculoRegistro veiculo = Armazem.Ler<VeiculoRegistro>(Veiculos).FirstOrDefault(v => Mesmo(v.Placa, placa) || Mesmo(v.Chassi, chassi));
      LaudoRegistro ultimo = Armazem.Ler<LaudoRegistro>(_laudos)
        .LastOrDefault(l => l.Situacao == LaudoRegistro.Emitido && (Mesmo(l.Placa, placa) || Mesmo(l.Chassi, chassi)));
      var validacao = new ValidacaoVeiculo
      {
        Bloqueado = veiculo != null && veiculo.Bloqueado,
        NaoConforme = ultimo != null && !ultimo.Conforme,
        Mensagem = veiculo?.Restricao ?? ""
      };
      if (validacao.Bloqueado)
        validacao.Mensagem = "Veículo bloqueado. " + validacao.Mensagem;
      if (validacao.NaoConforme)
        validacao.Mensagem = (validacao.Mensagem + " Veículo reprovado no laudo " + ultimo.Numero + "-" + ultimo.Digito +
          " de " + ultimo.DataHoraEmissao.ToString("dd/MM/yyyy") + ".").Trim();
      return validacao;
    }

    // Records the attempt (code 1 not found, 1130 engine differs from the base) and answers the vehicle's data.
    protected ConsultaBIN Consultar(string renavam, string uf, string motor)
    {
      VeiculoRegistro veiculo = Veiculo(renavam, uf);
      int codigo = veiculo == null ? NaoEncontrado
        : !string.IsNullOrWhiteSpace(motor) && Chave(motor) != Chave(veiculo.Motor) ? MotorDivergente : Sucesso;
      int numero = Armazem.Alterar<TentativaConsulta, int>(_tentativas, lista =>
        Adicionar(lista, new TentativaConsulta { Numero = Armazem.Proximo(lista, t => t.Numero), Data = DateTime.Now, Renavam = renavam, UF = uf, CodRetorno = codigo }).Numero);
      if (veiculo == null)
        throw new RegistroException("Veículo de RENAVAM " + renavam + (uf == null ? "" : " (UF " + uf + ")") + " não encontrado na base do " + _nome + ".");
      return new ConsultaBIN { NumeroConsulta = numero, Veiculo = veiculo, Chassi = veiculo.Chassi, Motor = veiculo.Motor };
    }

    // The vehicle of a successful lookup, as the base holds it now; null when the lookup is unknown or failed.
    public ConsultaBIN ObterConsulta(int numeroConsulta)
    {
      TentativaConsulta tentativa = Armazem.Ler<TentativaConsulta>(_tentativas).FirstOrDefault(t => t.Numero == numeroConsulta && t.CodRetorno != NaoEncontrado);
      VeiculoRegistro veiculo = tentativa == null ? null : Veiculo(tentativa.Renavam, tentativa.UF);
      return veiculo == null ? null : new ConsultaBIN { NumeroConsulta = numeroConsulta, Veiculo = veiculo, Chassi = veiculo.Chassi, Motor = veiculo.Motor };
    }

    // Every attempt on the RENAVAM of the given lookup.
    public List<TentativaConsulta> ListarTentativas(int numeroConsulta)
    {
      List<TentativaConsulta> tentativas = Armazem.Ler<TentativaConsulta>(_tentativas);
      TentativaConsulta consulta = tentativas.FirstOrDefault(t => t.Numero == numeroConsulta);
      return consulta == null ? new List<TentativaConsulta>() : tentativas.Where(t => Mesmo(t.Renavam, consulta.Renavam)).ToList();
    }

    public List<TentativaConsulta> ListarTentativas(string renavam)
    {
      return Armazem.Ler<TentativaConsulta>(_tentativas).Where(t => Mesmo(t.Renavam, renavam)).ToList();
    }

    // Numbers the report (9 digits and a mod 11 check digit), issues it and answers its PDF.
    public RetornoEnvio EnviarLaudo(LaudoRegistro laudo)
    {
      if (string.IsNullOrWhiteSpace(laudo.Placa) && string.IsNullOrWhiteSpace(laudo.Chassi))
        throw new RegistroException("O laudo deve informar a placa ou o chassi do veículo.");
      ValidacaoVeiculo validacao = ValidarVeiculo(laudo.Placa, laudo.Chassi);
      if (validacao.Bloqueado)
        throw new RegistroException("Laudo recusado pelo " + _nome + ": " + validacao.Mensagem);
      return Armazem.Alterar<LaudoRegistro, RetornoEnvio>(_laudos, lista =>
      {
        laudo.Numero = Armazem.Proximo(lista, l => int.Parse(l.Numero)).ToString("D9");
        laudo.Digito = Digito(laudo.Numero);
        laudo.Situacao = LaudoRegistro.Emitido;
        laudo.DataHoraEmissao = DateTime.Now;
        laudo.Anexo = laudo.Fotos == null || laudo.Fotos.Count == 0 ? null : DocumentoPdf.Imagens(laudo.Fotos);
        laudo.Pdf = DocumentoPdf.Texto(Linhas(laudo));
        lista.Add(laudo);
        return new RetornoEnvio { Numero = laudo.Numero, Digito = laudo.Digito, Pdf = laudo.Pdf };
      });
    }

    // Reports issued between the two dates (inclusive), of the plate when one is given.
    public List<LaudoRegistro> Buscar(string placa, DateTime inicio, DateTime fim)
    {
      return Armazem.Ler<LaudoRegistro>(_laudos).Where(l => Filtro(l.Placa, placa)
        && l.DataHoraEmissao.Date >= inicio.Date && l.DataHoraEmissao.Date <= fim.Date).ToList();
    }

    // The whole report as the registry keeps it (the digit is checked when given).
    public LaudoRegistro ObterLaudo(string numero, int? digito = null)
    {
      return Localizar(Armazem.Ler<LaudoRegistro>(_laudos), numero, digito);
    }

    public byte[] ObterPdf(string numero, int digito)
    {
      return ObterLaudo(numero, digito).Pdf;
    }

    // The photo annex, null when the report was sent without photos.
    public byte[] ObterAnexo(string numero, int digito)
    {
      return ObterLaudo(numero, digito).Anexo;
    }

    public void Cancelar(string numero, int digito, int motivo, string observacao)
    {
      Armazem.Alterar<LaudoRegistro, LaudoRegistro>(_laudos, lista =>
      {
        LaudoRegistro laudo = Localizar(lista, numero, digito);
        if (laudo.Situacao == LaudoRegistro.Cancelado)
          throw new RegistroException("O laudo " + laudo.Numero + "-" + laudo.Digito + " já está cancelado.");
        laudo.Situacao = LaudoRegistro.Cancelado;
        laudo.MotivoCancelamento = motivo;
        laudo.ObservacaoCancelamento = observacao;
        laudo.DataHoraCancelamento = DateTime.Now;
        laudo.Pdf = DocumentoPdf.Texto(Linhas(laudo));
        return laudo;
      });
    }

    // The last report in force for the plate, or null.
    public LaudoRegistro UltimoLaudo(string placa)
    {
      return Armazem.Ler<LaudoRegistro>(_laudos).LastOrDefault(l => l.Situacao == LaudoRegistro.Emitido && Mesmo(l.Placa, placa));
    }

    // Reports in force issued today by the ECV, for the plate or chassi when either is given.
    public List<LaudoRegistro> LaudosHoje(string cnpjEcv, string placa, string chassi)
    {
      bool todos = string.IsNullOrWhiteSpace(placa) && string.IsNullOrWhiteSpace(chassi);
      return Armazem.Ler<LaudoRegistro>(_laudos).Where(l => l.Situacao == LaudoRegistro.Emitido && l.DataHoraEmissao.Date == DateTime.Today
        && Filtro(l.CnpjEcv, cnpjEcv) && (todos || Mesmo(l.Placa, placa) || Mesmo(l.Chassi, chassi))).ToList();
    }

    // Brand/model patterns whose brand contains the given text (all of them for an empty text).
    public List<MarcaModelo> ListarMarcaModelo(string marca)
    {
      return Armazem.Ler<MarcaModelo>(Marcas).Where(m => (m.Marca ?? "").IndexOf(marca ?? "", StringComparison.OrdinalIgnoreCase) >= 0).ToList();
    }

    protected static bool Mesmo(string valor, string outro)
    {
      return Chave(valor) != "" && Chave(valor) == Chave(outro);
    }

    protected static bool Filtro(string valor, string filtro)
    {
      return string.IsNullOrWhiteSpace(filtro) || Mesmo(valor, filtro);
    }

    protected static T Adicionar<T>(List<T> lista, T item)
    {
      lista.Add(item);
      return item;
    }

    private static string Chave(string valor)
    {
      return new string((valor ?? "").Where(char.IsLetterOrDigit).Select(char.ToUpperInvariant).ToArray());
    }

    private static VeiculoRegistro Veiculo(string renavam, string uf)
    {
      return Armazem.Ler<VeiculoRegistro>(Veiculos).FirstOrDefault(v => Mesmo(v.Renavam, renavam) && Filtro(v.UF, uf));
    }

    private static LaudoRegistro Localizar(List<LaudoRegistro> lista, string numero, int? digito)
    {
      string chave = (numero ?? "").Trim().PadLeft(9, '0');
      return lista.FirstOrDefault(l => l.Numero == chave && (digito == null || l.Digito == digito))
        ?? throw new RegistroException("Laudo " + chave + (digito == null ? "" : "-" + digito) + " não encontrado.");
    }

    // Mod 11 with weights 2 to 9 from the right; remainders giving 10 or 11 become 0.
    private static int Digito(string numero)
    {
      int soma = 0, peso = 2;
      for (int i = numero.Length - 1; i >= 0; i--, peso = peso == 9 ? 2 : peso + 1)
        soma += (numero[i] - '0') * peso;
      int digito = 11 - soma % 11;
      return digito >= 10 ? 0 : digito;
    }

    private List<string> Linhas(LaudoRegistro laudo)
    {
      var linhas = new List<string> { _nome, "Laudo de vistoria nº " + laudo.Numero + "-" + laudo.Digito, "" };
      void Linha(string nome, object valor) => linhas.Add(nome + ": " + valor);
      Linha("Situação", laudo.Situacao == LaudoRegistro.Emitido ? "Emitido" : "Cancelado");
      Linha("Emissão", laudo.DataHoraEmissao.ToString("dd/MM/yyyy HH:mm:ss"));
      Linha("CNPJ da ECV", laudo.CnpjEcv);
      Linha("Vistoriador", laudo.CodigoVistoriador);
      Linha("Tipo de inspeção", laudo.TipoInspecao);
      Linha("Data da inspeção", laudo.DataInspecao.ToString("dd/MM/yyyy HH:mm"));
      Linha("Placa", laudo.Placa);
      Linha("Chassi", laudo.Chassi);
      Linha("RENAVAM", laudo.Renavam);
      Linha("Motor", laudo.Motor);
      Linha("Proprietário", laudo.Proprietario);
      Linha("CPF/CNPJ", laudo.CpfCnpj);
      Linha("Resultado", laudo.Conforme ? "Conforme" : "Não conforme");
      Linha("Observação", laudo.Observacao);
      foreach (Campo campo in laudo.Campos ?? new List<Campo>())
        Linha(campo.Nome, campo.Valor);
      if (laudo.Situacao == LaudoRegistro.Cancelado)
        Linha("Cancelado em", laudo.DataHoraCancelamento?.ToString("dd/MM/yyyy HH:mm:ss") + " - motivo " + laudo.MotivoCancelamento + ": " + laudo.ObservacaoCancelamento);
      return linhas;
    }
  }
}
