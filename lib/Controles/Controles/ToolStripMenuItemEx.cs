using System.Windows.Forms;

namespace ZenvaTro.OIC.Controles.Controles
{
  /// <summary>Menu item type the panels' designer code declares; it adds nothing to ToolStripMenuItem.</summary>
  public class ToolStripMenuItemEx : ToolStripMenuItem
  {
  }
}
