namespace ZenvaTro.OIC.Controles.Formularios.Configuracoes
{
  partial class FormKitCamera
  {
    private System.Windows.Forms.TableLayoutPanel tabela;
    private System.Windows.Forms.ListBox lstCameras;
    private System.Windows.Forms.Label lblNome;
    private System.Windows.Forms.TextBox txtNome;
    private System.Windows.Forms.Label lblIp;
    private System.Windows.Forms.TextBox txtIp;
    private System.Windows.Forms.Label lblPorta;
    private System.Windows.Forms.NumericUpDown nudPorta;
    private System.Windows.Forms.FlowLayoutPanel pnlBotoes;
    private System.Windows.Forms.Button btnAdicionar;
    private System.Windows.Forms.Button btnRemover;
    private System.Windows.Forms.Button btnFechar;

    private void InitializeComponent()
    {
      this.tabela = new System.Windows.Forms.TableLayoutPanel();
      this.lstCameras = new System.Windows.Forms.ListBox();
      this.lblNome = new System.Windows.Forms.Label();
      this.txtNome = new System.Windows.Forms.TextBox();
      this.lblIp = new System.Windows.Forms.Label();
      this.txtIp = new System.Windows.Forms.TextBox();
      this.lblPorta = new System.Windows.Forms.Label();
      this.nudPorta = new System.Windows.Forms.NumericUpDown();
      this.pnlBotoes = new System.Windows.Forms.FlowLayoutPanel();
      this.btnAdicionar = new System.Windows.Forms.Button();
      this.btnRemover = new System.Windows.Forms.Button();
      this.btnFechar = new System.Windows.Forms.Button();
      this.tabela.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.nudPorta)).BeginInit();
      this.pnlBotoes.SuspendLayout();
      this.SuspendLayout();
      // 
      // tabela
      // 
      this.tabela.AutoSize = true;
      this.tabela.ColumnCount = 2;
      this.tabela.Padding = new System.Windows.Forms.Padding(10);
      this.tabela.Controls.Add(this.lstCameras, 0, 0);
      this.tabela.SetColumnSpan(this.lstCameras, 2);
      this.tabela.Controls.Add(this.lblNome, 0, 1);
      this.tabela.Controls.Add(this.txtNome, 1, 1);
      this.tabela.Controls.Add(this.lblIp, 0, 2);
      this.tabela.Controls.Add(this.txtIp, 1, 2);
      this.tabela.Controls.Add(this.lblPorta, 0, 3);
      this.tabela.Controls.Add(this.nudPorta, 1, 3);
      this.tabela.Controls.Add(this.pnlBotoes, 0, 4);
      this.tabela.SetColumnSpan(this.pnlBotoes, 2);
      // 
      // lstCameras
      // 
      this.lstCameras.Dock = System.Windows.Forms.DockStyle.Fill;
      this.lstCameras.FormattingEnabled = true;
      this.lstCameras.Height = 120;
      this.lstCameras.Format += new System.Windows.Forms.ListControlConvertEventHandler(this.lstCameras_Format);
      // 
      // lblNome
      // 
      this.lblNome.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.lblNome.AutoSize = true;
      this.lblNome.Text = "Nome:";
      // 
      // txtNome
      // 
      this.txtNome.MaxLength = 60;
      this.txtNome.Width = 200;
      // 
      // lblIp
      // 
      this.lblIp.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.lblIp.AutoSize = true;
      this.lblIp.Text = "Endereço IP:";
      // 
      // txtIp
      // 
      this.txtIp.Dock = System.Windows.Forms.DockStyle.Fill;
      this.txtIp.MaxLength = 60;
      // 
      // lblPorta
      // 
      this.lblPorta.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.lblPorta.AutoSize = true;
      this.lblPorta.Text = "Porta:";
      // 
      // nudPorta
      // 
      this.nudPorta.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
      this.nudPorta.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
      this.nudPorta.Value = new decimal(new int[] { 80, 0, 0, 0 });
      // 
      // pnlBotoes
      // 
      this.pnlBotoes.AutoSize = true;
      this.pnlBotoes.Controls.Add(this.btnAdicionar);
      this.pnlBotoes.Controls.Add(this.btnRemover);
      this.pnlBotoes.Controls.Add(this.btnFechar);
      // 
      // btnAdicionar
      // 
      this.btnAdicionar.Text = "&Adicionar";
      this.btnAdicionar.Click += new System.EventHandler(this.btnAdicionar_Click);
      // 
      // btnRemover
      // 
      this.btnRemover.Text = "&Remover";
      this.btnRemover.Click += new System.EventHandler(this.btnRemover_Click);
      // 
      // btnFechar
      // 
      this.btnFechar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btnFechar.Text = "Fechar";
      // 
      // FormKitCamera
      // 
      this.AcceptButton = this.btnAdicionar;
      this.AutoSize = true;
      this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.CancelButton = this.btnFechar;
      this.Controls.Add(this.tabela);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Kit câmera";
      this.tabela.ResumeLayout(false);
      this.tabela.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.nudPorta)).EndInit();
      this.pnlBotoes.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
