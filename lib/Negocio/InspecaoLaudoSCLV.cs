using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using StandIns.Registros;
using UGC.Comum.Negocio.Dominio;
using ZenvaTro.OIC.Dados;
using ZenvaTro.OIC.Negocio.Enums;
using ZenvaTro.OIC.Servicos.UGC;
using ZenvaTro.OIC.Uteis.exception;

namespace ZenvaTro.OIC.Negocio
{
  /// <summary>The SCLV report of Bahia, sent to the DETRAN-BA: the owner's full address, services, fee, order and the DENATRAN report made from it.</summary>
  public class InspecaoLaudoSCLV : Inspecao
  {
    // Data of one inspection that a previous inspection of the vehicle must not bring back.
    static readonly HashSet<string> DadosDaInspecaoSCLV = new HashSet<string>
    {
      nameof(Servicos), nameof(ParabrisaTrincado), nameof(ApontamentoVistoria), nameof(Taxa), nameof(TaxaId), nameof(NumeroPedido),
      nameof(NumeroLaudoDENATRAN), nameof(DigitoVerificadorDENATRAN), nameof(SituacaoLaudoDENATRAN)
    };

    Municipio _municipioProprietario;

    public InspecaoLaudoSCLV(InspecaoMovelLaudo movimento) : base(movimento)
    {
      MunicipioProprietario = MunicipioProprietario ?? BuscarMunicipio(Municipio, UF) ?? Orgao.Instancia.Municipio;
    }

    protected override Certificado Certificado => Certificado.SCLV;

    public string RG { get; set; }
    public string NumeroEndereco { get; set; }
    public string ComplementoEndereco { get; set; }

    /// <summary>The owner's municipality; sets Municipio and, when given, UF too.</summary>
    public Municipio MunicipioProprietario
    {
      get { return _municipioProprietario; }
      set
      {
        _municipioProprietario = value;
        Municipio = value?.Nome;
        if (value != null)
          UF = value.UF;
      }
    }

    public UF UFVeiculo { get; set; }
    public int? QuantidadeEixos { get; set; }
    public bool ParabrisaTrincado { get; set; }
    /// <summary>Plate and seal remark; code 1 is none.</summary>
    public ApontamentoVistoria ApontamentoVistoria { get; set; }
    public List<Servico> Servicos { get; set; } = new List<Servico>();

    /// <summary>The DETRAN fee linked to the report; TaxaId is 0 when there is none.</summary>
    public Taxa Taxa { get; set; }
    public int TaxaId { get; set; }
    /// <summary>The DETRAN inspection order the report answers.</summary>
    public int? NumeroPedido { get; set; }

    /// <summary>The DENATRAN (SISCSV) report made from this one.</summary>
    public int? NumeroLaudoDENATRAN { get; set; }
    public int? DigitoVerificadorDENATRAN { get; set; }
    public SituacaoLaudo? SituacaoLaudoDENATRAN { get; set; }

    /// <summary>The inspector's fingerprint that signs the report; set just before sending, never kept locally.</summary>
    [XmlIgnore]
    public string CodigoBinarioBiometriaDedo { get; set; }

    public override OrigemChassi OrigemChassi =>
      ChassiRemarcado ? OrigemChassi.VISUAL : ChassiVestigioAdulteracao ? OrigemChassi.NaoAutorizado : OrigemChassi.Original;

    public override OrigemMotor OrigemMotor =>
      MotorRemarcado ? OrigemMotor.Remarcado : MotorSubstituido ? OrigemMotor.Substituido : MotorVestigioAdulteracao ? OrigemMotor.NaoAutorizado : OrigemMotor.Original;

    /// <summary>Fills the vehicle from the DETRAN-BA BIN lookup of the RENAVAM in the state (the engine typed is checked against it).</summary>
    public void CopiarBIN(string siglaUF)
    {
      if (!NumeroRENAVAM.Validar(Renavam))
        throw new NegocioException("Digite um RENAVAM válido para consultar a BIN.");
      ConsultaBIN consulta = WSEnvioUGC.ConsultarBIN(Renavam, siglaUF, Motor);
      CopiarVeiculo(consulta.Veiculo, consulta.NumeroConsulta);
      UFVeiculo = UF.BuscarTodos().FirstOrDefault(u => u.Sigla == consulta.Veiculo.UF) ?? UFVeiculo;
      QuantidadeEixos = consulta.Veiculo.QuantidadeEixos;
    }

    /// <summary>Sends the report signed by the inspector's fingerprint to the DETRAN-BA; it comes back numbered and issued, and its PDF is returned.</summary>
    public byte[] SalvarUGC(bool enviaAceite)
    {
      if (Vistoriador == null || !Vistoriador.NumeroDENATRAN.HasValue)
        throw new NegocioException("O laudo deve ser assinado por um vistoriador com número DENATRAN.");
      if (string.IsNullOrEmpty(CodigoBinarioBiometriaDedo))
        throw new NegocioException("O laudo deve ser assinado com a biometria do vistoriador.");
      if (InspecaoMovelLaudo.Anexado)
        throw new NegocioException("Movimentos anexados não emitem laudo.");
      // A report opened for editing is sent again only once the DETRAN no longer has it in force.
      if (Situacao == SituacaoLaudo.Emitido && WSEnvioUGC.ObterLaudo(NumeroLaudo).Situacao == LaudoRegistro.Emitido)
        throw new NegocioException("O laudo " + NumeroLaudo + " já foi emitido.");
      if (TaxaId != 0 && !Taxa.Listar(Orgao.Instancia.CNPJ, null).Any(t => t.Id == TaxaId))
        throw new NegocioException("A taxa informada não foi encontrada no DETRAN.");
      RetornoEnvio retorno = WSEnvioUGC.EnviarLaudo(this, enviaAceite);
      NumeroLaudo = retorno.Numero;
      DigitoVerificador = retorno.Digito;
      RegistrarEmissao(true);
      return retorno.Pdf;
    }

    /// <summary>Reports in force the ECV issued today for this vehicle.</summary>
    public List<LaudoCabecalho> BuscarLaudosHoje()
    {
      return WSEnvioUGC.BuscarLaudosHoje(Placa.Valor, Chassi.Valor).Select(Cabecalho).ToList();
    }

    /// <summary>This ECV's SCLV reports issued in the period (of the plate, when it has a value).</summary>
    public static List<LaudoCabecalho> Buscar(NumeroPlaca placa, DateTime inicio, DateTime fim)
    {
      return WSEnvioUGC.Buscar(placa.Valor, inicio, fim).Select(Cabecalho).ToList();
    }

    static LaudoCabecalho Cabecalho(LaudoRegistro l)
    {
      return new LaudoCabecalho
      {
        Numero = l.Numero, DigitoVerificador = l.Digito, Placa = l.Placa, Status = l.Situacao, DataHoraVistoria = l.DataInspecao, DataHoraEmissao = l.DataHoraEmissao
      };
    }

    /// <summary>The report's PDF.</summary>
    public static byte[] ObterLaudo(string numero, int digito)
    {
      return WSEnvioUGC.ObterPdf(numero, digito);
    }

    /// <summary>
    /// The issued report, to be edited and sent again: the movement and the local copy kept at issue (opened as the
    /// movement's draft), with what the DETRAN holds prevailing.
    /// </summary>
    public static InspecaoLaudoSCLV ObterLaudoCompletoEditar(string numero)
    {
      LaudoRegistro laudo = WSEnvioUGC.ObterLaudo(numero);
      if (laudo.Situacao != LaudoRegistro.Emitido)
        throw new NegocioException("O laudo " + laudo.Numero + " está cancelado e não pode ser editado.");
      InspecaoMovelLaudo movimento = InspecaoMovelLaudo.BuscarInspecaoMovelNumeroLaudo(laudo.Numero);
      Banco.Executar("INSERT INTO inspecaorascunho (codinspecaomovel, certificado, datahora, dados) " +
        "SELECT @codigo, certificado, @agora, dados FROM laudolocal WHERE certificado = @certificado AND numero = @numero " +
        "ON CONFLICT (codinspecaomovel, certificado) DO UPDATE SET datahora = EXCLUDED.datahora, dados = EXCLUDED.dados",
        "@codigo", movimento.Codigo, "@agora", DateTime.Now, "@certificado", (int)Certificado.SCLV, "@numero", laudo.Numero);
      return new InspecaoLaudoSCLV(movimento)
      {
        Placa = laudo.Placa,
        Chassi = laudo.Chassi,
        Renavam = laudo.Renavam,
        Motor = laudo.Motor,
        Proprietario = laudo.Proprietario,
        DataInspecao = laudo.DataInspecao,
        Conforme = laudo.Conforme,
        Observacao = laudo.Observacao,
        NumeroLaudo = laudo.Numero,
        DigitoVerificador = laudo.Digito,
        Situacao = Enums.Enums.SiglasUGCSituacaoLaudo()[laudo.Situacao]
      };
    }

    /// <summary>
    /// Cancels the report at the DETRAN in the name of the inspector (DENATRAN number); with no number, or already cancelled,
    /// there is nothing to do. Its movement is cancelled too, or, when the report is being reissued, reopened for the new one.
    /// </summary>
    public static void Desativar(string numero, int digito, int numeroDenatran, bool cancelarMovimento, MotivoCancelamento motivo, string observacao)
    {
      if (string.IsNullOrWhiteSpace(numero) || WSEnvioUGC.ObterLaudo(numero, digito).Situacao != LaudoRegistro.Emitido)
        return;
      if (string.IsNullOrWhiteSpace(observacao))
        throw new NegocioException("Informe o motivo do cancelamento.");
      WSEnvioUGC.CancelarLaudo(numero, digito, (int)motivo, observacao.Trim() + " (vistoriador DENATRAN " + numeroDenatran + ")");
      RegistrarCancelamento(Certificado.SCLV, numero);
      if (!cancelarMovimento)
        Banco.Executar("UPDATE inspecaomovel SET situacao = @situacao WHERE numerolaudo = @numero",
          "@situacao", (int)SituacaoInspecaoMovel.Digitando, "@numero", numero.Trim().PadLeft(9, '0'));
    }

    /// <summary>The DETRAN's brand/model patterns (where the chassi and engine numbers are) whose brand contains the text; all for an empty text.</summary>
    public static List<MarcaModelo> ListarMarcaModelo(string marca)
    {
      return WSEnvioUGC.ListarMarcaModelo(marca);
    }

    protected override void CopiarMunicipio(Municipio municipio)
    {
      MunicipioProprietario = municipio;
    }

    protected override bool DadoDaInspecao(string propriedade)
    {
      return DadosDaInspecaoSCLV.Contains(propriedade) || base.DadoDaInspecao(propriedade);
    }
  }
}
