// Stand-in for the DETRAN-BA fee-payment service: it never confirms a payment by itself;
// only a test's own call to MarcarPaga makes a fee paid.
using System.Collections.Generic;
using System.Linq;

namespace StandIns.Registros
{
  public static class Pagamento
  {
    public static RetornoPagamento PagarTaxa(int taxaId, List<int> servicos)
    {
      Taxa taxa = Armazem.Ler<Taxa>(DetranBA.Taxas).FirstOrDefault(t => t.Id == taxaId);
      if (taxa == null)
        return new RetornoPagamento { Pago = "1", Mensagem = "Taxa " + taxaId + " não encontrada no DETRAN." };
      int fora = (servicos ?? new List<int>()).FirstOrDefault(s => !taxa.Servicos.Contains(s));
      if (fora != 0)
        return new RetornoPagamento { Pago = "1", Mensagem = "O serviço " + fora + " não consta na taxa " + taxaId + "." };
      if (!taxa.Pago)
        return new RetornoPagamento { Pago = "1", Mensagem = "Pagamento não confirmado pela instituição financeira para a taxa " + taxaId + "." };
      return new RetornoPagamento { Pago = "0", Mensagem = "Pagamento da taxa " + taxaId + " confirmado." };
    }

    public static void MarcarPaga(int taxaId)
    {
      Armazem.Alterar<Taxa, Taxa>(DetranBA.Taxas, lista =>
      {
        Taxa taxa = lista.FirstOrDefault(t => t.Id == taxaId) ?? throw new RegistroException("Taxa " + taxaId + " não encontrada no DETRAN.");
        taxa.Pago = true;
        return taxa;
      });
    }
  }
}
