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
      this.lblTexto = new Label();
      this.btnFechar = new Button();
      this.SuspendLayout();

      this.lblTexto.Dock = DockStyle.Fill;
      this.lblTexto.Padding = new Padding(12);
      this.lblTexto.Text = "Occhio: análise de pré-laudos\r\n\r\n" +

        "Antes de emitir o laudo, a ECV envia ao Occhio um pré-laudo com as fotos da traseira, do chassi e do motor. " +
        "Um analista confere as fotos e os números gravados e devolve o parecer em menos de 120 segundos, " +
        "com chat para tirar dúvidas durante a análise.\r\n\r\n" +
        "A vistoria é sua, a garantia é nossa.\r\n\r\n" +
        "Para contratar o serviço ou solicitar um teste gratuito, entre em contato com o nosso comercial:\r\n" +
        "comercial@suporte-analise.example";

      this.btnFechar.DialogResult = DialogResult.Cancel;
      this.btnFechar.Dock = DockStyle.Bottom;
      this.btnFechar.Text = "Fechar";

      this.CancelButton = this.btnFechar;
      this.ClientSize = new Size(420, 260);
      this.Controls.Add(this.lblTexto);
      this.Controls.Add(this.btnFechar);
      this.FormBorderStyle = FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.StartPosition = FormStartPosition.CenterParent;
      this.Text = "Occhio";
      this.ResumeLayout(false);
    }
  }
}
