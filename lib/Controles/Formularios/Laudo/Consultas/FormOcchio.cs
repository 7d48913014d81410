using System.Windows.Forms;

namespace ZenvaTro.OIC.Controles.Formularios.Consultas
{
  /// <summary>What the Occhio analysis service is and how to contract it.</summary>
  public partial class FormOcchio : Form
  {
    public FormOcchio()
    {
      InitializeComponent();
      Icon = Tema.Instancia.Icone;
    }
  }
}
