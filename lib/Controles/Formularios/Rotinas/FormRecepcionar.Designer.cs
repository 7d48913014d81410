namespace ZenvaTro.OIC.Controles.Formularios.Rotinas
{
  partial class FormRecepcionar
  {
    private System.Windows.Forms.TableLayoutPanel tblCampos;
    private System.Windows.Forms.TextBox txtPlaca;
    private System.Windows.Forms.TextBox txtChassi;
    private System.Windows.Forms.TextBox txtRenavam;
    private System.Windows.Forms.FlowLayoutPanel pnlBotoes;
    private System.Windows.Forms.Button btnConfirmar;
    private System.Windows.Forms.Button btnCancelar;

    private void InitializeComponent()
    {
      this.tblCampos = new System.Windows.Forms.TableLayoutPanel();
      this.txtPlaca = new System.Windows.Forms.TextBox();
      this.txtChassi = new System.Windows.Forms.TextBox();
      this.txtRenavam = new System.Windows.Forms.TextBox();
      this.pnlBotoes = new System.Windows.Forms.FlowLayoutPanel();
      this.btnConfirmar = new System.Windows.Forms.Button();
      this.btnCancelar = new System.Windows.Forms.Button();
      this.tblCampos.SuspendLayout();
      this.pnlBotoes.SuspendLayout();
      this.SuspendLayout();
      // 
      // tblCampos
      // 
      this.tblCampos.ColumnCount = 2;
      this.tblCampos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
      this.tblCampos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tblCampos.Controls.Add(new System.Windows.Forms.Label { Text = "Placa:", AutoSize = true, Anchor = System.Windows.Forms.AnchorStyles.Left }, 0, 0);
      this.tblCampos.Controls.Add(this.txtPlaca, 1, 0);
      this.tblCampos.Controls.Add(new System.Windows.Forms.Label { Text = "Chassi:", AutoSize = true, Anchor = System.Windows.Forms.AnchorStyles.Left }, 0, 1);
      this.tblCampos.Controls.Add(this.txtChassi, 1, 1);
      this.tblCampos.Controls.Add(new System.Windows.Forms.Label { Text = "RENAVAM:", AutoSize = true, Anchor = System.Windows.Forms.AnchorStyles.Left }, 0, 2);
      this.tblCampos.Controls.Add(this.txtRenavam, 1, 2);
      this.tblCampos.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tblCampos.Padding = new System.Windows.Forms.Padding(8);
      // 
      // txtPlaca
      // 
      this.txtPlaca.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtPlaca.MaxLength = 8;
      this.txtPlaca.Width = 100;
      // 
      // txtChassi
      // 
      this.txtChassi.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtChassi.MaxLength = 17;
      this.txtChassi.Width = 200;
      // 
      // txtRenavam
      // 
      this.txtRenavam.MaxLength = 11;
      this.txtRenavam.Width = 130;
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
      // FormRecepcionar
      // 
      this.AcceptButton = this.btnConfirmar;
      this.CancelButton = this.btnCancelar;
      this.ClientSize = new System.Drawing.Size(380, 210);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Controls.Add(this.pnlBotoes);
      this.Controls.Add(this.tblCampos);
      // The fields fill what the title, the wait message and the buttons leave.
      this.Controls.SetChildIndex(this.pnlBotoes, 0);
      this.Controls.SetChildIndex(this.tblCampos, 0);
      this.tblCampos.ResumeLayout(false);
      this.tblCampos.PerformLayout();
      this.pnlBotoes.ResumeLayout(false);
      this.pnlBotoes.PerformLayout();
      this.ResumeLayout(false);
    }
  }
}
