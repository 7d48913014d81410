using System.Windows.Forms;

namespace ZenvaTro.OIC.Controles.Web
{
  /// <summary>Sets up a WebBrowser that shows a read-only preview page.</summary>
  public class BrowserControl
  {
    public BrowserControl(WebBrowser navegador)
    {
      navegador.IsWebBrowserContextMenuEnabled = false;
      navegador.AllowWebBrowserDrop = false;
      navegador.ScriptErrorsSuppressed = true;
    }
  }
}
