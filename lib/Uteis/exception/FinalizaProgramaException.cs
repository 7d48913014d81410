/*
 * Message-only exception; adds nothing to Exception but its type name.
 */
using System;

namespace ZenvaTro.OIC.Uteis.exception
{
  public class FinalizaProgramaException : Exception
  {
    public FinalizaProgramaException(string message) : base(message) { }
  }
}
