namespace ZenvaTro.OIC.Controles.Formularios.Rotinas
{
  partial class FormExcluirMovimentos
  {
    private void InitializeComponent()
    {
      btnConfirmar.Text = "&Excluir";
      lblTitulo.Text = "Marque os movimentos a excluir";
      Text = "Excluir Movimentos";
    }
  }
}
