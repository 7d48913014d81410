namespace ZenvaTro.OIC.Controles.Formularios.Relatorios
{
  partial class FormRelatorioInspecaoMovel
  {
    private System.Windows.Forms.FlowLayoutPanel pnlFiltro;
    private System.Windows.Forms.TextBox txtPlaca;
    private System.Windows.Forms.TextBox txtChassi;
    private System.Windows.Forms.Button btnPesquisar;
    private System.Windows.Forms.ListView lstInspecoes;
    private System.Windows.Forms.FlowLayoutPanel pnlBotoes;
    private System.Windows.Forms.Button btnImportar;
    private System.Windows.Forms.Button btnCancelar;

    private void InitializeComponent()
    {
      this.pnlFiltro = new System.Windows.Forms.FlowLayoutPanel();
      this.txtPlaca = new System.Windows.Forms.TextBox();
      this.txtChassi = new System.Windows.Forms.TextBox();
      this.btnPesquisar = new System.Windows.Forms.Button();
      this.lstInspecoes = new System.Windows.Forms.ListView();
      this.pnlBotoes = new System.Windows.Forms.FlowLayoutPanel();
      this.btnImportar = new System.Windows.Forms.Button();
      this.btnCancelar = new System.Windows.Forms.Button();
      this.pnlFiltro.SuspendLayout();
      this.pnlBotoes.SuspendLayout();
      this.SuspendLayout();
      // 
      // pnlFiltro
      // 
      this.pnlFiltro.AutoSize = true;
      this.pnlFiltro.Controls.Add(new System.Windows.Forms.Label { Text = "Placa:", AutoSize = true, Anchor = System.Windows.Forms.AnchorStyles.Left });
      this.pnlFiltro.Controls.Add(this.txtPlaca);
      this.pnlFiltro.Controls.Add(new System.Windows.Forms.Label { Text = "Chassi:", AutoSize = true, Anchor = System.Windows.Forms.AnchorStyles.Left });
      this.pnlFiltro.Controls.Add(this.txtChassi);
      this.pnlFiltro.Controls.Add(this.btnPesquisar);
      this.pnlFiltro.Dock = System.Windows.Forms.DockStyle.Top;
      // 
      // txtPlaca
      // 
      this.txtPlaca.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtPlaca.MaxLength = 8;
      // 
      // txtChassi
      // 
      this.txtChassi.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtChassi.MaxLength = 17;
      this.txtChassi.Width = 180;
      // 
      // btnPesquisar
      // 
      this.btnPesquisar.AutoSize = true;
      this.btnPesquisar.Text = "&Pesquisar";
      this.btnPesquisar.Click += new System.EventHandler(this.btnPesquisar_Click);
      // 
      // lstInspecoes
      // 
      this.lstInspecoes.Columns.Add("Código");
      this.lstInspecoes.Columns.Add("Placa");
      this.lstInspecoes.Columns.Add("Chassi");
      this.lstInspecoes.Columns.Add("Tipo");
      this.lstInspecoes.Columns.Add("Data");
      this.lstInspecoes.Columns.Add("Fotos");
      this.lstInspecoes.Dock = System.Windows.Forms.DockStyle.Fill;
      this.lstInspecoes.FullRowSelect = true;
      this.lstInspecoes.HideSelection = false;
      this.lstInspecoes.MultiSelect = false;
      this.lstInspecoes.View = System.Windows.Forms.View.Details;
      // 
      // btnImportar
      // 
      this.btnImportar.AutoSize = true;
      this.btnImportar.Text = "&Importar fotos";
      this.btnImportar.Click += new System.EventHandler(this.btnImportar_Click);
      // 
      // btnCancelar
      // 
      this.btnCancelar.AutoSize = true;
      this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btnCancelar.Text = "C&ancelar";
      // 
      // pnlBotoes
      // 
      this.pnlBotoes.AutoSize = true;
      this.pnlBotoes.Controls.Add(this.btnCancelar);
      this.pnlBotoes.Controls.Add(this.btnImportar);
      this.pnlBotoes.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.pnlBotoes.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
      // 
      // FormRelatorioInspecaoMovel
      // 
      this.CancelButton = this.btnCancelar;
      this.ClientSize = new System.Drawing.Size(640, 400);
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Inspeções do APP";
      this.lblTitulo.Text = "Importar fotos do APP";
      this.Controls.Add(this.pnlBotoes);
      this.Controls.Add(this.pnlFiltro);
      this.Controls.Add(this.lstInspecoes);
      // Docked after the title and the wait message: buttons, filter, then the list fills the rest.
      this.Controls.SetChildIndex(this.pnlBotoes, 0);
      this.Controls.SetChildIndex(this.pnlFiltro, 0);
      this.Controls.SetChildIndex(this.lstInspecoes, 0);
      this.pnlFiltro.ResumeLayout(false);
      this.pnlFiltro.PerformLayout();
      this.pnlBotoes.ResumeLayout(false);
      this.pnlBotoes.PerformLayout();
      this.ResumeLayout(false);
    }
  }
}
