/*
 * Grabs a still from the camera at the given address when the form loads and again on each retry,
 * shows it zoomed, and attaches the shown image as the inspection's panoramic photo when the user
 * accepts it.
 */
using System;
using System.Windows.Forms;
using StandIns.Dispositivos;
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Negocio.Enums;
using ZenvaTro.OIC.Uteis;

namespace ZenvaTro.OIC.Controles.Formularios.Rotinas
{
  /// <summary>A snapshot of the IP camera, attached as the inspection's panoramic photo when the user accepts it.</summary>
  public partial class FormCameraIP : Form
  {
    readonly InspecaoLaudoSCLV _inspecao;
    readonly string _endereco;

    public FormCameraIP(InspecaoLaudoSCLV inspecao, string endereco, string nome)
    {
      InitializeComponent();
      Icon = Tema.Instancia.Icone;
      _inspecao = inspecao;
      _endereco = endereco;
      Text = nome;
    }

    void Capturar(object sender, EventArgs e)
    {
      picFoto.Image = Imagem.BytesToImage(CameraIP.Capturar(_endereco));
    }

    void btnUsar_Click(object sender, EventArgs e)
    {
      // Attaches whatever picFoto shows at click time, which is the last capture.
      _inspecao.InspecaoMovelLaudo.AnexarFoto(TipoCategoriaFoto.FotoPanoramica, picFoto.Image);
      DialogResult = DialogResult.OK;
    }
  }
}
