/*
 * Lists a chassi's fees, loaded on Load, with the current fee preselected by Id. The user either
 * picks a row (button or double-click) or issues a new fee for the service codes; both store the
 * fee in Saida and close with OK, while Cancel leaves it null.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ZenvaTro.OIC.Controles.Dialogos;
using ZenvaTro.OIC.Negocio;

namespace ZenvaTro.OIC.Controles.Formularios.Rotinas
{
  /// <summary>The ECV's DETRAN fees for the chassi: issue a new one for the services or choose one; ends with OK and the fee in Saida.</summary>
  public partial class FormTaxa : Form
  {
    readonly string _chassi, _cnpj;
    readonly List<int> _codServicos;
    readonly Taxa _atual;

    public Taxa Saida { get; private set; }

    public FormTaxa(string chassi, List<int> codServicos, Taxa atual, string cnpj)
    {
      InitializeComponent();
      Icon = Tema.Instancia.Icone;
      _chassi = chassi;
      _codServicos = codServicos;
      _atual = atual;
      _cnpj = cnpj;
      Text = "Taxas do chassi " + chassi;
    }

    void FormTaxa_Load(object sender, EventArgs e)
    {
      // Fetched on Load rather than in the constructor, so the query runs when the form is shown.
      gridTaxas.DataSource = Taxa.Listar(_cnpj, _chassi);
      foreach (DataGridViewRow linha in gridTaxas.Rows)
        if (_atual != null && ((Taxa)linha.DataBoundItem).Id == _atual.Id)
          gridTaxas.CurrentCell = linha.Cells[0];
    }

    void btnGerar_Click(object sender, EventArgs e)
    {
      // The new fee goes straight to Saida without being added to the grid.
      Saida = Taxa.Gerar(_chassi, _codServicos, _cnpj);
      DialogResult = DialogResult.OK;
    }

    void btnSelecionar_Click(object sender, EventArgs e)
    {
      if (gridTaxas.CurrentRow == null)
      {
        Dialogo.MostraAlerta("Selecione uma taxa.");
        return;
      }
      Saida = (Taxa)gridTaxas.CurrentRow.DataBoundItem;
      DialogResult = DialogResult.OK;
    }
  }
}
