/*
 * Message-only exception; ChamadaRegistro throws it in place of RegistroException.
 */
using System;

namespace ZenvaTro.OIC.Uteis.exception
{
  public class NegocioException : Exception
  {
    public NegocioException(string message) : base(message) { }
  }
}
