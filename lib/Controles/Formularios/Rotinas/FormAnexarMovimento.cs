/*
 * Takes a plate and JPEG files chosen on disk, then creates a movement flagged as attached and
 * stores each file as an extra photo through InspecaoMovelLaudo.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZenvaTro.OIC.Controles.Dialogos;
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Negocio.Enums;

namespace ZenvaTro.OIC.Controles.Formularios.Rotinas
{
  /// <summary>
  /// Creates an attached movement (Anexado) from JPEG files chosen on disk, each kept as an extra
  /// photo; OK when it was created.
  /// </summary>
  public partial class FormAnexarMovimento : FormPadrao
  {
    public FormAnexarMovimento()
    {
      InitializeComponent();
    }

    void btnEscolherFotos_Click(object sender, EventArgs e)
    {
      if (dlgFotos.ShowDialog(this) == DialogResult.OK)
      {
        // A new choice replaces the earlier list rather than adding to it.
        lstFotos.Items.Clear();
        lstFotos.Items.AddRange(dlgFotos.FileNames);
      }
    }

    void btnAnexar_Click(object sender, EventArgs e)
    {
      string placa = txtPlaca.Text.Trim();
      // Both error marks are set on every click, and an empty message clears a mark left by an
      // earlier attempt.
      errorProvider1.SetError(txtPlaca, NumeroPlaca.Validar(placa) ? "" : "Placa inválida.");
      errorProvider1.SetError(btnEscolherFotos, lstFotos.Items.Count > 0 ? "" : "Escolha ao menos uma foto.");
      if (!NumeroPlaca.Validar(placa) || lstFotos.Items.Count == 0)
        return;
      ExecutaMetodo("Anexando o movimento", () =>
      {
        // Only the plate is known here, so chassi and RENAVAM go as null.
        InspecaoMovel mov = InspecaoMovel.Inserir(placa, null, null, anexado: true);
        var laudo = new InspecaoMovelLaudo(mov.Codigo);
        // Each Image is disposed once AnexarFoto returns, which also releases the file that
        // Image.FromFile keeps open.
        foreach (string arquivo in lstFotos.Items)
          using (Image foto = Image.FromFile(arquivo))
            laudo.AnexarFoto(TipoCategoriaFoto.FotoExtra, foto);
        Dialogo.MostraInformacao("Movimento anexado com sucesso.");
        DialogResult = DialogResult.OK;
      });
    }
  }
}
