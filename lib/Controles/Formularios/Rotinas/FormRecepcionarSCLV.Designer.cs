namespace ZenvaTro.OIC.Controles.Formularios.Rotinas
{
  partial class FormRecepcionarSCLV
  {
    private void InitializeComponent()
    {
      this.lblTitulo.Text = "Recepcionar Veículo - SCLV";
      this.Text = "Recepcionar Veículo";
    }
  }
}
