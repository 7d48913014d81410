namespace ZenvaTro.OIC.Controles.Formularios.Rotinas
{
  partial class FormInserirMovimento
  {
    private System.Windows.Forms.TextBox txtPlacas;
    private System.Windows.Forms.FlowLayoutPanel pnlBotoes;
    private System.Windows.Forms.Button btnInserir;
    private System.Windows.Forms.Button btnCancelar;

    private void InitializeComponent()
    {
      this.txtPlacas = new System.Windows.Forms.TextBox();
      this.pnlBotoes = new System.Windows.Forms.FlowLayoutPanel();
      this.btnInserir = new System.Windows.Forms.Button();
      this.btnCancelar = new System.Windows.Forms.Button();
      this.pnlBotoes.SuspendLayout();
      this.SuspendLayout();
      // 
      // txtPlacas
      // 
      this.txtPlacas.AcceptsReturn = true;
      this.txtPlacas.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtPlacas.Dock = System.Windows.Forms.DockStyle.Fill;
      this.txtPlacas.Multiline = true;
      this.txtPlacas.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
      // 
      // btnInserir
      // 
      this.btnInserir.AutoSize = true;
      this.btnInserir.Text = "&Inserir";
      this.btnInserir.Click += new System.EventHandler(this.btnInserir_Click);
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
      this.pnlBotoes.Controls.Add(this.btnInserir);
      this.pnlBotoes.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.pnlBotoes.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
      // 
      // FormInserirMovimento
      // 
      this.CancelButton = this.btnCancelar;
      this.ClientSize = new System.Drawing.Size(320, 400);
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Inserir Lote de Movimentos";
      this.lblTitulo.Text = "Placas (uma por linha)";
      this.Controls.Add(this.pnlBotoes);
      this.Controls.Add(this.txtPlacas);
      // The plate box fills what the title, the wait message and the buttons leave.
      this.Controls.SetChildIndex(this.pnlBotoes, 0);
      this.Controls.SetChildIndex(this.txtPlacas, 0);
      this.pnlBotoes.ResumeLayout(false);
      this.pnlBotoes.PerformLayout();
      this.ResumeLayout(false);
    }
  }
}
