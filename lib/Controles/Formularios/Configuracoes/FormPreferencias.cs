/*
 * Shows the four Parametro.Instancia flags as check boxes and writes them back on Salvar. Cancelar
 * closes without changing Parametro.
 */
using System;
using System.Windows.Forms;
using ZenvaTro.OIC.Negocio;

namespace ZenvaTro.OIC.Controles.Formularios.Configuracoes
{
  /// <summary>The installation's preferences (Parametro flags).</summary>
  public partial class FormPreferencias : Form
  {
    public FormPreferencias()
    {
      InitializeComponent();
      Icon = Tema.Instancia.Icone;
      Parametro parametro = Parametro.Instancia;
      chkAnexarFotoDianteiraOCR.Checked = parametro.AnexarFotoDianteiraOCR;
      chkIntegrarOSEmissaoLaudo.Checked = parametro.IntegrarOSEmissaoLaudo;
      chkPagarOSAposEmissaoLaudo.Checked = parametro.PagarOSAposEmissaoLaudo;
      chkImprimirAnexoLaudoSISCSV.Checked = parametro.ImprimirAnexoLaudoSISCSV;
    }

    void btnSalvar_Click(object sender, EventArgs e)
    {
      Parametro parametro = Parametro.Instancia;
      parametro.AnexarFotoDianteiraOCR = chkAnexarFotoDianteiraOCR.Checked;
      parametro.IntegrarOSEmissaoLaudo = chkIntegrarOSEmissaoLaudo.Checked;
      parametro.PagarOSAposEmissaoLaudo = chkPagarOSAposEmissaoLaudo.Checked;
      parametro.ImprimirAnexoLaudoSISCSV = chkImprimirAnexoLaudoSISCSV.Checked;
      // All four flags are copied first and then saved in one call. Setting DialogResult then
      // closes the form with OK when it is shown modally.
      parametro.Salvar();
      DialogResult = DialogResult.OK;
    }
  }
}
