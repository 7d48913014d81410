/*
 * Lists every LinhaInspecao in a bound ListBox. Each add, rename or delete saves first and then
 * reloads through CarregarLinhas, which also clears the selection and the text box.
 */
using System;
using System.Windows.Forms;
using ZenvaTro.OIC.Controles.Dialogos;
using ZenvaTro.OIC.Negocio;

namespace ZenvaTro.OIC.Controles.Formularios.Cadastros
{
  /// <summary>The ECV's inspection lines: add, rename and delete.</summary>
  public partial class FormCRUDLinhaInspecao : Form
  {
    public FormCRUDLinhaInspecao()
    {
      InitializeComponent();
      Icon = Tema.Instancia.Icone;
      CarregarLinhas();
    }

    void CarregarLinhas()
    {
      lstLinhas.DataSource = LinhaInspecao.BuscarTodos();
      // Setting DataSource selects the first line, so the index is reset to keep the description
      // box blank for Adicionar.
      lstLinhas.SelectedIndex = -1;
      txtDescricao.Clear();
    }

    bool DescricaoInformada()
    {
      if (txtDescricao.Text.Trim().Length > 0)
        return true;
      Dialogo.MostraAlerta("Informe a descrição da linha de inspeção.");
      return false;
    }

    void lstLinhas_SelectedIndexChanged(object sender, EventArgs e)
    {
      // Selecting a line fills the box so Renomear starts from its current name. With no
      // selection, the box is left as typed.
      if (lstLinhas.SelectedItem is LinhaInspecao linha)
        txtDescricao.Text = linha.Descricao;
    }

    void btnAdicionar_Click(object sender, EventArgs e)
    {
      if (!DescricaoInformada())
        return;
      // The new line carries only the trimmed description.
      new LinhaInspecao { Descricao = txtDescricao.Text.Trim() }.Salvar();
      CarregarLinhas();
    }

    void btnRenomear_Click(object sender, EventArgs e)
    {
      if (!(lstLinhas.SelectedItem is LinhaInspecao linha))
        Dialogo.MostraAlerta("Selecione a linha de inspeção.");
      else if (DescricaoInformada())
      {
        linha.Descricao = txtDescricao.Text.Trim();
        // The selected object is changed in place and saved. The reload then replaces the list's
        // objects.
        linha.Salvar();
        CarregarLinhas();
      }
    }

    void btnExcluir_Click(object sender, EventArgs e)
    {
      if (!(lstLinhas.SelectedItem is LinhaInspecao linha))
        Dialogo.MostraAlerta("Selecione a linha de inspeção.");
      else if (Dialogo.MostraPergunta("Excluir a linha de inspeção " + linha.Descricao + "?"))
      {
        linha.Excluir();
        CarregarLinhas();
      }
    }
  }
}
