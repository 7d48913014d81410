/*
 * Looks up one plate's analysis through the FormConsulta search steps. ValidaFormulario checks the
 * plate. CarregaMestre loads the Vistoria, writes its code, situation and result in lblAnalise,
 * and binds its pre-report headers to the grid. LimpaFormulario clears the plate and the label.
 */
using ZenvaTro.OIC.Controles.Dialogos;
using ZenvaTro.OIC.Negocio;

namespace ZenvaTro.OIC.Controles.Formularios.Consultas
{
  /// <summary>A plate's analysis on the analysis service: situation, result and pre-reports sent.</summary>
  public partial class FormConsultaAnalises : FormConsulta
  {
    public FormConsultaAnalises()
    {
      InitializeComponent();
      btnExportarExcel.Visible = false;
    }

    protected override bool ValidaFormulario()
    {
      if (!NumeroPlaca.Validar(mskPlaca.Text))
        AdicionaErro(mskPlaca, "Informe uma placa válida");
      // The result is false when any field error was added.
      return !TemErroFormulario;
    }

    protected override void CarregaMestre()
    {
      // The grid and label are cleared first, so a search that finds nothing shows nothing from
      // the previous plate.
      gridMestre.DataSource = null;
      lblAnalise.Text = string.Empty;
      using (Vistoria vistoria = Vistoria.ObterVistoria(mskPlaca.Text, null, null))
      {
        // A Codigo of 0 means no analysis was found. The return skips the grid binding and the
        // column renaming below.
        if (vistoria.Codigo == 0)
        {
          Dialogo.MostraInformacao("Nenhuma análise encontrada para a placa.");
          return;
        }
        lblAnalise.Text = string.Format("Análise {0} - Situação: {1} - Resultado: {2}", vistoria.Codigo,
          Negocio.Enums.Enums.SituacoesAnaliseVistoria()[vistoria.Situacao], vistoria.Resultado);
        gridMestre.DataSource = vistoria.PreLaudosCabecalho;
      }
      // The headers are set after binding because the grid builds its columns from the bound list.
      gridMestre.Columns[0].HeaderText = "Pré-laudo";
      gridMestre.Columns[1].HeaderText = "Data/Hora";
      gridMestre.Columns[2].HeaderText = "Analisado";
    }

    protected override void LimpaFormulario()
    {
      mskPlaca.Clear();
      lblAnalise.Text = string.Empty;
    }
  }
}
