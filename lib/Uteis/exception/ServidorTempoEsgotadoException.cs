/*
 * Message-only exception type with no fields beyond the base Exception.
 */
using System;

namespace ZenvaTro.OIC.Uteis.exception
{
  public class ServidorTempoEsgotadoException : Exception
  {
    public ServidorTempoEsgotadoException(string message) : base(message) { }
  }
}
