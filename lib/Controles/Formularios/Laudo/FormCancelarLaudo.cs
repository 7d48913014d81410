using System;
using System.Windows.Forms;
using ZenvaTro.OIC.Controles.Dialogos;
using ZenvaTro.OIC.Negocio.Enums;

namespace ZenvaTro.OIC.Controles.Formularios
{
  /// <summary>Asks why reports are cancelled; Observacao stays null unless the user confirms with a reason.</summary>
  public partial class FormCancelarLaudo : Form
  {
    // Same order as cmbMotivo's items.
    static readonly MotivoCancelamento[] Motivos = { MotivoCancelamento.ErroDigitacao, MotivoCancelamento.Outros };

    public MotivoCancelamento Motivo { get; private set; }
    public string Observacao { get; private set; }

    public FormCancelarLaudo()
    {
      InitializeComponent();
      Icon = Tema.Instancia.Icone;
      cmbMotivo.SelectedIndex = 0;
    }

    void btnOk_Click(object sender, EventArgs e)
    {
      if (string.IsNullOrWhiteSpace(txtObservacao.Text))
      {
        Dialogo.MostraAlerta("Informe o motivo do cancelamento.");
        return;
      }
      Motivo = Motivos[cmbMotivo.SelectedIndex];
      Observacao = txtObservacao.Text.Trim();
      DialogResult = DialogResult.OK;
    }
  }
}
