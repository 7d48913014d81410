namespace ZenvaTro.OIC.Controles.Formularios.Rotinas
{
  partial class FormRecuperarMovimentos
  {
    private void InitializeComponent()
    {
      this.btnConfirmar.Text = "&Recuperar";
      this.lblTitulo.Text = "Escolha o movimento a recuperar";
      this.Text = "Recuperar Movimentos";
    }
  }
}
