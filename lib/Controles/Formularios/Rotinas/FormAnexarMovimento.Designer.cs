namespace ZenvaTro.OIC.Controles.Formularios.Rotinas
{
  partial class FormAnexarMovimento
  {
    private System.Windows.Forms.FlowLayoutPanel pnlPlaca;
    private System.Windows.Forms.TextBox txtPlaca;
    private System.Windows.Forms.Button btnEscolherFotos;
    private System.Windows.Forms.ListBox lstFotos;
    private System.Windows.Forms.FlowLayoutPanel pnlBotoes;
    private System.Windows.Forms.Button btnAnexar;
    private System.Windows.Forms.Button btnCancelar;
    private System.Windows.Forms.OpenFileDialog dlgFotos;

    private void InitializeComponent()
    {
      this.pnlPlaca = new System.Windows.Forms.FlowLayoutPanel();
      this.txtPlaca = new System.Windows.Forms.TextBox();
      this.btnEscolherFotos = new System.Windows.Forms.Button();
      this.lstFotos = new System.Windows.Forms.ListBox();
      this.pnlBotoes = new System.Windows.Forms.FlowLayoutPanel();
      this.btnAnexar = new System.Windows.Forms.Button();
      this.btnCancelar = new System.Windows.Forms.Button();
      this.dlgFotos = new System.Windows.Forms.OpenFileDialog();
      this.pnlPlaca.SuspendLayout();
      this.pnlBotoes.SuspendLayout();
      this.SuspendLayout();
      // 
      // pnlPlaca
      // 
      this.pnlPlaca.AutoSize = true;
      this.pnlPlaca.Controls.Add(new System.Windows.Forms.Label { Text = "Placa:", AutoSize = true, Anchor = System.Windows.Forms.AnchorStyles.Left });
      this.pnlPlaca.Controls.Add(this.txtPlaca);
      this.pnlPlaca.Controls.Add(this.btnEscolherFotos);
      this.pnlPlaca.Dock = System.Windows.Forms.DockStyle.Top;
      // 
      // txtPlaca
      // 
      this.txtPlaca.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtPlaca.MaxLength = 8;
      // 
      // btnEscolherFotos
      // 
      this.btnEscolherFotos.AutoSize = true;
      this.btnEscolherFotos.Text = "&Escolher fotos...";
      this.btnEscolherFotos.Click += new System.EventHandler(this.btnEscolherFotos_Click);
      // 
      // lstFotos
      // 
      this.lstFotos.Dock = System.Windows.Forms.DockStyle.Fill;
      this.lstFotos.HorizontalScrollbar = true;
      // 
      // btnAnexar
      // 
      this.btnAnexar.AutoSize = true;
      this.btnAnexar.Text = "A&nexar";
      this.btnAnexar.Click += new System.EventHandler(this.btnAnexar_Click);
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
      this.pnlBotoes.Controls.Add(this.btnAnexar);
      this.pnlBotoes.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.pnlBotoes.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
      // 
      // dlgFotos
      // 
      this.dlgFotos.Filter = "Imagens JPEG (*.jpg;*.jpeg)|*.jpg;*.jpeg";
      this.dlgFotos.Multiselect = true;
      this.dlgFotos.Title = "Escolha as fotos do movimento";
      // 
      // FormAnexarMovimento
      // 
      this.CancelButton = this.btnCancelar;
      this.ClientSize = new System.Drawing.Size(480, 320);
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Anexar Movimento";
      this.lblTitulo.Text = "Movimento a partir de fotos";
      this.Controls.Add(this.pnlBotoes);
      this.Controls.Add(this.pnlPlaca);
      this.Controls.Add(this.lstFotos);
      // Docked after the title and the wait message: buttons, plate row, then the file list fills the rest.
      this.Controls.SetChildIndex(this.pnlBotoes, 0);
      this.Controls.SetChildIndex(this.pnlPlaca, 0);
      this.Controls.SetChildIndex(this.lstFotos, 0);
      this.pnlPlaca.ResumeLayout(false);
      this.pnlPlaca.PerformLayout();
      this.pnlBotoes.ResumeLayout(false);
      this.pnlBotoes.PerformLayout();
      this.ResumeLayout(false);
    }
  }
}
