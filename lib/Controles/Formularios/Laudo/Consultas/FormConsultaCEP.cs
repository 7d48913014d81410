using System.Windows.Forms;
using ZenvaTro.OIC.Negocio;

namespace ZenvaTro.OIC.Controles.Formularios.Consultas
{
  /// <summary>The address of a CEP; Logradouro is null when the CEP isn't known, and OK is then disabled.</summary>
  public partial class FormConsultaCEP : Form
  {
    public Logradouro Logradouro { get; private set; }

    public bool ManterEndereco
    {
      get { return chkManterEndereco.Checked; }
    }

    public FormConsultaCEP(string cep)
    {
      InitializeComponent();
      Icon = Tema.Instancia.Icone;
      Logradouro = Logradouro.Buscar(cep);
      lblCEP.Text = cep;
      if (Logradouro == null)
        lblEndereco.Text = "CEP não encontrado.";
      else
      {
        lblEndereco.Text = Logradouro.Endereco;
        lblBairro.Text = Logradouro.Bairro;
        lblMunicipio.Text = Logradouro.Municipio == null ? "" : Logradouro.Municipio.Nome + "/" + Logradouro.Municipio.UF.Sigla;
      }
      btnOk.Enabled = Logradouro != null;
    }
  }
}
