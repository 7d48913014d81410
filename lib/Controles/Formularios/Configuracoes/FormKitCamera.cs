/*
 * Maintains the stored IP cameras. The list box is bound to all stored cameras and is reloaded
 * after each add and each remove, so it shows what is in storage.
 */
using System;
using System.Net;
using System.Windows.Forms;
using ZenvaTro.OIC.Controles.Dialogos;
using ZenvaTro.OIC.Negocio;

namespace ZenvaTro.OIC.Controles.Formularios.Configuracoes
{
  /// <summary>The IP cameras of the ECV's camera kit, offered by the SCLV report form.</summary>
  public partial class FormKitCamera : Form
  {
    public FormKitCamera()
    {
      InitializeComponent();
      Icon = Tema.Instancia.Icone;
      CarregarCameras();
    }

    void CarregarCameras()
    {
      lstCameras.DataSource = Camera.BuscarTodos();
    }

    void lstCameras_Format(object sender, ListControlConvertEventArgs e)
    {
      var camera = (Camera)e.ListItem;
      // Each list item shows as "Nome - EnderecoIP".
      e.Value = camera.Nome + " - " + camera.EnderecoIP;
    }

    void btnAdicionar_Click(object sender, EventArgs e)
    {
      // A blank name or text that IPAddress cannot parse blocks the add and leaves both fields as
      // typed.
      if (string.IsNullOrWhiteSpace(txtNome.Text) || !IPAddress.TryParse(txtIp.Text.Trim(), out IPAddress ip))
      {
        Dialogo.MostraAlerta("Informe o nome e um endereço IP válido da câmera.");
        return;
      }
      // The address is stored as IPAddress writes it, not as typed. The port comes from nudPorta,
      // which allows 1 to 65535 and defaults to 80.
      new Camera { Nome = txtNome.Text.Trim(), Ip = ip.ToString(), Porta = (int)nudPorta.Value }.Salvar();
      txtNome.Clear();
      txtIp.Clear();
      CarregarCameras();
    }

    void btnRemover_Click(object sender, EventArgs e)
    {
      if (lstCameras.SelectedItem is Camera camera)
      {
        // The camera is deleted at once, with no confirmation.
        camera.Excluir();
        CarregarCameras();
      }
    }
  }
}
