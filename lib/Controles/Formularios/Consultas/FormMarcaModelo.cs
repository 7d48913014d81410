using ZenvaTro.OIC.Negocio;

namespace ZenvaTro.OIC.Controles.Formularios.Consultas
{
  /// <summary>The registry's brand/model patterns (where each stamps the chassi and engine numbers), of one brand or all.</summary>
  public partial class FormMarcaModelo : FormConsulta
  {
    /// <param name="selecao">Whether it is opened to pick a brand/model; the panels open it with false, as a plain search, and no caller picks.</param>
    public FormMarcaModelo(bool selecao)
    {
      InitializeComponent();
      btnExportarExcel.Visible = false;
      cmbMarca.DataSource = Marca.BuscarTodos();
    }

    protected override void CarregaMestre()
    {
      var marca = cmbMarca.SelectedItem as Marca;
      gridMestre.DataSource = InspecaoLaudoSCLV.ListarMarcaModelo(marca == null ? string.Empty : marca.Nome);
    }

    protected override void LimpaFormulario()
    {
      cmbMarca.SelectedIndex = -1;
    }
  }
}
