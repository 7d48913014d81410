// Stand-in for the fee-payment service's answer ("0" paid, "1" not paid).
namespace StandIns.Registros
{
  public class RetornoPagamento
  {
    public string Pago { get; set; }
    public string Mensagem { get; set; }
  }
}
