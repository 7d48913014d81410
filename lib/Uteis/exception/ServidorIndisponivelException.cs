/*
 * Message-only exception; catching it by type is its only distinction.
 */
using System;

namespace ZenvaTro.OIC.Uteis.exception
{
  public class ServidorIndisponivelException : Exception
  {
    public ServidorIndisponivelException(string message) : base(message) { }
  }
}
