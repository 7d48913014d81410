namespace ZenvaTro.OIC.Controles.Formularios.Rotinas
{
  partial class FormSelecaoMovimentos
  {
    protected System.Windows.Forms.ListView lstMovimentos;
    protected System.Windows.Forms.Button btnConfirmar;
    private System.Windows.Forms.Button btnCancelar;
    private System.Windows.Forms.FlowLayoutPanel pnlBotoes;

    private void InitializeComponent()
    {
      this.lstMovimentos = new System.Windows.Forms.ListView();
      this.btnConfirmar = new System.Windows.Forms.Button();
      this.btnCancelar = new System.Windows.Forms.Button();
      this.pnlBotoes = new System.Windows.Forms.FlowLayoutPanel();
      this.pnlBotoes.SuspendLayout();
      this.SuspendLayout();
      // 
      // lstMovimentos
      // 
      this.lstMovimentos.Columns.Add("Placa");
      this.lstMovimentos.Columns.Add("Chassi");
      this.lstMovimentos.Columns.Add("RENAVAM");
      this.lstMovimentos.Columns.Add("Cadastro");
      this.lstMovimentos.Columns.Add("Situação");
      this.lstMovimentos.Dock = System.Windows.Forms.DockStyle.Fill;
      this.lstMovimentos.FullRowSelect = true;
      this.lstMovimentos.HideSelection = false;
      this.lstMovimentos.MultiSelect = false;
      this.lstMovimentos.View = System.Windows.Forms.View.Details;
      // 
      // btnConfirmar
      // 
      this.btnConfirmar.AutoSize = true;
      this.btnConfirmar.Text = "&Confirmar";
      this.btnConfirmar.Click += new System.EventHandler(this.btnConfirmar_Click);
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
      this.pnlBotoes.Controls.Add(this.btnConfirmar);
      this.pnlBotoes.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.pnlBotoes.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
      // 
      // FormSelecaoMovimentos
      // 
      this.CancelButton = this.btnCancelar;
      this.ClientSize = new System.Drawing.Size(640, 400);
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Controls.Add(this.pnlBotoes);
      this.Controls.Add(this.lstMovimentos);
      // The list fills what the title, the wait message and the buttons leave.
      this.Controls.SetChildIndex(this.pnlBotoes, 0);
      this.Controls.SetChildIndex(this.lstMovimentos, 0);
      this.pnlBotoes.ResumeLayout(false);
      this.pnlBotoes.PerformLayout();
      this.ResumeLayout(false);
    }
  }
}
