namespace ZenvaTro.OIC.Controles.Formularios.Rotinas
{
  partial class FormDuplicarMovimentos
  {
    private void InitializeComponent()
    {
      this.btnConfirmar.Text = "&Duplicar";
      this.lblTitulo.Text = "Escolha o movimento a duplicar";
      this.Text = "Duplicar Movimentos";
    }
  }
}
