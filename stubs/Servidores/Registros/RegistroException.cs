// Stand-in for the error answers of the state registries' web services.
using System;

namespace StandIns.Registros
{
  public class RegistroException : Exception
  {
    public RegistroException(string mensagem) : base(mensagem)
    {
    }
  }
}
