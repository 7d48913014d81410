/*
 * Chassi origin categories; unnumbered, so their values run from 0 to 4.
 */
namespace ZenvaTro.OIC.Negocio.Enums
{
  public enum OrigemChassi
  {
    Original, Regravado, SemChassi, VISUAL, NaoAutorizado
  }
}
