/*
 * Enrols a user's fingerprint. Picking a user in the combo, or pressing Novo, loads that user into
 * the text fields and into _usuario and _digital. A reading from the biometric reader replaces
 * _digital unless another user already owns that finger. Salvar validates the fields, copies them
 * and the reading into _usuario, saves it, and reloads the list. _usuario and _digital are the
 * form's shared state, and each new selection overwrites both, so a reading that was not saved is
 * lost when another user is chosen.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using StandIns.Dispositivos;
using ZenvaTro.OIC.Controles.Dialogos;
using ZenvaTro.OIC.Negocio;

namespace ZenvaTro.OIC.Controles.Formularios.Configuracoes
{
  /// <summary>Enrols an inspector's finger: choose or create the user, read the finger, save.</summary>
  public partial class FormImpressaoDigital : Form
  {
    Usuario _usuario;
    string _digital;

    public FormImpressaoDigital()
    {
      InitializeComponent();
      Icon = Tema.Instancia.Icone;
      // No user is selected at start-up unless a user has code 0, so the form normally opens on a
      // blank user.
      CarregarUsuarios(0);
    }

    // Lists the users and shows the one with this code, or a new one.
    void CarregarUsuarios(int codigo)
    {
      List<Usuario> usuarios = Usuario.BuscarTodos();
      cmbUsuario.DataSource = usuarios;
      // FindIndex returns -1 when no user has this code. That clears the combo's selection,
      // SelectedItem becomes null, and the next line shows a new, blank Usuario.
      cmbUsuario.SelectedIndex = usuarios.FindIndex(u => u.Codigo == codigo);
      MostrarUsuario(cmbUsuario.SelectedItem as Usuario ?? new Usuario());
    }

    void MostrarUsuario(Usuario usuario)
    {
      _usuario = usuario;
      // The stored reading is kept apart from _usuario, so a new reading changes nothing on the
      // user until Salvar.
      _digital = usuario.CodBinarioBiometriaDedo;
      txtNome.Text = usuario.Nome;
      txtMatricula.Text = usuario.Matricula;
      txtNumeroDENATRAN.Text = usuario.NumeroDENATRAN?.ToString();
      lblDigital.Text = string.IsNullOrEmpty(_digital) ? "Não cadastrada" : "Cadastrada";
    }

    void cmbUsuario_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (cmbUsuario.SelectedItem is Usuario usuario)
        MostrarUsuario(usuario);
    }

    void btnNovo_Click(object sender, EventArgs e)
    {
      // The selection is cleared before the blank user is shown, so a later Salvar writes a new
      // user and does not overwrite the one that was shown.
      cmbUsuario.SelectedIndex = -1;
      MostrarUsuario(new Usuario());
      txtNome.Focus();
    }

    void btnLerDigital_Click(object sender, EventArgs e)
    {
      // An empty or null result from the reader is ignored, and the previous reading stays.
      string digital = LeitorBiometrico.Ler();
      if (string.IsNullOrEmpty(digital))
        return;
      Usuario dono = Usuario.BuscarPorBiometria(digital);
      // A finger stored for another user is refused. One stored for the shown user is accepted, so
      // that user's finger can be read again.
      if (dono != null && dono.Codigo != _usuario.Codigo)
      {
        Dialogo.MostraAlerta("Esta digital já está cadastrada para " + dono.Nome + ".");
        return;
      }
      _digital = digital;
      lblDigital.Text = "Lida, salve para cadastrar";
    }

    void btnSalvar_Click(object sender, EventArgs e)
    {
      // numero stays 0 when the DENATRAN field is empty, because TryParse only runs when there is
      // text. Only the first failing check in the order name, number, finger shows its alert.
      int numero = 0;
      if (string.IsNullOrWhiteSpace(txtNome.Text))
        Dialogo.MostraAlerta("Informe o nome do vistoriador.");
      else if (txtNumeroDENATRAN.Text.Trim().Length > 0 && !int.TryParse(txtNumeroDENATRAN.Text.Trim(), out numero))
        Dialogo.MostraAlerta("O número DENATRAN deve conter apenas dígitos.");
      else if (string.IsNullOrEmpty(_digital))
        Dialogo.MostraAlerta("Leia a digital do vistoriador.");
      else
      {
        _usuario.Nome = txtNome.Text.Trim();
        _usuario.Matricula = txtMatricula.Text.Trim();
        // Example: " 123 " becomes 123, while an empty field becomes null rather than 0.
        _usuario.NumeroDENATRAN = txtNumeroDENATRAN.Text.Trim().Length > 0 ? numero : (int?)null;
        _usuario.CodBinarioBiometriaDedo = _digital;
        _usuario.Salvar();
        Dialogo.MostraInformacao("Digital de " + _usuario.Nome + " cadastrada com sucesso.");
        // The list is reloaded so a new user appears in it, and the saved user is selected again
        // by Codigo.
        CarregarUsuarios(_usuario.Codigo);
      }
    }
  }
}
