namespace ZenvaTro.OIC.Controles.Formularios.Rotinas
{
  partial class FormRecepcionarSCLV
  {
    private void InitializeComponent()
    {
      lblTitulo.Text = "Recepcionar Veículo - SCLV";
      Text = "Recepcionar Veículo";
    }
  }
}
