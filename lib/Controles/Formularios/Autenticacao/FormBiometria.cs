using System;
using System.Windows.Forms;
using StandIns.Dispositivos;
using ZenvaTro.OIC.Controles.Dialogos;
using ZenvaTro.OIC.Negocio;

namespace ZenvaTro.OIC.Controles.Formularios.Autenticacao
{
  /// <summary>
  /// Reads a finger from the fingerprint reader when shown and on "Ler digital", finds the enrolled
  /// user and does what the factory that built the form asks for.
  /// </summary>
  public partial class FormBiometria : Form
  {
    readonly Action<FormBiometria, Usuario> _aoLer;

    /// <summary>The inspector identified by FormBiometriaVistoriador; null until then.</summary>
    public Usuario Usuario { get; private set; }

    FormBiometria(string titulo, Action<FormBiometria, Usuario> aoLer)
    {
      InitializeComponent();
      Tema.Instancia.Aplicar(this);
      Text = titulo;
      _aoLer = aoLer;
    }

    /// <summary>Says whose finger was read.</summary>
    public static FormBiometria FormBiometriaTeste()
    {
      return new FormBiometria("Testar biometria", (form, usuario) =>
        form.lblMensagem.Text = usuario == null ? "Digital não cadastrada" : "Digital de " + usuario.Nome);
    }

    /// <summary>Records a time-clock entry for the user whose finger was read.</summary>
    public static FormBiometria FormBiometriaPonto()
    {
      return new FormBiometria("Registrar ponto", (form, usuario) =>
      {
        if (usuario == null)
          form.lblMensagem.Text = "Digital não cadastrada";
        else
        {
          usuario.RegistrarPonto();
          form.lblMensagem.Text = "Ponto registrado: " + usuario.Nome + " às " + DateTime.Now.ToString("HH:mm");
        }
      });
    }

    /// <summary>Identifies the inspector who signs; ends with OK and Usuario set once one with a DENATRAN number is read.</summary>
    public static FormBiometria FormBiometriaVistoriador()
    {
      return new FormBiometria("Identificação do vistoriador", (form, usuario) =>
      {
        if (usuario == null)
          Dialogo.MostraAlerta("Digital não cadastrada");
        else if (!usuario.NumeroDENATRAN.HasValue)
          Dialogo.MostraAlerta("O usuário " + usuario.Nome + " não possui número DENATRAN cadastrado e não pode assinar laudos.");
        else
        {
          form.Usuario = usuario;
          form.DialogResult = DialogResult.OK;
        }
      });
    }

    void LerDigital()
    {
      string codigo = LeitorBiometrico.Ler();
      // null: the reading was cancelled.
      if (codigo != null)
        _aoLer(this, Usuario.BuscarPorBiometria(codigo));
    }

    void FormBiometria_Shown(object sender, EventArgs e)
    {
      LerDigital();
    }

    void btnLer_Click(object sender, EventArgs e)
    {
      LerDigital();
    }
  }
}
