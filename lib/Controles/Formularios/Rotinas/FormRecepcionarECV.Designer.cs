namespace ZenvaTro.OIC.Controles.Formularios.Rotinas
{
  partial class FormRecepcionarECV
  {
    private void InitializeComponent()
    {
      this.lblTitulo.Text = "Recepcionar Veículo - SISCSV";
      this.Text = "Recepcionar Veículo";
    }
  }
}
