using System.Drawing;
using System.Windows.Forms;

namespace ZenvaTro.OIC.Controles.Formularios.Consultas
{
  partial class FormOcchio
  {
    private Label lblTexto;
    private Button btnFechar;

    private void InitializeComponent()
    {
      lblTexto = new Label();
      btnFechar = new Button();
      SuspendLayout();

      lblTexto.Dock = DockStyle.Fill;
      lblTexto.Padding = new Padding(12);
      lblTexto.Text = "Occhio: análise de pré-laudos\r\n\r\n" +

        "Antes de emitir o laudo, a ECV envia ao Occhio um pré-laudo com as fotos da traseira, do chassi e do motor. " +
        "Um analista confere as fotos e os números gravados e devolve o parecer em menos de 120 segundos, " +
        "com chat para tirar dúvidas durante a análise.\r\n\r\n" +
        "A vistoria é sua, a garantia é nossa.\r\n\r\n" +
        "Para contratar o serviço ou solicitar um teste gratuito, entre em contato com o nosso comercial:\r\n" +
        "comercial@suporte-analise.example";

      btnFechar.DialogResult = DialogResult.Cancel;
      btnFechar.Dock = DockStyle.Bottom;
      btnFechar.Text = "Fechar";

      CancelButton = btnFechar;
      ClientSize = new Size(420, 260);
      Controls.Add(lblTexto);
      Controls.Add(btnFechar);
      FormBorderStyle = FormBorderStyle.FixedDialog;
      MaximizeBox = false;
      MinimizeBox = false;
      StartPosition = FormStartPosition.CenterParent;
      Text = "Occhio";
      ResumeLayout(false);
    }
  }
}
