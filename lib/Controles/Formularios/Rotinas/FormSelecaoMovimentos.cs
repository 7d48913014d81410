using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ZenvaTro.OIC.Controles.Dialogos;
using ZenvaTro.OIC.Negocio;

namespace ZenvaTro.OIC.Controles.Formularios.Rotinas
{
  /// <summary>
  /// Base of the dialogs that act on movements chosen from a list (delete, recover, duplicate). The
  /// derived dialog fills the list and does its work in Confirmar.
  /// </summary>
  public abstract partial class FormSelecaoMovimentos : FormPadrao
  {
    protected FormSelecaoMovimentos()
    {
      InitializeComponent();
    }

    /// <summary>Fills the list; varios lets several movements be checked at once.</summary>
    protected void Carregar(List<InspecaoMovel> movimentos, bool varios)
    {
      lstMovimentos.CheckBoxes = varios;
      lstMovimentos.Items.Clear();
      foreach (InspecaoMovel mov in movimentos)
        lstMovimentos.Items.Add(new ListViewItem(new[] { mov.Placa, mov.Chassi, mov.Renavam, mov.DataHoraCadastro.ToString("dd/MM/yyyy HH:mm"), mov.Situacao.ToString() }) { Tag = mov });
      lstMovimentos.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
    }

    /// <summary>Does the dialog's work on the chosen movements; true (something changed) closes it with OK.</summary>
    protected abstract bool Confirmar(List<InspecaoMovel> escolhidos);

    List<InspecaoMovel> Escolhidos()
    {
      var itens = lstMovimentos.CheckBoxes ? lstMovimentos.CheckedItems.Cast<ListViewItem>() : lstMovimentos.SelectedItems.Cast<ListViewItem>();
      return itens.Select(i => (InspecaoMovel)i.Tag).ToList();
    }

    void btnConfirmar_Click(object sender, EventArgs e)
    {
      List<InspecaoMovel> escolhidos = Escolhidos();
      if (escolhidos.Count == 0)
      {
        Dialogo.MostraAlerta("Selecione um movimento.");
        return;
      }
      ExecutaMetodo(string.Empty, () =>
      {
        if (Confirmar(escolhidos))
          DialogResult = DialogResult.OK;
      });
    }
  }
}
