using System.Net.Sockets;

namespace ZenvaTro.OIC.Uteis
{
  public static class PingTester
  {
    /// <summary>True when a TCP connection to the address and port opens within two seconds.</summary>
    public static bool testarConexaoComPorta(string ip, int porta)
    {
      using (var cliente = new TcpClient())
      {
        try
        {
          return cliente.ConnectAsync(ip, porta).Wait(2000) && cliente.Connected;
        }
        catch (System.AggregateException)
        {
          return false;
        }
      }
    }
  }
}
