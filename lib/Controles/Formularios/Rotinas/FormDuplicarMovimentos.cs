using System.Collections.Generic;
using ZenvaTro.OIC.Controles.Dialogos;
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Negocio.Enums;

namespace ZenvaTro.OIC.Controles.Formularios.Rotinas
{
  /// <summary>Copies a chosen movement, with its photos, as a new open movement; OK when one was made.</summary>
  public partial class FormDuplicarMovimentos : FormSelecaoMovimentos
  {
    public FormDuplicarMovimentos()
    {
      InitializeComponent();
      Carregar(InspecaoMovel.BuscarDuplicaveis(), false);
    }

    protected override bool Confirmar(List<InspecaoMovel> escolhidos)
    {
      new InspecaoMovelLaudo(escolhidos[0].Codigo).Duplicar(SituacaoInspecaoMovel.Aberto, false, false);
      Dialogo.MostraInformacao("Movimento duplicado com sucesso.");
      return true;
    }
  }
}
