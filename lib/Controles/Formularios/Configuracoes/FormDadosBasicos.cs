/*
 * Fills the fields from Orgao.Instancia and lets the UF choice drive the municipality list. On
 * Salvar it checks every field, shows all the problems in one alert, and writes back and saves
 * only when none are found.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using UGC.Comum.Negocio.Dominio;
using ZenvaTro.OIC.Controles.Dialogos;
using ZenvaTro.OIC.Negocio;

namespace ZenvaTro.OIC.Controles.Formularios.Configuracoes
{
  /// <summary>The organ's basic data printed on the reports: names, CNPJ, address and municipality.</summary>
  public partial class FormDadosBasicos : Form
  {
    public FormDadosBasicos()
    {
      InitializeComponent();
      Icon = Tema.Instancia.Icone;
      Orgao orgao = Orgao.Instancia;
      txtRazaoSocial.Text = orgao.RazaoSocial;
      txtNomeFantasia.Text = orgao.NomeFantasia;
      // Mono's MaskedTextBox throws on a null text.
      mskCNPJ.Text = orgao.CNPJ ?? string.Empty;
      txtEndereco.Text = orgao.Endereco;
      mskCEP.Text = orgao.CEP ?? string.Empty;
      // The phone is shown formatted, and Salvar strips it back to digits.
      txtTelefone.Text = NumeroTelefone.Formatar(orgao.Telefone);
      cmbUF.DataSource = UF.BuscarTodos();
      // The UF is set first because cmbUF_SelectedIndexChanged loads that UF's municipalities into
      // cmbMunicipio. A null Municipio leaves both combos without a selection.
      cmbUF.SelectedItem = orgao.Municipio?.UF;
      cmbMunicipio.SelectedItem = orgao.Municipio;
    }

    void cmbUF_SelectedIndexChanged(object sender, EventArgs e)
    {
      var uf = cmbUF.SelectedItem as UF;
      // With no UF selected, the municipality list is emptied.
      cmbMunicipio.DataSource = uf == null ? null : Municipio.BuscarTodosUF(uf.Sigla);
    }

    void btnSalvar_Click(object sender, EventArgs e)
    {
      // Keeps only digits, so "(61) 3333-4444" becomes "6133334444".
      string telefone = Regex.Replace(txtTelefone.Text, "[^0-9]", "");
      var erros = new List<string>();
      if (string.IsNullOrWhiteSpace(txtRazaoSocial.Text))
        erros.Add("Informe a razão social.");
      // The CNPJ is checked unconditionally, unlike the CEP and phone, which may be empty.
      if (!NumeroCNPJ.Validar(mskCNPJ.Text))
        erros.Add("Informe um CNPJ válido.");
      // The CEP is optional: empty text passes, but a partly filled mask fails.
      if (mskCEP.Text.Length > 0 && !mskCEP.MaskCompleted)
        erros.Add("Informe um CEP completo.");
      if (telefone.Length > 0 && !NumeroTelefone.Validar(telefone))
        erros.Add("Informe um telefone válido, com DDD.");
      if (cmbMunicipio.SelectedItem == null)
        erros.Add("Informe o município.");
      if (erros.Count > 0)
      {
        // The problems appear one per line, and nothing is saved.
        Dialogo.MostraAlerta(string.Join("\n", erros));
        return;
      }
      Orgao orgao = Orgao.Instancia;
      orgao.RazaoSocial = txtRazaoSocial.Text.Trim();
      orgao.NomeFantasia = txtNomeFantasia.Text.Trim();
      orgao.CNPJ = mskCNPJ.Text;
      orgao.Endereco = txtEndereco.Text.Trim();
      orgao.CEP = mskCEP.Text;
      // The digits-only phone from the start of the method is what gets stored.
      orgao.Telefone = telefone;
      orgao.Municipio = (Municipio)cmbMunicipio.SelectedItem;
      orgao.Salvar();
      DialogResult = DialogResult.OK;
    }
  }
}
