/*
 * Report states, Digitando (0) through Cancelado (3), in declaration order.
 */
namespace ZenvaTro.OIC.Negocio.Enums
{
  public enum SituacaoLaudo
  {
    Digitando, SalvoLocalmente, Emitido, Cancelado
  }
}
