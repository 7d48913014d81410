namespace ZenvaTro.OIC.Controles.Formularios.Rotinas
{
  partial class FormRecepcionarECV
  {
    private void InitializeComponent()
    {
      lblTitulo.Text = "Recepcionar Veículo - SISCSV";
      Text = "Recepcionar Veículo";
    }
  }
}
