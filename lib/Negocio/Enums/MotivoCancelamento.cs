/*
 * Report cancellation reasons, numbered explicitly from 1 to 3.
 */
namespace ZenvaTro.OIC.Negocio.Enums
{
  public enum MotivoCancelamento
  {
    Reutilizado = 1, ErroDigitacao = 2, Outros = 3
  }
}
