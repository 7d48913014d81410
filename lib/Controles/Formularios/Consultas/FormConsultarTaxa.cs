using ZenvaTro.OIC.Negocio;

namespace ZenvaTro.OIC.Controles.Formularios.Consultas
{
  /// <summary>The ECV's DETRAN fees, of one chassi or all, with whether each is paid.</summary>
  public partial class FormConsultarTaxa : FormConsulta
  {
    public FormConsultarTaxa()
    {
      InitializeComponent();
      btnExportarExcel.Visible = false;
    }

    protected override void CarregaMestre()
    {
      gridMestre.DataSource = Taxa.Listar(Orgao.Instancia.CNPJ, txtChassi.Text.Trim());
    }

    protected override void LimpaFormulario()
    {
      txtChassi.Clear();
    }
  }
}
