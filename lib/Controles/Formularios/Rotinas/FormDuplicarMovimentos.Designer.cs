namespace ZenvaTro.OIC.Controles.Formularios.Rotinas
{
  partial class FormDuplicarMovimentos
  {
    private void InitializeComponent()
    {
      btnConfirmar.Text = "&Duplicar";
      lblTitulo.Text = "Escolha o movimento a duplicar";
      Text = "Duplicar Movimentos";
    }
  }
}
