/*
 * Shows, on load, where a make stamps the chassi and engine numbers. The make is found by Codigo,
 * which must be set before showing. The caption comes from Nome, not from the stored record.
 */
using System;
using System.Windows.Forms;
using ZenvaTro.OIC.Negocio;

namespace ZenvaTro.OIC.Controles.Formularios.Consultas
{
  /// <summary>Where the make (Codigo, Nome) stamps the chassi and engine numbers.</summary>
  public partial class FormConsultaLocalizacao : Form
  {
    public int Codigo { get; set; }
    public string Nome { get; set; }

    public FormConsultaLocalizacao()
    {
      InitializeComponent();
      Icon = Tema.Instancia.Icone;
    }

    void FormConsultaLocalizacao_Load(object sender, EventArgs e)
    {
      Marca marca = Marca.Buscar(Codigo);
      lblMarca.Text = Nome;
      // If Buscar gives null, both labels fall back to "Não informado", as they do for a blank
      // location.
      lblLocalChassi.Text = Local(marca?.LocalChassi);
      lblLocalMotor.Text = Local(marca?.LocalMotor);
    }

    static string Local(string local)
    {
      return string.IsNullOrWhiteSpace(local) ? "Não informado" : local;
    }
  }
}
