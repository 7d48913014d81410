/*
 * Lists the movements from BuscarExcluiveis with checkboxes and, after a yes/no question, deletes
 * each checked one.
 */
using System.Collections.Generic;
using ZenvaTro.OIC.Controles.Dialogos;
using ZenvaTro.OIC.Negocio;

namespace ZenvaTro.OIC.Controles.Formularios.Rotinas
{
  /// <summary>Deletes the checked open movements; OK when something was deleted.</summary>
  public partial class FormExcluirMovimentos : FormSelecaoMovimentos
  {
    public FormExcluirMovimentos()
    {
      InitializeComponent();
      // true turns on checkboxes, so several movements can be deleted at once.
      Carregar(InspecaoMovel.BuscarExcluiveis(), true);
    }

    protected override bool Confirmar(List<InspecaoMovel> escolhidos)
    {
      // Declining returns false, so the dialog stays open with nothing deleted.
      if (!Dialogo.MostraPergunta("Deseja excluir " + escolhidos.Count + " movimento(s)?"))
        return false;
      foreach (InspecaoMovel mov in escolhidos)
        mov.Excluir();
      Dialogo.MostraInformacao(escolhidos.Count + " movimento(s) excluído(s) com sucesso.");
      return true;
    }
  }
}
