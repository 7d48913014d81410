using System;
using System.Windows.Forms;
using ZenvaTro.OIC.Negocio;

namespace ZenvaTro.OIC.Controles.Formularios.Rotinas
{
  /// <summary>Opens a new, unpaid service order for the plate; ends with OK and the order in Saida.</summary>
  public partial class FormNovaOS : Form
  {
    readonly NumeroPlaca _placa;

    public OrdemServico Saida { get; private set; }

    public FormNovaOS(NumeroPlaca placa)
    {
      InitializeComponent();
      Icon = Tema.Instancia.Icone;
      _placa = placa;
      lblPlaca.Text = placa.Valor;
    }

    void btnOk_Click(object sender, EventArgs e)
    {
      Saida = OrdemServico.Criar(_placa, nudValor.Value, txtDescricao.Text.Trim());
      DialogResult = DialogResult.OK;
    }
  }
}
