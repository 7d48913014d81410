/*
 * Passes the typed user and password to Programa.Autenticar and closes the form only on success.
 */
using System;
using System.Windows.Forms;
using ZenvaTro.OIC.Controles.Dialogos;
using ZenvaTro.OIC.Negocio;

namespace ZenvaTro.OIC.Controles.Formularios.Autenticacao
{
  /// <summary>Sign-in with the portal user; ends with OK once signed in, Cancel gives up.</summary>
  public partial class FormSenhaPortal : Form
  {
    public FormSenhaPortal()
    {
      InitializeComponent();
      Tema.Instancia.Aplicar(this);
      btnEntrar.BackgroundImage = Tema.Instancia.FundoBotaoLogin;
    }

    void btnEntrar_Click(object sender, EventArgs e)
    {
      if (Programa.Autenticar(txtUsuario.Text, txtSenha.Text))
        DialogResult = DialogResult.OK;
      else
      {
        Dialogo.MostraAlerta("Usuário ou senha inválidos.");
        // Only the password is cleared, so the user name stays for another try.
        txtSenha.Clear();
        txtSenha.Focus();
      }
    }
  }
}
