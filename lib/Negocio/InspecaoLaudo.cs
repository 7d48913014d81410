using System;
using System.Collections.Generic;
using System.Linq;
using StandIns.Registros;
using UGC.Comum.Negocio.Dominio;
using ZenvaTro.OIC.Negocio.Enums;
using ZenvaTro.OIC.Servicos.SISCSV;
using ZenvaTro.OIC.Uteis.exception;

namespace ZenvaTro.OIC.Negocio
{
  /// <summary>The ECV report sent to the SISCSV registry (also the DENATRAN report built from an SCLV one).</summary>
  public class InspecaoLaudo : Inspecao
  {
    Municipio _origem;
    // A DENATRAN report made from an SCLV one leaves the SCLV movement as it is.
    readonly bool _doSCLV;

    public InspecaoLaudo(InspecaoMovelLaudo movimento) : base(movimento)
    {
      Origem = Origem ?? BuscarMunicipio(Municipio, UF) ?? Orgao.Instancia.Municipio;
      Destino = Destino ?? Orgao.Instancia.Municipio;
    }

    public InspecaoLaudo(InspecaoLaudoSCLV inspecao)
    {
      CopiarDe(inspecao);
      NumeroLaudo = null;
      DigitoVerificador = null;
      Situacao = SituacaoLaudo.Digitando;
      Destino = _origem = BuscarMunicipio(Municipio, UF);
      _doSCLV = true;
    }

    protected override Certificado Certificado => Certificado.ECV;

    /// <summary>The owner's municipality; sets Municipio and UF too.</summary>
    public Municipio Origem
    {
      get { return _origem; }
      set
      {
        _origem = value;
        base.CopiarMunicipio(value);
      }
    }

    /// <summary>Municipality the vehicle is transferred to.</summary>
    public Municipio Destino { get; set; }

    public override OrigemChassi OrigemChassi =>
      ChassiRemarcado ? OrigemChassi.Regravado : ChassiVestigioAdulteracao ? OrigemChassi.SemChassi : OrigemChassi.Original;

    public override OrigemMotor OrigemMotor =>
      MotorRemarcado ? OrigemMotor.Remarcado : MotorSubstituido ? OrigemMotor.Substituido : MotorVestigioAdulteracao ? OrigemMotor.SemMotor : OrigemMotor.Original;

    /// <summary>Fills the vehicle from the SISCSV BIN lookup of the RENAVAM (the engine typed is checked against it).</summary>
    public void CopiarBIN()
    {
      if (!NumeroRENAVAM.Validar(Renavam))
        throw new NegocioException("Digite um RENAVAM válido para consultar a BIN.");
      ConsultaBIN consulta = WSSISCSV.ConsultarBIN(Renavam, Motor);
      CopiarVeiculo(consulta.Veiculo, consulta.NumeroConsulta);
    }

    /// <summary>Sends the report to the SISCSV registry; it comes back numbered and issued.</summary>
    public void SalvarUGC()
    {
      if (Vistoriador == null || !Vistoriador.NumeroDENATRAN.HasValue)
        throw new NegocioException("O laudo deve ser assinado por um vistoriador com número DENATRAN.");
      if (Situacao == SituacaoLaudo.Emitido)
        throw new NegocioException("O laudo " + NumeroLaudo + " já foi emitido.");
      if (InspecaoMovelLaudo.Anexado)
        throw new NegocioException("Movimentos anexados não emitem laudo.");
      RetornoEnvio retorno = WSSISCSV.EnviarLaudo(this);
      NumeroLaudo = retorno.Numero;
      DigitoVerificador = retorno.Digito;
      RegistrarEmissao(!_doSCLV);
    }

    protected override void CopiarMunicipio(Municipio municipio)
    {
      Origem = municipio;
    }

    protected override bool DadoDaInspecao(string propriedade)
    {
      return propriedade == nameof(Destino) || base.DadoDaInspecao(propriedade);
    }

    /// <summary>This ECV's SISCSV reports issued in the period (of the plate, when it has a value).</summary>
    public static List<LaudoCabecalho> Buscar(NumeroPlaca placa, DateTime inicio, DateTime fim)
    {
      return WSSISCSV.Buscar(placa.Valor, inicio, fim).Select(l => new LaudoCabecalho
      {
        Numero = l.Numero,
        DigitoVerificador = l.Digito,
        Placa = l.Placa,
        Status = l.Situacao,
        DataHoraVistoria = l.DataInspecao,
        DataHoraEmissao = l.DataHoraEmissao
      }).ToList();
    }

    /// <summary>The report's PDF.</summary>
    public static byte[] ObterLaudo(string numero, int digito)
    {
      return WSSISCSV.ObterPdf(numero, digito);
    }

    /// <summary>The PDF of the report's photos, or null when it was sent without photos.</summary>
    public static byte[] ObterAnexoLaudo(string numero, int digito)
    {
      return WSSISCSV.ObterAnexo(numero, digito);
    }

    /// <summary>Cancels the report at the registry in the name of the inspector (DENATRAN number).</summary>
    public static void Desativar(string numero, int digito, int numeroDenatran, MotivoCancelamento motivo, string observacao)
    {
      if (string.IsNullOrWhiteSpace(observacao))
        throw new NegocioException("Informe o motivo do cancelamento.");
      WSSISCSV.Cancelar(numero, digito, (int)motivo, observacao.Trim() + " (vistoriador DENATRAN " + numeroDenatran + ")");
      RegistrarCancelamento(Certificado.ECV, numero);
    }

    /// <summary>"number-digit de date" of the plate's last report in force, or empty when it has none.</summary>
    public static string ObterUltimoLaudo(NumeroPlaca placa)
    {
      LaudoRegistro laudo = WSSISCSV.UltimoLaudo(placa.Valor);
      return laudo == null ? string.Empty : laudo.Numero + "-" + laudo.Digito.ToString("00") + " de " + laudo.DataHoraEmissao.ToString("dd/MM/yyyy");
    }

    /// <summary>Every lookup attempt on the RENAVAM of the given BIN lookup.</summary>
    public static List<TentativaConsulta> ListarTentativasConsultaBIN(int numeroConsultaBIN)
    {
      return WSSISCSV.ListarTentativas(numeroConsultaBIN);
    }
  }
}
