using StandIns.Registros;

namespace ZenvaTro.OIC.Servicos.UGC
{
  /// <summary>The payment service's answer for a fee: Retorno.Pago is "0" when the fee is paid.</summary>
  public class RetornoPagarTaxa
  {
    public RetornoPagamento Retorno { get; set; }
    public string MensagemRetorno { get; set; }
  }
}
