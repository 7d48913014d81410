/*
 * Engine origin categories; unnumbered, so their values run from 0 to 4.
 */
namespace ZenvaTro.OIC.Negocio.Enums
{
  public enum OrigemMotor
  {
    Original, Remarcado, Substituido, SemMotor, NaoAutorizado
  }
}
