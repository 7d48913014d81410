/*
 * Message-only exception; its one constructor hands the message to Exception.
 */
using System;

namespace ZenvaTro.OIC.Uteis.exception
{
  public class LeitorBiometricoNaoEncontradoException : Exception
  {
    public LeitorBiometricoNaoEncontradoException(string message) : base(message) { }
  }
}
