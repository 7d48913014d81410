namespace ZenvaTro.OIC.Controles.Formularios.Rotinas
{
  /// <summary>Vehicle reception of the SCLV panel.</summary>
  public partial class FormRecepcionarSCLV : FormRecepcionar
  {
    public FormRecepcionarSCLV()
    {
      InitializeComponent();
    }
  }
}
