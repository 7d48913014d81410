namespace ZenvaTro.OIC.Controles.Formularios
{
  partial class FormPainel
  {
    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.MenuStrip menuStrip;
    protected ZenvaTro.OIC.Controles.Controles.ToolStripMenuItemEx mnuOperacoes;
    protected ZenvaTro.OIC.Controles.Controles.ToolStripMenuItemEx mnuConsultas;
    protected ZenvaTro.OIC.Controles.Controles.ToolStripMenuItemEx mnuConfiguracoes;
    private System.Windows.Forms.TableLayoutPanel tlpListas;
    private System.Windows.Forms.GroupBox grpInspecoesMoveis;
    private System.Windows.Forms.ListBox lstInspecoesMoveis;
    private System.Windows.Forms.GroupBox grpSalvoLocalmente;
    private System.Windows.Forms.ListBox lstSalvoLocalmente;
    private System.Windows.Forms.GroupBox grpNaoImpresso;
    private System.Windows.Forms.ListBox lstNaoImpresso;
    protected System.Windows.Forms.Button btnJaImpresso;
    private System.Windows.Forms.FlowLayoutPanel pnlRodape;
    private System.Windows.Forms.Button btnImportarFotosAPP;
    protected System.Windows.Forms.Label lblCredenciadaAte;
    private System.Windows.Forms.Label lblOffLine;
    private System.Windows.Forms.LinkLabel lnkAjuda;
    protected System.Windows.Forms.Timer timerInspecoesMoveis;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
        components.Dispose();
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.menuStrip = new System.Windows.Forms.MenuStrip();
      this.mnuOperacoes = new ZenvaTro.OIC.Controles.Controles.ToolStripMenuItemEx();
      this.mnuConsultas = new ZenvaTro.OIC.Controles.Controles.ToolStripMenuItemEx();
      this.mnuConfiguracoes = new ZenvaTro.OIC.Controles.Controles.ToolStripMenuItemEx();
      this.tlpListas = new System.Windows.Forms.TableLayoutPanel();
      this.grpInspecoesMoveis = new System.Windows.Forms.GroupBox();
      this.lstInspecoesMoveis = new System.Windows.Forms.ListBox();
      this.grpSalvoLocalmente = new System.Windows.Forms.GroupBox();
      this.lstSalvoLocalmente = new System.Windows.Forms.ListBox();
      this.grpNaoImpresso = new System.Windows.Forms.GroupBox();
      this.lstNaoImpresso = new System.Windows.Forms.ListBox();
      this.btnJaImpresso = new System.Windows.Forms.Button();
      this.pnlRodape = new System.Windows.Forms.FlowLayoutPanel();
      this.btnImportarFotosAPP = new System.Windows.Forms.Button();
      this.lblCredenciadaAte = new System.Windows.Forms.Label();
      this.lblOffLine = new System.Windows.Forms.Label();
      this.lnkAjuda = new System.Windows.Forms.LinkLabel();
      this.timerInspecoesMoveis = new System.Windows.Forms.Timer(this.components);
      this.menuStrip.SuspendLayout();
      this.tlpListas.SuspendLayout();
      this.pnlRodape.SuspendLayout();
      this.SuspendLayout();
      // menuStrip
      this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.mnuOperacoes, this.mnuConsultas, this.mnuConfiguracoes });
      this.mnuOperacoes.Text = "&Operações";
      this.mnuConsultas.Text = "&Consultas";
      this.mnuConfiguracoes.Text = "Con&figurações";
      // tlpListas
      this.tlpListas.ColumnCount = 3;
      this.tlpListas.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.3F));
      this.tlpListas.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.3F));
      this.tlpListas.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.4F));
      this.tlpListas.RowCount = 1;
      this.tlpListas.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tlpListas.Controls.Add(this.grpInspecoesMoveis, 0, 0);
      this.tlpListas.Controls.Add(this.grpSalvoLocalmente, 1, 0);
      this.tlpListas.Controls.Add(this.grpNaoImpresso, 2, 0);
      this.tlpListas.Dock = System.Windows.Forms.DockStyle.Fill;
      // grpInspecoesMoveis, grpSalvoLocalmente, grpNaoImpresso (captions come from the derived panel)
      this.grpInspecoesMoveis.Controls.Add(this.lstInspecoesMoveis);
      this.grpInspecoesMoveis.Dock = System.Windows.Forms.DockStyle.Fill;
      this.grpSalvoLocalmente.Controls.Add(this.lstSalvoLocalmente);
      this.grpSalvoLocalmente.Dock = System.Windows.Forms.DockStyle.Fill;
      this.grpNaoImpresso.Controls.Add(this.lstNaoImpresso);
      this.grpNaoImpresso.Controls.Add(this.btnJaImpresso);
      this.grpNaoImpresso.Dock = System.Windows.Forms.DockStyle.Fill;
      // lstInspecoesMoveis, lstSalvoLocalmente, lstNaoImpresso
      this.lstInspecoesMoveis.Dock = System.Windows.Forms.DockStyle.Fill;
      this.lstInspecoesMoveis.FormattingEnabled = true;
      this.lstInspecoesMoveis.IntegralHeight = false;
      this.lstInspecoesMoveis.Format += new System.Windows.Forms.ListControlConvertEventHandler(this.lista_Format);
      this.lstInspecoesMoveis.DoubleClick += new System.EventHandler(this.lista_DoubleClick);
      this.lstSalvoLocalmente.Dock = System.Windows.Forms.DockStyle.Fill;
      this.lstSalvoLocalmente.FormattingEnabled = true;
      this.lstSalvoLocalmente.IntegralHeight = false;
      this.lstSalvoLocalmente.Format += new System.Windows.Forms.ListControlConvertEventHandler(this.lista_Format);
      this.lstSalvoLocalmente.DoubleClick += new System.EventHandler(this.lista_DoubleClick);
      this.lstNaoImpresso.Dock = System.Windows.Forms.DockStyle.Fill;
      this.lstNaoImpresso.FormattingEnabled = true;
      this.lstNaoImpresso.IntegralHeight = false;
      this.lstNaoImpresso.Format += new System.Windows.Forms.ListControlConvertEventHandler(this.lista_Format);
      // btnJaImpresso
      this.btnJaImpresso.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.btnJaImpresso.Text = "&Já impresso";
      this.btnJaImpresso.Click += new System.EventHandler(this.btnJaImpresso_Click);
      // pnlRodape
      this.pnlRodape.AutoSize = true;
      this.pnlRodape.Controls.Add(this.btnImportarFotosAPP);
      this.pnlRodape.Controls.Add(this.lblCredenciadaAte);
      this.pnlRodape.Controls.Add(this.lblOffLine);
      this.pnlRodape.Controls.Add(this.lnkAjuda);
      this.pnlRodape.Dock = System.Windows.Forms.DockStyle.Bottom;
      // btnImportarFotosAPP
      this.btnImportarFotosAPP.AutoSize = true;
      this.btnImportarFotosAPP.Text = "Importar fotos do APP";
      this.btnImportarFotosAPP.Click += new System.EventHandler(this.btnImportarFotosAPP_Click);
      // lblCredenciadaAte, lblOffLine, lnkAjuda
      this.lblCredenciadaAte.AutoSize = true;
      this.lblCredenciadaAte.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
      this.lblOffLine.AutoSize = true;
      this.lblOffLine.ForeColor = System.Drawing.Color.Red;
      this.lblOffLine.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
      this.lblOffLine.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
      this.lblOffLine.Text = "OFF-LINE";
      this.lblOffLine.Visible = false;
      this.lnkAjuda.AutoSize = true;
      this.lnkAjuda.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
      this.lnkAjuda.Text = "Ajuda";
      this.lnkAjuda.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkAjuda_LinkClicked);
      // timerInspecoesMoveis
      this.timerInspecoesMoveis.Interval = 30000;
      this.timerInspecoesMoveis.Tick += new System.EventHandler(this.timerInspecoesMoveis_Tick);
      // FormPainel
      this.Controls.Add(this.tlpListas);
      this.Controls.Add(this.pnlRodape);
      this.Controls.Add(this.menuStrip);
      this.MainMenuStrip = this.menuStrip;
      this.menuStrip.ResumeLayout(false);
      this.tlpListas.ResumeLayout(false);
      this.pnlRodape.ResumeLayout(false);
      this.ResumeLayout(false);
    }
  }
}
