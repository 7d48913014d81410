using System;
using System.Windows.Forms;
using ZenvaTro.OIC.Controles.Dialogos;
using ZenvaTro.OIC.Negocio;

namespace ZenvaTro.OIC.Controles.Formularios.Autenticacao
{
  /// <summary>Support password asked before registering the installation; ends with Yes only when the password is accepted.</summary>
  public partial class FormSenhaUGC : Form
  {
    public FormSenhaUGC()
    {
      InitializeComponent();
      Tema.Instancia.Aplicar(this);
    }

    void btnOk_Click(object sender, EventArgs e)
    {
      if (Programa.VerificarSenhaSuporte(txtSenha.Text))
        DialogResult = DialogResult.Yes;
      else
      {
        Dialogo.MostraAlerta("Senha inválida");
        DialogResult = DialogResult.No;
      }
    }
  }
}
