/*
 * Message-only exception type; the base Exception keeps the given message.
 */
using System;

namespace ZenvaTro.OIC.Uteis.exception
{
  public class PersistenciaException : Exception
  {
    public PersistenciaException(string message) : base(message) { }
  }
}
