/*
 * Registers a vehicle from plate, chassi and RENAVAM as one movement: blank fields become null,
 * Validar checks them, and only then does InspecaoMovel.Inserir run.
 */
using System;
using System.Windows.Forms;
using UGC.Comum.Negocio.Dominio;
using ZenvaTro.OIC.Negocio;

namespace ZenvaTro.OIC.Controles.Formularios.Rotinas
{
  /// <summary>
  /// Registers an arriving vehicle (plate or chassi, and RENAVAM when known) as a new open movement.
  /// Base of the ECV and SCLV reception dialogs.
  /// </summary>
  public partial class FormRecepcionar : FormPadrao
  {
    public FormRecepcionar()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Returning null for a blank field lets Validar tell a field left out from one filled in
    /// badly.
    /// </summary>
    static string Texto(TextBox campo)
    {
      string texto = campo.Text.Trim();
      return texto.Length == 0 ? null : texto;
    }

    bool Validar(string placa, string chassi, string renavam)
    {
      bool valido = true;
      // Marks the field and clears valido without returning, so one click shows every field in
      // error at once.
      void Erro(Control campo, string mensagem)
      {
        errorProvider1.SetError(campo, mensagem);
        valido = false;
      }
      // Removes the marks left by the previous attempt before checking again.
      errorProvider1.Clear();
      // At least one of plate and chassi must be filled; with both blank the mark goes on the
      // plate field.
      if (placa == null && chassi == null)
        Erro(txtPlaca, "Informe a placa ou o chassi.");
      if (placa != null && !NumeroPlaca.Validar(placa))
        Erro(txtPlaca, "Placa inválida.");
      if (chassi != null && !NumeroChassi.Validar(chassi))
        Erro(txtChassi, "Chassi inválido.");
      // RENAVAM is optional and is checked only when typed.
      if (renavam != null && !NumeroRENAVAM.Validar(renavam))
        Erro(txtRenavam, "RENAVAM inválido.");
      return valido;
    }

    void btnConfirmar_Click(object sender, EventArgs e)
    {
      string placa = Texto(txtPlaca), chassi = Texto(txtChassi), renavam = Texto(txtRenavam);
      if (!Validar(placa, chassi, renavam))
        return;
      ExecutaMetodo("Registrando o veículo", () =>
      {
        InspecaoMovel.Inserir(placa, chassi, renavam);
        DialogResult = DialogResult.OK;
      });
    }
  }
}
