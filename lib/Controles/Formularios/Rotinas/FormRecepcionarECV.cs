namespace ZenvaTro.OIC.Controles.Formularios.Rotinas
{
  /// <summary>Vehicle reception of the SISCSV panel.</summary>
  public partial class FormRecepcionarECV : FormRecepcionar
  {
    public FormRecepcionarECV()
    {
      InitializeComponent();
    }
  }
}
