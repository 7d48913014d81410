/*
 * Searches customers using the name, CPF and CNPJ boxes and lets the user pick one row. The search
 * runs on load, on Pesquisar and on Enter. Picking a row, by button or double-click, sets Cliente
 * and ends the dialog with OK.
 */
using System;
using System.Windows.Forms;
using ZenvaTro.OIC.Controles.Dialogos;
using ZenvaTro.OIC.Negocio;

namespace ZenvaTro.OIC.Controles.Formularios.Consultas
{
  /// <summary>Searches the local customers by name, CPF or CNPJ; ends with OK and the chosen Cliente.</summary>
  public partial class FormCliente : Form
  {
    public Cliente Cliente { get; private set; }

    public FormCliente()
    {
      InitializeComponent();
      Icon = Tema.Instancia.Icone;
    }

    /// <summary>
    /// Values filled in here are searched at once, since Load runs Pesquisar.
    /// </summary>
    public FormCliente(string nome, string cpf, string cnpj) : this()
    {
      txtNome.Text = nome;
      txtCPF.Text = cpf;
      txtCNPJ.Text = cnpj;
    }

    void Pesquisar(object sender, EventArgs e)
    {
      gridClientes.DataSource = Cliente.Buscar(txtNome.Text, txtCPF.Text, txtCNPJ.Text);
    }

    void btnSelecionar_Click(object sender, EventArgs e)
    {
      if (gridClientes.CurrentRow == null)
      {
        Dialogo.MostraAlerta("Selecione um cliente.");
        return;
      }
      Cliente = (Cliente)gridClientes.CurrentRow.DataBoundItem;
      DialogResult = DialogResult.OK;
    }
  }
}
