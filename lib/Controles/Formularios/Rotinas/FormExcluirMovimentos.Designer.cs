namespace ZenvaTro.OIC.Controles.Formularios.Rotinas
{
  partial class FormExcluirMovimentos
  {
    private void InitializeComponent()
    {
      this.btnConfirmar.Text = "&Excluir";
      this.lblTitulo.Text = "Marque os movimentos a excluir";
      this.Text = "Excluir Movimentos";
    }
  }
}
