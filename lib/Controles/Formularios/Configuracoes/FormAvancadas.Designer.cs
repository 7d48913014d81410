namespace ZenvaTro.OIC.Controles.Formularios.Configuracoes
{
  partial class FormAvancadas
  {
    private System.Windows.Forms.TableLayoutPanel tabela;
    private System.Windows.Forms.Label lblLogo;
    private System.Windows.Forms.Label lblSemMotor;
    private System.Windows.Forms.PictureBox picLogo;
    private System.Windows.Forms.PictureBox picSemMotor;
    private System.Windows.Forms.Button btnLogo;
    private System.Windows.Forms.Button btnSemMotor;
    private System.Windows.Forms.FlowLayoutPanel pnlBotoes;
    private System.Windows.Forms.Button btnSalvar;
    private System.Windows.Forms.Button btnCancelar;
    private System.Windows.Forms.OpenFileDialog dlgImagem;

    private void InitializeComponent()
    {
      this.tabela = new System.Windows.Forms.TableLayoutPanel();
      this.lblLogo = new System.Windows.Forms.Label();
      this.lblSemMotor = new System.Windows.Forms.Label();
      this.picLogo = new System.Windows.Forms.PictureBox();
      this.picSemMotor = new System.Windows.Forms.PictureBox();
      this.btnLogo = new System.Windows.Forms.Button();
      this.btnSemMotor = new System.Windows.Forms.Button();
      this.pnlBotoes = new System.Windows.Forms.FlowLayoutPanel();
      this.btnSalvar = new System.Windows.Forms.Button();
      this.btnCancelar = new System.Windows.Forms.Button();
      this.dlgImagem = new System.Windows.Forms.OpenFileDialog();
      this.tabela.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.picSemMotor)).BeginInit();
      this.pnlBotoes.SuspendLayout();
      this.SuspendLayout();
      // 
      // tabela
      // 
      this.tabela.AutoSize = true;
      this.tabela.ColumnCount = 2;
      this.tabela.Padding = new System.Windows.Forms.Padding(10);
      this.tabela.Controls.Add(this.lblLogo, 0, 0);
      this.tabela.Controls.Add(this.lblSemMotor, 1, 0);
      this.tabela.Controls.Add(this.picLogo, 0, 1);
      this.tabela.Controls.Add(this.picSemMotor, 1, 1);
      this.tabela.Controls.Add(this.btnLogo, 0, 2);
      this.tabela.Controls.Add(this.btnSemMotor, 1, 2);
      this.tabela.Controls.Add(this.pnlBotoes, 0, 3);
      this.tabela.SetColumnSpan(this.pnlBotoes, 2);
      // 
      // lblLogo
      // 
      this.lblLogo.AutoSize = true;
      this.lblLogo.Text = "Logotipo do organismo:";
      // 
      // lblSemMotor
      // 
      this.lblSemMotor.AutoSize = true;
      this.lblSemMotor.Text = "Foto de veículo sem motor:";
      // 
      // picLogo
      // 
      this.picLogo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.picLogo.Size = new System.Drawing.Size(200, 150);
      this.picLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
      // 
      // picSemMotor
      // 
      this.picSemMotor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.picSemMotor.Size = new System.Drawing.Size(200, 150);
      this.picSemMotor.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
      // 
      // btnLogo
      // 
      this.btnLogo.AutoSize = true;
      this.btnLogo.Text = "Escolher...";
      this.btnLogo.Click += new System.EventHandler(this.btnLogo_Click);
      // 
      // btnSemMotor
      // 
      this.btnSemMotor.AutoSize = true;
      this.btnSemMotor.Text = "Escolher...";
      this.btnSemMotor.Click += new System.EventHandler(this.btnSemMotor_Click);
      // 
      // pnlBotoes
      // 
      this.pnlBotoes.AutoSize = true;
      this.pnlBotoes.Controls.Add(this.btnSalvar);
      this.pnlBotoes.Controls.Add(this.btnCancelar);
      // 
      // btnSalvar
      // 
      this.btnSalvar.Text = "&Salvar";
      this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
      // 
      // btnCancelar
      // 
      this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btnCancelar.Text = "Cancelar";
      // 
      // dlgImagem
      // 
      this.dlgImagem.Filter = "Imagens|*.jpg;*.jpeg;*.png;*.bmp;*.gif";
      this.dlgImagem.Title = "Escolha a imagem";
      // 
      // FormAvancadas
      // 
      this.AcceptButton = this.btnSalvar;
      this.AutoSize = true;
      this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.CancelButton = this.btnCancelar;
      this.Controls.Add(this.tabela);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Configurações avançadas";
      this.tabela.ResumeLayout(false);
      this.tabela.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.picSemMotor)).EndInit();
      this.pnlBotoes.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
