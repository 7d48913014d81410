/*
 * Reads plates one per line, warns about the invalid ones and inserts a batch movement for each
 * valid, distinct plate.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ZenvaTro.OIC.Controles.Dialogos;
using ZenvaTro.OIC.Negocio;

namespace ZenvaTro.OIC.Controles.Formularios.Rotinas
{
  /// <summary>Inserts a batch of open movements, one per plate typed; OK when any was inserted.</summary>
  public partial class FormInserirMovimento : FormPadrao
  {
    public FormInserirMovimento()
    {
      InitializeComponent();
    }

    void btnInserir_Click(object sender, EventArgs e)
    {
      // Blank lines are dropped and repeated lines are counted once, so the invalid list names
      // each bad plate only once.
      List<string> linhas = txtPlacas.Lines.Select(l => l.Trim()).Where(l => l.Length > 0).Distinct().ToList();
      List<string> invalidas = linhas.Where(l => !NumeroPlaca.Validar(l)).ToList();
      // The second Distinct drops lines that were typed differently but give the same
      // NumeroPlaca.Valor.
      List<string> placas = linhas.Except(invalidas).Select(l => new NumeroPlaca(l).Valor).Distinct().ToList();
      if (linhas.Count == 0)
      {
        Dialogo.MostraAlerta("Informe ao menos uma placa.");
        return;
      }
      // The warning does not stop the run; if every plate is invalid, placas is empty, nothing is
      // inserted and the dialog stays open.
      if (invalidas.Count > 0)
        Dialogo.MostraAlerta("As seguintes placas são inválidas e não serão inseridas:\n\n" + string.Join(", ", invalidas));
      int inseridas = 0;
      ExecutaMetodo("Inserindo movimentos", () =>
      {
        foreach (string placa in placas)
        {
          InspecaoMovel.Inserir(placa, null, null, insercaoEmLote: true);
          inseridas++;
        }
      });
      // OK is set only when at least one Inserir call returned.
      if (inseridas > 0)
      {
        Dialogo.MostraInformacao(inseridas + " movimento(s) inserido(s) com sucesso.");
        DialogResult = DialogResult.OK;
      }
    }
  }
}
