using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ZenvaTro.OIC.Controles.Dialogos;

namespace ZenvaTro.OIC.Controles.Formularios
{
  /// <summary>
  /// Base of the search forms: filter panel with Pesquisar and Limpar, results grid, footer with the
  /// export buttons. The derived form validates the filter, fills the grid and clears the filter.
  /// </summary>
  public abstract partial class FormConsulta : FormPadrao
  {
    protected FormConsulta()
    {
      InitializeComponent();
    }

    /// <summary>Fills gridMestre from the filter.</summary>
    protected abstract void CarregaMestre();

    /// <summary>Puts the filter back to its starting values.</summary>
    protected abstract void LimpaFormulario();

    /// <summary>Checks the filter, marking errors with AdicionaErro; the search runs only if it returns true.</summary>
    protected virtual bool ValidaFormulario()
    {
      return !TemErroFormulario;
    }

    /// <summary>The Exportar button; by default saves the grid as a spreadsheet.</summary>
    protected virtual void Exportar()
    {
      ExportarPlanilha();
    }

    protected bool TemErroFormulario { get; private set; }

    protected void AdicionaErro(Control controle, string mensagem)
    {
      errorProvider1.SetError(controle, mensagem);
      TemErroFormulario = true;
    }

    /// <summary>
    /// Exports each item to a folder the user picks and reports how many were done, e.g.
    /// "3 laudo(s) exportado(s) com sucesso."
    /// </summary>
    protected void Exportar<T>(List<T> itens, string nomeItem, Action<T, string> exportarItem, string participio)
    {
      if (itens.Count == 0)
      {
        Dialogo.MostraAlerta("Nenhum " + nomeItem + " selecionado");
        return;
      }
      string pasta = ObterCaminhoSalvarCertificado("Escolha a pasta para salvar os arquivos.");
      if (string.IsNullOrEmpty(pasta))
        return;
      int feitos = 0;
      ExecutaMetodo("Exportando", () =>
      {
        foreach (T item in itens)
        {
          exportarItem(item, pasta);
          feitos++;
        }
      });
      Dialogo.MostraInformacao(feitos + " " + nomeItem + "(s) " + participio + "(s) com sucesso.");
    }

    protected override void OnLoad(EventArgs e)
    {
      Limpar();
      base.OnLoad(e);
    }

    void LimpaErros()
    {
      errorProvider1.Clear();
      TemErroFormulario = false;
    }

    void Pesquisar()
    {
      LimpaErros();
      if (ValidaFormulario())
        ExecutaMetodo("Pesquisando", CarregaMestre);
    }

    void Limpar()
    {
      LimpaErros();
      gridMestre.DataSource = null;
      gridMestre.Rows.Clear();
      LimpaFormulario();
    }

    /// <summary>Writes the visible grid, as shown, to "consulta.csv" in a chosen folder.</summary>
    void ExportarPlanilha()
    {
      string pasta = ObterCaminhoSalvarCertificado("Escolha a pasta para salvar a planilha.");
      if (string.IsNullOrEmpty(pasta))
        return;
      List<DataGridViewColumn> colunas = gridMestre.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToList();
      var linhas = new List<string> { string.Join(";", colunas.Select(c => Celula(c.HeaderText))) };
      foreach (DataGridViewRow linha in gridMestre.Rows)
        linhas.Add(string.Join(";", colunas.Select(c => Celula(linha.Cells[c.Index].FormattedValue))));
      string arquivo = Path.Combine(pasta, "consulta.csv");
      File.WriteAllLines(arquivo, linhas, Encoding.UTF8);
      Dialogo.MostraInformacao("Planilha salva em " + arquivo);
    }

    static string Celula(object valor)
    {
      return "\"" + Convert.ToString(valor).Replace("\"", "\"\"") + "\"";
    }

    void btnPesquisar_Click(object sender, EventArgs e)
    {
      Pesquisar();
    }

    void btnLimpar_Click(object sender, EventArgs e)
    {
      Limpar();
    }

    void btnExportar_Click(object sender, EventArgs e)
    {
      Exportar();
    }

    void btnExportarExcel_Click(object sender, EventArgs e)
    {
      ExportarPlanilha();
    }
  }
}
