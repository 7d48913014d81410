using System.Collections.Generic;
using ZenvaTro.OIC.Negocio;

namespace ZenvaTro.OIC.Controles.Formularios.Rotinas
{
  /// <summary>Reopens a deleted or cancelled movement; OK when one was recovered.</summary>
  public partial class FormRecuperarMovimentos : FormSelecaoMovimentos
  {
    /// <summary>The recovered movement; Codigo 0 when nothing was recovered.</summary>
    public InspecaoMovel Movimento { get; private set; } = new InspecaoMovel();

    public FormRecuperarMovimentos()
    {
      InitializeComponent();
      Carregar(InspecaoMovel.BuscarRecuperaveis(), false);
    }

    protected override bool Confirmar(List<InspecaoMovel> escolhidos)
    {
      Movimento = escolhidos[0].Recuperar();
      return true;
    }
  }
}
