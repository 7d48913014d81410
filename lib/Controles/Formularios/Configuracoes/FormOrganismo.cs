/*
 * Edits the organ's registration in Orgao.Instancia and the installation serial in
 * Programa.Instancia. The constructor copies both into the controls, and the UF combo narrows the
 * municipality combo. The two municipality buttons edit the list, and Salvar writes everything
 * back, saving the organ before the program and then closing with OK. Atualizado becomes true only
 * after both saves.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ZenvaTro.OIC.Controles.Dialogos;
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Negocio.Enums;

namespace ZenvaTro.OIC.Controles.Formularios.Configuracoes
{
  /// <summary>The organ's registration and this installation's serial, as the user types them.</summary>
  public partial class FormOrganismo : Form
  {
    /// <summary>True once the registration was saved.</summary>
    public bool Atualizado { get; private set; }

    public FormOrganismo()
    {
      InitializeComponent();
      Icon = Tema.Instancia.Icone;
      Orgao orgao = Orgao.Instancia;
      // The enum values are bound before the stored type is selected among them.
      cmbTipo.DataSource = Enum.GetValues(typeof(TipoOrgao));
      nudCodigo.Value = orgao.Codigo;
      cmbTipo.SelectedItem = orgao.Tipo;
      chkECVBahia.Checked = orgao.ECVBahia;
      nudCodigoEmpresa.Value = orgao.CodigoEmpresa;
      // The picker's check box records whether a validity date exists. When it is unchecked,
      // Salvar stores null.
      dtpValidade.Checked = orgao.DataValidade.HasValue;
      if (orgao.DataValidade.HasValue)
        dtpValidade.Value = orgao.DataValidade.Value;
      lstMunicipios.Items.AddRange(orgao.Municipios.ToArray());
      txtSerial.Text = Programa.Instancia.Serial;
      cmbUF.DataSource = UF.BuscarTodos();
    }

    void cmbUF_SelectedIndexChanged(object sender, EventArgs e)
    {
      var uf = cmbUF.SelectedItem as UF;
      // When no UF is selected, the municipality combo is emptied.
      cmbMunicipio.DataSource = uf == null ? null : Municipio.BuscarTodosUF(uf.Sigla);
    }

    void btnAdicionarMunicipio_Click(object sender, EventArgs e)
    {
      // A municipality that Contains finds equal to a listed one is not added a second time.
      if (cmbMunicipio.SelectedItem != null && !lstMunicipios.Items.Contains(cmbMunicipio.SelectedItem))
        lstMunicipios.Items.Add(cmbMunicipio.SelectedItem);
    }

    void btnRemoverMunicipio_Click(object sender, EventArgs e)
    {
      if (lstMunicipios.SelectedItem != null)
        lstMunicipios.Items.Remove(lstMunicipios.SelectedItem);
    }

    void btnSalvar_Click(object sender, EventArgs e)
    {
      // A code of 0 or a blank serial stops the save, and nothing is written.
      if (nudCodigo.Value == 0 || string.IsNullOrWhiteSpace(txtSerial.Text))
      {
        Dialogo.MostraAlerta("Informe o código do organismo e o serial da instalação.");
        return;
      }
      Orgao orgao = Orgao.Instancia;
      orgao.Codigo = (int)nudCodigo.Value;
      orgao.Tipo = (TipoOrgao)cmbTipo.SelectedItem;
      orgao.ECVBahia = chkECVBahia.Checked;
      orgao.CodigoEmpresa = (int)nudCodigoEmpresa.Value;
      // Date drops the picker's time of day.
      orgao.DataValidade = dtpValidade.Checked ? dtpValidade.Value.Date : (DateTime?)null;
      // The cast holds because the list gets items only from orgao.Municipios and cmbMunicipio.
      orgao.Municipios = lstMunicipios.Items.Cast<Municipio>().ToList();
      orgao.Salvar();
      Programa.Instancia.Serial = txtSerial.Text.Trim();
      // The program records the organ's code next to the serial.
      Programa.Instancia.CodOrgao = orgao.Codigo;
      Programa.Instancia.Salvar();
      Atualizado = true;
      // Setting DialogResult closes the form when it is shown modally.
      DialogResult = DialogResult.OK;
    }
  }
}
