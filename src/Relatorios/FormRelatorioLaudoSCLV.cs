/*
 * Searches SCLV reports by an optional plate and a date/hour range and fills the grid with one row
 * per report header. The user can tick rows to export each report's PDF, or open a row in
 * FormCadastrarLaudoSCLV. The base FormConsulta calls ValidaFormulario, LimpaFormulario and
 * CarregaMestre. Each row's Tag keeps its LaudoCabecalho for export and editing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ZenvaTro.OIC.CertificadosECV.Rotinas;
using ZenvaTro.OIC.Controles.Formularios;
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Negocio.Enums;
using ZenvaTro.OIC.Uteis;

namespace ZenvaTro.OIC.CertificadosECV.Relatorios
{
  /// <summary>Search screen for SCLV reports: lists them by plate and period, exports the chosen ones to PDF and opens one for editing.</summary>
  public partial class FormRelatorioLaudoSCLV : FormConsulta
  {
    public FormRelatorioLaudoSCLV()
    {
      InitializeComponent();
      btnExportarExcel.Visible = false;
    }

    protected override void CarregaMestre()
    {
      // An empty plate searches the period alone.
      NumeroPlaca placa = NumeroPlaca.Validar(mskPlaca.Text) ? mskPlaca.Text : null;
      gridMestre.Rows.Clear();
      foreach (LaudoCabecalho laudo in InspecaoLaudoSCLV.Buscar(placa, dtpInspecaoInicio.Value, dtpInspecaoFim.Value))
      {
        // Shows the number with a two-digit check digit, so 123 and 7 become "123-07"; the status
        // sigla is mapped to a situation, then to its display text.
        int linha = gridMestre.Rows.Add(false, laudo.Numero + "-" + laudo.DigitoVerificador.ToString("00"), laudo.Placa,
          Enums.SituacoesLaudo()[Enums.SiglasUGCSituacaoLaudo()[laudo.Status]], laudo.DataHoraVistoria, laudo.DataHoraEmissao, "Editar");
        gridMestre.Rows[linha].Tag = laudo;
      }
    }

    protected override void LimpaFormulario()
    {
      mskPlaca.Clear();
      dtpInspecaoInicio.Value = DateTime.Now.Date;
      // The default period is the whole current day, 00:00 to 23:59.
      dtpInspecaoFim.Value = DateTime.Now.Date.AddDays(1).AddMinutes(-1);
    }

    protected override bool ValidaFormulario()
    {
      if (mskPlaca.Text.Length > 0 && !NumeroPlaca.Validar(mskPlaca.Text))
        AdicionaErro(mskPlaca, "Informe uma placa válida");
      // Only the dates are compared, so a start hour later than the end hour on the same day
      // passes.
      if (dtpInspecaoInicio.Value.Date > dtpInspecaoFim.Value.Date)
        AdicionaErro(dtpInspecaoInicio, "A data/hora inicial deve ser menor ou igual a data/hora final");
      return !TemErroFormulario;
    }

    protected override void Exportar()
    {
      List<LaudoCabecalho> selecionados = gridMestre.Rows.Cast<DataGridViewRow>()
        .Where(l => (bool)l.Cells[colSelecionar.Index].Value).Select(l => (LaudoCabecalho)l.Tag).ToList();
      base.Exportar(selecionados, "laudo", delegate(LaudoCabecalho laudo, string pasta)
      {
        // Each file is named LaudoSCLV plus the number, as in LaudoSCLV123.pdf, so reports with
        // the same number write to one file.
        Adobe.Exportar(Path.Combine(pasta, "LaudoSCLV" + laudo.Numero + ".pdf"), InspecaoLaudoSCLV.ObterLaudo(laudo.Numero, laudo.DigitoVerificador));
      }, "exportado");
    }

    private void gridMestre_CellClick(object sender, DataGridViewCellEventArgs e)
    {
      // A click on the header gives row index -1.
      if (e.RowIndex < 0)
        return;
      DataGridViewRow linha = gridMestre.Rows[e.RowIndex];
      // The grid is read-only, so the selection is toggled here.
      if (e.ColumnIndex == colSelecionar.Index)
        linha.Cells[e.ColumnIndex].Value = !(bool)linha.Cells[e.ColumnIndex].Value;
      else if (e.ColumnIndex == colEditar.Index)
      {
        var laudo = (LaudoCabecalho)linha.Tag;
        new FormCadastrarLaudoSCLV(laudo.Numero, laudo.DigitoVerificador).ShowDialog();
        // Reloads after the dialog closes so the edits show in the grid.
        CarregaMestre();
      }
    }
  }
}
