using System.Windows.Forms;
using System.Drawing;

namespace ZenvaTro.OIC.Controles.Formularios.Rotinas
{
  partial class FormInserirMovimento
  {
    private TextBox txtPlacas;
    private FlowLayoutPanel pnlBotoes;
    private Button btnInserir;
    private Button btnCancelar;

    private void InitializeComponent()
    {
      txtPlacas = new TextBox();
      pnlBotoes = new FlowLayoutPanel();
      btnInserir = new Button();
      btnCancelar = new Button();
      pnlBotoes.SuspendLayout();
      SuspendLayout();
      txtPlacas.AcceptsReturn = true;
      txtPlacas.CharacterCasing = CharacterCasing.Upper;
      txtPlacas.Dock = DockStyle.Fill;
      txtPlacas.Multiline = true;
      txtPlacas.ScrollBars = ScrollBars.Vertical;
      btnInserir.AutoSize = true;
      btnInserir.Text = "&Inserir";
      btnInserir.Click += btnInserir_Click;
      btnCancelar.AutoSize = true;
      btnCancelar.DialogResult = DialogResult.Cancel;
      btnCancelar.Text = "C&ancelar";
      pnlBotoes.AutoSize = true;
      pnlBotoes.Controls.Add(btnCancelar);
      pnlBotoes.Controls.Add(btnInserir);
      pnlBotoes.Dock = DockStyle.Bottom;
      pnlBotoes.FlowDirection = FlowDirection.RightToLeft;
      CancelButton = btnCancelar;
      ClientSize = new Size(320, 400);
      StartPosition = FormStartPosition.CenterParent;
      Text = "Inserir Lote de Movimentos";
      lblTitulo.Text = "Placas (uma por linha)";
      Controls.Add(pnlBotoes);
      Controls.Add(txtPlacas);
      // The plate box fills what the title, the wait message and the buttons leave.
      Controls.SetChildIndex(pnlBotoes, 0);
      Controls.SetChildIndex(txtPlacas, 0);
      pnlBotoes.ResumeLayout(false);
      pnlBotoes.PerformLayout();
      ResumeLayout(false);
    }
  }
}
