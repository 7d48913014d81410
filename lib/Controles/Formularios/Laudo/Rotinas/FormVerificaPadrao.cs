using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using StandIns.Registros;
using UGC.Comum.Negocio.Dominio;
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Uteis;

namespace ZenvaTro.OIC.Controles.Formularios.Rotinas
{
  /// <summary>The registry's patterns of the make (where each model stamps the chassi and engine numbers) beside this vehicle's chassi and engine photos.</summary>
  public partial class FormVerificaPadrao : Form
  {
    public FormVerificaPadrao(Empresa empresa, List<MarcaModelo> marcas, InspecaoLaudoSCLV inspecao, string marca, byte[] fotoChassi, byte[] fotoMotor)
    {
      InitializeComponent();
      Icon = Tema.Instancia.Icone;
      Text = "Padrão da marca " + marca;
      // A pattern belongs to the make when either name contains the other ("VOLKSWAGEN" and "VOLKSWAGEN/GOL").
      gridPadroes.DataSource = marcas.Where(m => !string.IsNullOrWhiteSpace(m.Marca) &&
        (marca.IndexOf(m.Marca, StringComparison.OrdinalIgnoreCase) >= 0 || m.Marca.IndexOf(marca, StringComparison.OrdinalIgnoreCase) >= 0)).ToList();
      grpChassi.Text = "Chassi: " + inspecao.Chassi.Valor;
      grpMotor.Text = "Motor: " + inspecao.Motor;
      picChassi.Image = Imagem.BytesToImage(fotoChassi);
      picMotor.Image = Imagem.BytesToImage(fotoMotor);
    }
  }
}
