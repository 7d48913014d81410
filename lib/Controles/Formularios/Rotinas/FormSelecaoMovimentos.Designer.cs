using System.Windows.Forms;
using System.Drawing;

namespace ZenvaTro.OIC.Controles.Formularios.Rotinas
{
  partial class FormSelecaoMovimentos
  {
    protected ListView lstMovimentos;
    protected Button btnConfirmar;
    private Button btnCancelar;
    private FlowLayoutPanel pnlBotoes;

    private void InitializeComponent()
    {
      lstMovimentos = new ListView();
      btnConfirmar = new Button();
      btnCancelar = new Button();
      pnlBotoes = new FlowLayoutPanel();
      pnlBotoes.SuspendLayout();
      SuspendLayout();
      lstMovimentos.Columns.Add("Placa");
      lstMovimentos.Columns.Add("Chassi");
      lstMovimentos.Columns.Add("RENAVAM");
      lstMovimentos.Columns.Add("Cadastro");
      lstMovimentos.Columns.Add("Situação");
      lstMovimentos.Dock = DockStyle.Fill;
      lstMovimentos.FullRowSelect = true;
      lstMovimentos.HideSelection = false;
      lstMovimentos.MultiSelect = false;
      lstMovimentos.View = View.Details;
      btnConfirmar.AutoSize = true;
      btnConfirmar.Text = "&Confirmar";
      btnConfirmar.Click += btnConfirmar_Click;
      btnCancelar.AutoSize = true;
      btnCancelar.DialogResult = DialogResult.Cancel;
      btnCancelar.Text = "C&ancelar";
      pnlBotoes.AutoSize = true;
      pnlBotoes.Controls.Add(btnCancelar);
      pnlBotoes.Controls.Add(btnConfirmar);
      pnlBotoes.Dock = DockStyle.Bottom;
      pnlBotoes.FlowDirection = FlowDirection.RightToLeft;
      CancelButton = btnCancelar;
      ClientSize = new Size(640, 400);
      StartPosition = FormStartPosition.CenterParent;
      Controls.Add(pnlBotoes);
      Controls.Add(lstMovimentos);
      // The list fills what the title, the wait message and the buttons leave.
      Controls.SetChildIndex(pnlBotoes, 0);
      Controls.SetChildIndex(lstMovimentos, 0);
      pnlBotoes.ResumeLayout(false);
      pnlBotoes.PerformLayout();
      ResumeLayout(false);
    }
  }
}
