/*
 * Movement stages, Aberto (0) through Excluido (5), in declaration order.
 */
namespace ZenvaTro.OIC.Negocio.Enums
{
  public enum SituacaoInspecaoMovel
  {
    Aberto, Digitando, SalvoLocalmente, Emitido, Cancelado, Excluido
  }
}
