/*
 * Message-only exception; its constructor passes the text to Exception.
 */
using System;

namespace ZenvaTro.OIC.Uteis.exception
{
  public class ServidorNaoEncontradoException : Exception
  {
    public ServidorNaoEncontradoException(string message) : base(message) { }
  }
}
