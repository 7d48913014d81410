namespace ZenvaTro.OIC.Controles.Formularios.Rotinas
{
  partial class FormRecuperarMovimentos
  {
    private void InitializeComponent()
    {
      btnConfirmar.Text = "&Recuperar";
      lblTitulo.Text = "Escolha o movimento a recuperar";
      Text = "Recuperar Movimentos";
    }
  }
}
