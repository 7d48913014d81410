/*
 * Lets the user pick one of a plate's service orders from a read-only grid, with the current order
 * preselected. Selecting by button, Enter or double-click stores the row's bound order in Saida
 * and closes with OK; Cancel or Escape leaves Saida null.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ZenvaTro.OIC.Controles.Dialogos;
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Negocio.Enums;

namespace ZenvaTro.OIC.Controles.Formularios.Rotinas
{
  /// <summary>Chooses one of the vehicle's service orders (atual, when given, comes selected); ends with OK and the order in Saida.</summary>
  public partial class FormOrdemServico : Form
  {
    readonly OrdemServico _atual;

    public OrdemServico Saida { get; private set; }

    public FormOrdemServico(List<OrdemServico> ordens, NumeroPlaca placa, OrdemServico atual, Certificado certificado)
    {
      InitializeComponent();
      Icon = Tema.Instancia.Icone;
      _atual = atual;
      Text = "Ordens de serviço da placa " + placa.Valor + " (laudo " + certificado + ")";
      // A null list binds as an empty grid, so the form still opens.
      gridOrdens.DataSource = ordens ?? new List<OrdemServico>();
    }

    void FormOrdemServico_Load(object sender, EventArgs e)
    {
      // Matches by Numero, not by reference; with no match the grid keeps its default current row.
      foreach (DataGridViewRow linha in gridOrdens.Rows)
        if (_atual != null && ((OrdemServico)linha.DataBoundItem).Numero == _atual.Numero)
          gridOrdens.CurrentCell = linha.Cells[0];
    }

    void btnSelecionar_Click(object sender, EventArgs e)
    {
      if (gridOrdens.CurrentRow == null)
      {
        Dialogo.MostraAlerta("Selecione uma ordem de serviço.");
        return;
      }
      Saida = (OrdemServico)gridOrdens.CurrentRow.DataBoundItem;
      DialogResult = DialogResult.OK;
    }
  }
}
