using System;
using System.Windows.Forms;
using StandIns.Registros;
using UGC.Comum.Negocio.Dominio;
using ZenvaTro.OIC.Controles.Dialogos;
using ZenvaTro.OIC.Servicos.UGC;

namespace ZenvaTro.OIC.Controles.Formularios.Rotinas
{
  /// <summary>The DETRAN inspection orders of the chassi for the inspection type; ends with OK and the chosen order in Saida.</summary>
  public partial class FormPedido : Form
  {
    public Pedido Saida { get; private set; }

    public FormPedido(NumeroChassi chassi, int codTipoInspecaoMovel, string cnpj)
    {
      InitializeComponent();
      Icon = Tema.Instancia.Icone;
      Text = "Pedidos do chassi " + chassi.Valor;
      gridPedidos.DataSource = WSEnvioUGC.ListarPedidos(chassi.Valor, codTipoInspecaoMovel, cnpj);
    }

    void btnSelecionar_Click(object sender, EventArgs e)
    {
      if (gridPedidos.CurrentRow == null)
      {
        Dialogo.MostraAlerta("Selecione um pedido.");
        return;
      }
      Saida = (Pedido)gridPedidos.CurrentRow.DataBoundItem;
      DialogResult = DialogResult.OK;
    }
  }
}
