using System.Windows.Forms;
using System.Drawing;

namespace ZenvaTro.OIC.Controles.Formularios.Rotinas
{
  partial class FormAnexarMovimento
  {
    private FlowLayoutPanel pnlPlaca;
    private TextBox txtPlaca;
    private Button btnEscolherFotos;
    private ListBox lstFotos;
    private FlowLayoutPanel pnlBotoes;
    private Button btnAnexar;
    private Button btnCancelar;
    private OpenFileDialog dlgFotos;

    private void InitializeComponent()
    {
      pnlPlaca = new FlowLayoutPanel();
      txtPlaca = new TextBox();
      btnEscolherFotos = new Button();
      lstFotos = new ListBox();
      pnlBotoes = new FlowLayoutPanel();
      btnAnexar = new Button();
      btnCancelar = new Button();
      dlgFotos = new OpenFileDialog();
      pnlPlaca.SuspendLayout();
      pnlBotoes.SuspendLayout();
      SuspendLayout();
      pnlPlaca.AutoSize = true;
      pnlPlaca.Controls.Add(new Label { Text = "Placa:", AutoSize = true, Anchor = AnchorStyles.Left });
      pnlPlaca.Controls.Add(txtPlaca);
      pnlPlaca.Controls.Add(btnEscolherFotos);
      pnlPlaca.Dock = DockStyle.Top;
      txtPlaca.CharacterCasing = CharacterCasing.Upper;
      txtPlaca.MaxLength = 8;
      btnEscolherFotos.AutoSize = true;
      btnEscolherFotos.Text = "&Escolher fotos...";
      btnEscolherFotos.Click += btnEscolherFotos_Click;
      lstFotos.Dock = DockStyle.Fill;
      lstFotos.HorizontalScrollbar = true;
      btnAnexar.AutoSize = true;
      btnAnexar.Text = "A&nexar";
      btnAnexar.Click += btnAnexar_Click;
      btnCancelar.AutoSize = true;
      btnCancelar.DialogResult = DialogResult.Cancel;
      btnCancelar.Text = "C&ancelar";
      pnlBotoes.AutoSize = true;
      pnlBotoes.Controls.Add(btnCancelar);
      pnlBotoes.Controls.Add(btnAnexar);
      pnlBotoes.Dock = DockStyle.Bottom;
      pnlBotoes.FlowDirection = FlowDirection.RightToLeft;
      dlgFotos.Filter = "Imagens JPEG (*.jpg;*.jpeg)|*.jpg;*.jpeg";
      dlgFotos.Multiselect = true;
      dlgFotos.Title = "Escolha as fotos do movimento";
      CancelButton = btnCancelar;
      ClientSize = new Size(480, 320);
      StartPosition = FormStartPosition.CenterParent;
      Text = "Anexar Movimento";
      lblTitulo.Text = "Movimento a partir de fotos";
      Controls.Add(pnlBotoes);
      Controls.Add(pnlPlaca);
      Controls.Add(lstFotos);
      // Docked after the title and the wait message: buttons, plate row, then the file list fills the rest.
      Controls.SetChildIndex(pnlBotoes, 0);
      Controls.SetChildIndex(pnlPlaca, 0);
      Controls.SetChildIndex(lstFotos, 0);
      pnlPlaca.ResumeLayout(false);
      pnlPlaca.PerformLayout();
      pnlBotoes.ResumeLayout(false);
      pnlBotoes.PerformLayout();
      ResumeLayout(false);
    }
  }
}
