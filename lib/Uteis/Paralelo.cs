using System;
using System.Threading;

namespace ZenvaTro.OIC.Uteis
{
  public static class Paralelo
  {
    /// <summary>Runs the work on a background thread; on an error the error is logged and aoErro runs; aoFim always runs last.</summary>
    public static Thread RodaEmThread(Action trabalho, Action aoErro = null, Action aoFim = null)
    {
      var thread = new Thread(() =>
      {
        try
        {
          trabalho();
        }
        catch (Exception ex)
        {
          LogClass.Escreve(ex.ToString());
          aoErro?.Invoke();
        }
        finally
        {
          aoFim?.Invoke();
        }
      });
      thread.IsBackground = true;
      thread.Start();
      return thread;
    }
  }
}
