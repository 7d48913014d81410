using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using StandIns.Registros;
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Uteis.exception;
using static ZenvaTro.OIC.Servicos.ChamadaRegistro;

namespace ZenvaTro.OIC.Servicos.UGC
{
  /// <summary>Calls to the DETRAN-BA (SCLV) web service and its fee-payment service; their errors come back as NegocioException.</summary>
  public static class WSEnvioUGC
  {
    static readonly DetranBA Detran = new DetranBA();

    /// <summary>Inspection type (1, 18, 21...) of the app inspection the movement came from.</summary>
    public static int ObterCodTipoInspecaoMovel(int codOriginal)
    {
      return Chamar(() => Detran.ObterTipoInspecao(codOriginal));
    }

    /// <summary>The vehicle of a BIN lookup as the base holds it now; null when the lookup failed or is unknown.</summary>
    public static ConsultaVeiculo ObterConsultaVeiculo(int numeroConsultaBin)
    {
      ConsultaBIN consulta = Chamar(() => Detran.ObterConsulta(numeroConsultaBin));
      return consulta == null ? null : new ConsultaVeiculo { Chassi = consulta.Chassi, Motor = consulta.Motor };
    }

    public static StatusFilmagem BuscarStatusFilmagem(int codOriginal)
    {
      return Chamar(() => Detran.BuscarStatusFilmagem(codOriginal));
    }

    /// <summary>The inspections captured by the phone app for the plate and/or chassi (both empty: all).</summary>
    public static List<InspecaoApp> ListarInspecoesApp(string placa, string chassi)
    {
      return Chamar(() => Detran.ListarInspecoesApp(placa, chassi));
    }

    /// <summary>Every lookup attempt on the RENAVAM of the given lookup (CodRetorno 1130: engine differs from the base).</summary>
    public static List<TentativaConsulta> ListaTentativaConsultaRENAVAMSCLV(int numeroConsultaBin)
    {
      return Chamar(() => Detran.ListarTentativas(numeroConsultaBin));
    }

    public static RetornoPagarTaxa PagarTaxa(int taxaId, List<int> codServicos)
    {
      RetornoPagamento retorno = Chamar(() => Pagamento.PagarTaxa(taxaId, codServicos));
      return new RetornoPagarTaxa { Retorno = retorno, MensagemRetorno = retorno.Mensagem };
    }

    /// <summary>BIN lookup by RENAVAM; the typed engine is compared with the base's and the attempt recorded.</summary>
    public static ConsultaBIN ConsultarBIN(string renavam, string siglaUF, string motor)
    {
      return Chamar(() => Detran.ConsultarBIN(renavam, siglaUF, motor));
    }

    /// <summary>Sends the report; the DETRAN numbers it and answers its PDF.</summary>
    public static RetornoEnvio EnviarLaudo(InspecaoLaudoSCLV inspecao, bool enviaAceite)
    {
      var laudo = new LaudoRegistro
      {
        Placa = inspecao.Placa.Valor,
        Chassi = inspecao.Chassi.Valor,
        Renavam = inspecao.Renavam,
        Motor = inspecao.Motor,
        CpfCnpj = string.IsNullOrEmpty(inspecao.CPF) ? inspecao.CNPJ : inspecao.CPF,
        Proprietario = inspecao.Proprietario,
        TipoInspecao = inspecao.InspecaoMovelLaudo.CodTipoInspecaoMovel,
        DataInspecao = inspecao.DataInspecao,
        Conforme = inspecao.Conforme,
        Observacao = inspecao.Observacao,
        CnpjEcv = Orgao.Instancia.CNPJ,
        CodigoVistoriador = inspecao.Vistoriador.NumeroDENATRAN.GetValueOrDefault(),
        Campos = Campos(inspecao, enviaAceite),
        Fotos = inspecao.InspecaoMovelLaudo.Fotos.Select(f => f.Foto).Concat(inspecao.InspecaoMovelLaudo.FotosExtra.Select(f => f.Foto)).ToList()
      };
      return Chamar(() => Detran.EnviarLaudo(laudo));
    }

    /// <summary>Reports in force the ECV issued today for the plate or chassi.</summary>
    public static List<LaudoRegistro> BuscarLaudosHoje(string placa, string chassi)
    {
      return Chamar(() => Detran.LaudosHoje(Orgao.Instancia.CNPJ, placa, chassi));
    }

    /// <summary>This ECV's reports issued in the period, of the plate when one is given.</summary>
    public static List<LaudoRegistro> Buscar(string placa, DateTime inicio, DateTime fim)
    {
      string cnpj = Digitos(Orgao.Instancia.CNPJ);
      return Chamar(() => Detran.Buscar(placa, inicio, fim)).Where(l => Digitos(l.CnpjEcv) == cnpj).ToList();
    }

    /// <summary>The whole report as the DETRAN keeps it (the digit is checked when given).</summary>
    public static LaudoRegistro ObterLaudo(string numero, int? digito = null)
    {
      return Chamar(() => Detran.ObterLaudo(numero, digito));
    }

    public static byte[] ObterPdf(string numero, int digito)
    {
      return Chamar(() => Detran.ObterPdf(numero, digito));
    }

    public static void CancelarLaudo(string numero, int digito, int motivo, string observacao)
    {
      Chamar(() =>
      {
        Detran.Cancelar(numero, digito, motivo, observacao);
        return true;
      });
    }

    public static List<MarcaModelo> ListarMarcaModelo(string marca)
    {
      return Chamar(() => Detran.ListarMarcaModelo(marca));
    }

    public static StandIns.Registros.Taxa CriarTaxa(string chassi, string cnpj, List<int> codServicos, decimal valor)
    {
      return Chamar(() => Detran.CriarTaxa(chassi, cnpj, codServicos, valor));
    }

    public static List<StandIns.Registros.Taxa> ListarTaxas(string cnpj, string chassi)
    {
      return Chamar(() => Detran.ListarTaxas(cnpj, chassi));
    }

    /// <summary>Inspection orders of the chassi for the inspection type.</summary>
    public static List<Pedido> ListarPedidos(string chassi, int codTipoInspecaoMovel, string cnpj)
    {
      return Chamar(() => Detran.ListarPedidos(cnpj, chassi).Where(p => p.Tipo == codTipoInspecaoMovel).ToList());
    }

    // The report data the DETRAN has no field of its own for.
    static List<Campo> Campos(InspecaoLaudoSCLV i, bool enviaAceite)
    {
      var campos = new List<Campo>();
      void Campo(string nome, object valor)
      {
        if (valor != null && valor.ToString() != "")
          campos.Add(new Campo { Nome = nome, Valor = Convert.ToString(valor, CultureInfo.GetCultureInfo("pt-BR")) });
      }
      Campo("RG", i.RG);
      Campo("Endereço", string.Join(", ", new[] { i.Endereco, i.NumeroEndereco, i.ComplementoEndereco, i.Bairro }.Where(t => !string.IsNullOrEmpty(t))));
      Campo("CEP", i.CEP);
      Campo("Município", i.MunicipioProprietario == null ? null : i.MunicipioProprietario.Nome + "/" + i.MunicipioProprietario.UF?.Sigla);
      Campo("Telefone", i.Telefone);
      Campo("E-mail", i.Email);
      Campo("Marca/Modelo", i.Marca?.Nome);
      Campo("Tipo", i.Tipo?.Nome);
      Campo("Espécie", i.Especie?.Nome);
      Campo("Carroçaria", i.Carrocaria?.Nome);
      Campo("Categoria", i.CategoriaVeiculo?.Nome);
      Campo("Combustível", i.Combustivel?.Nome);
      Campo("Cor", i.Cor?.Nome);
      Campo("UF do veículo", i.UFVeiculo?.Sigla);
      Campo("Ano de fabricação", i.AnoFabricacao);
      Campo("Ano do modelo", i.AnoModelo);
      Campo("Potência", i.Potencia);
      Campo("Cilindrada", i.Cilindrada);
      Campo("Passageiros", i.CapacidadePassageiros);
      Campo("Capacidade de carga", i.CapacidadeCarga);
      Campo("PBT", i.PBT);
      Campo("CMT", i.CMT);
      Campo("Eixos", i.QuantidadeEixos);
      Campo("Quilometragem", i.Quilometragem);
      Campo("Lacre", i.Lacre);
      Campo("Origem do chassi", i.OrigemChassi);
      Campo("Origem do motor", i.OrigemMotor);
      Campo("Para-brisa trincado", i.ParabrisaTrincado ? "Sim" : "Não");
      Campo("Apontamento de placa e lacre", i.ApontamentoVistoria?.Descricao);
      Campo("Serviços", string.Join(", ", i.Servicos.Select(s => s.Codigo + " " + s.Nome)));
      Campo("Taxa", i.TaxaId == 0 ? null : (object)i.TaxaId);
      Campo("Pedido", i.NumeroPedido);
      Campo("Validade", i.DataVencimento.ToString("dd/MM/yyyy"));
      Campo("Ordem de serviço", i.NumeroOS);
      Campo("Consulta BIN", i.NumeroConsultaBIN);
      Campo("Aceite", enviaAceite ? "Sim" : "Não");
      foreach (CondicaoVistoria condicao in (i.Condicoes ?? new List<CondicaoVistoria>()).Where(c => c.Resultado == CondicaoVistoria.EnResultado.Nao))
        Campo("Reprovado " + condicao.CodGrupo + "." + condicao.CodItem, condicao.Descricao);
      return campos;
    }
  }
}
