using System.Windows.Forms;
using System.Drawing;

namespace ZenvaTro.OIC.Controles.Formularios.Relatorios
{
  partial class FormRelatorioInspecaoMovel
  {
    private FlowLayoutPanel pnlFiltro;
    private TextBox txtPlaca;
    private TextBox txtChassi;
    private Button btnPesquisar;
    private ListView lstInspecoes;
    private FlowLayoutPanel pnlBotoes;
    private Button btnImportar;
    private Button btnCancelar;

    private void InitializeComponent()
    {
      pnlFiltro = new FlowLayoutPanel();
      txtPlaca = new TextBox();
      txtChassi = new TextBox();
      btnPesquisar = new Button();
      lstInspecoes = new ListView();
      pnlBotoes = new FlowLayoutPanel();
      btnImportar = new Button();
      btnCancelar = new Button();
      pnlFiltro.SuspendLayout();
      pnlBotoes.SuspendLayout();
      SuspendLayout();
      pnlFiltro.AutoSize = true;
      pnlFiltro.Controls.Add(new Label { Text = "Placa:", AutoSize = true, Anchor = AnchorStyles.Left });
      pnlFiltro.Controls.Add(txtPlaca);
      pnlFiltro.Controls.Add(new Label { Text = "Chassi:", AutoSize = true, Anchor = AnchorStyles.Left });
      pnlFiltro.Controls.Add(txtChassi);
      pnlFiltro.Controls.Add(btnPesquisar);
      pnlFiltro.Dock = DockStyle.Top;
      txtPlaca.CharacterCasing = CharacterCasing.Upper;
      txtPlaca.MaxLength = 8;
      txtChassi.CharacterCasing = CharacterCasing.Upper;
      txtChassi.MaxLength = 21;
      txtChassi.Width = 180;
      btnPesquisar.AutoSize = true;
      btnPesquisar.Text = "&Pesquisar";
      btnPesquisar.Click += btnPesquisar_Click;
      lstInspecoes.Columns.Add("Código");
      lstInspecoes.Columns.Add("Placa");
      lstInspecoes.Columns.Add("Chassi");
      lstInspecoes.Columns.Add("Tipo");
      lstInspecoes.Columns.Add("Data");
      lstInspecoes.Columns.Add("Fotos");
      lstInspecoes.Dock = DockStyle.Fill;
      lstInspecoes.FullRowSelect = true;
      lstInspecoes.HideSelection = false;
      lstInspecoes.MultiSelect = false;
      lstInspecoes.View = View.Details;
      btnImportar.AutoSize = true;
      btnImportar.Text = "&Importar fotos";
      btnImportar.Click += btnImportar_Click;
      btnCancelar.AutoSize = true;
      btnCancelar.DialogResult = DialogResult.Cancel;
      btnCancelar.Text = "C&ancelar";
      pnlBotoes.AutoSize = true;
      pnlBotoes.Controls.Add(btnCancelar);
      pnlBotoes.Controls.Add(btnImportar);
      pnlBotoes.Dock = DockStyle.Bottom;
      pnlBotoes.FlowDirection = FlowDirection.RightToLeft;
      CancelButton = btnCancelar;
      ClientSize = new Size(640, 400);
      StartPosition = FormStartPosition.CenterParent;
      Text = "Inspeções do APP";
      lblTitulo.Text = "Importar fotos do APP";
      Controls.Add(pnlBotoes);
      Controls.Add(pnlFiltro);
      Controls.Add(lstInspecoes);
      // Docked after the title and the wait message: buttons, filter, then the list fills the rest.
      Controls.SetChildIndex(pnlBotoes, 0);
      Controls.SetChildIndex(pnlFiltro, 0);
      Controls.SetChildIndex(lstInspecoes, 0);
      pnlFiltro.ResumeLayout(false);
      pnlFiltro.PerformLayout();
      pnlBotoes.ResumeLayout(false);
      pnlBotoes.PerformLayout();
      ResumeLayout(false);
    }
  }
}
