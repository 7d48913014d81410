/*
 * Message-only exception; the message goes straight to Exception's constructor.
 */
using System;

namespace ZenvaTro.OIC.Uteis.exception
{
  public class TransmissaoException : Exception
  {
    public TransmissaoException(string message) : base(message) { }
  }
}
