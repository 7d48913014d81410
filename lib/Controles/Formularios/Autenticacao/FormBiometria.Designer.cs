namespace ZenvaTro.OIC.Controles.Formularios.Autenticacao
{
  partial class FormBiometria
  {
    private System.Windows.Forms.FlowLayoutPanel pnlBiometria;
    private System.Windows.Forms.Label lblMensagem;
    private System.Windows.Forms.FlowLayoutPanel pnlBotoes;
    private System.Windows.Forms.Button btnLer;
    private System.Windows.Forms.Button btnFechar;

    private void InitializeComponent()
    {
      this.pnlBiometria = new System.Windows.Forms.FlowLayoutPanel();
      this.lblMensagem = new System.Windows.Forms.Label();
      this.pnlBotoes = new System.Windows.Forms.FlowLayoutPanel();
      this.btnLer = new System.Windows.Forms.Button();
      this.btnFechar = new System.Windows.Forms.Button();
      this.pnlBiometria.SuspendLayout();
      this.pnlBotoes.SuspendLayout();
      this.SuspendLayout();
      // pnlBiometria
      this.pnlBiometria.AutoSize = true;
      this.pnlBiometria.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
      this.pnlBiometria.Padding = new System.Windows.Forms.Padding(10);
      this.pnlBiometria.Controls.Add(this.lblMensagem);
      this.pnlBiometria.Controls.Add(this.pnlBotoes);
      // lblMensagem
      this.lblMensagem.AutoSize = true;
      this.lblMensagem.Font = new System.Drawing.Font("Segoe UI", 11F);
      this.lblMensagem.MinimumSize = new System.Drawing.Size(300, 40);
      this.lblMensagem.Text = "Coloque o dedo no leitor biométrico.";
      // pnlBotoes
      this.pnlBotoes.AutoSize = true;
      this.pnlBotoes.Controls.Add(this.btnLer);
      this.pnlBotoes.Controls.Add(this.btnFechar);
      // btnLer
      this.btnLer.AutoSize = true;
      this.btnLer.Text = "&Ler digital";
      this.btnLer.Click += new System.EventHandler(this.btnLer_Click);
      // btnFechar
      this.btnFechar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btnFechar.Text = "&Fechar";
      // FormBiometria
      this.AutoSize = true;
      this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.CancelButton = this.btnFechar;
      this.Controls.Add(this.pnlBiometria);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Shown += new System.EventHandler(this.FormBiometria_Shown);
      this.pnlBiometria.ResumeLayout(false);
      this.pnlBiometria.PerformLayout();
      this.pnlBotoes.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
