namespace ZenvaTro.OIC.Controles.Formularios.Autenticacao
{
  /// <summary>Support password asked before the restricted settings and movement tools; Yes only when accepted.</summary>
  public class FormSenhaZALDENEX : FormSenhaUGC
  {
    public FormSenhaZALDENEX()
    {
      Text = "Senha de suporte - acesso restrito";
    }
  }
}
