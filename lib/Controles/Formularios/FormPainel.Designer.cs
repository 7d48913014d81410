using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace ZenvaTro.OIC.Controles.Formularios
{
  partial class FormPainel
  {
    private IContainer components = null;
    private MenuStrip menuStrip;
    protected ZenvaTro.OIC.Controles.Controles.ToolStripMenuItemEx mnuOperacoes;
    protected ZenvaTro.OIC.Controles.Controles.ToolStripMenuItemEx mnuConsultas;
    protected ZenvaTro.OIC.Controles.Controles.ToolStripMenuItemEx mnuConfiguracoes;
    private TableLayoutPanel tlpListas;
    private GroupBox grpInspecoesMoveis;
    private ListBox lstInspecoesMoveis;
    private GroupBox grpSalvoLocalmente;
    private ListBox lstSalvoLocalmente;
    private GroupBox grpNaoImpresso;
    private ListBox lstNaoImpresso;
    protected Button btnJaImpresso;
    private FlowLayoutPanel pnlRodape;
    private Button btnImportarFotosAPP;
    protected Label lblCredenciadaAte;
    private Label lblOffLine;
    private LinkLabel lnkAjuda;
    protected Timer timerInspecoesMoveis;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
        components.Dispose();
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      components = new Container();
      menuStrip = new MenuStrip();
      mnuOperacoes = new ZenvaTro.OIC.Controles.Controles.ToolStripMenuItemEx();
      mnuConsultas = new ZenvaTro.OIC.Controles.Controles.ToolStripMenuItemEx();
      mnuConfiguracoes = new ZenvaTro.OIC.Controles.Controles.ToolStripMenuItemEx();
      tlpListas = new TableLayoutPanel();
      grpInspecoesMoveis = new GroupBox();
      lstInspecoesMoveis = new ListBox();
      grpSalvoLocalmente = new GroupBox();
      lstSalvoLocalmente = new ListBox();
      grpNaoImpresso = new GroupBox();
      lstNaoImpresso = new ListBox();
      btnJaImpresso = new Button();
      pnlRodape = new FlowLayoutPanel();
      btnImportarFotosAPP = new Button();
      lblCredenciadaAte = new Label();
      lblOffLine = new Label();
      lnkAjuda = new LinkLabel();
      timerInspecoesMoveis = new Timer(components);
      menuStrip.SuspendLayout();
      tlpListas.SuspendLayout();
      pnlRodape.SuspendLayout();
      SuspendLayout();
      menuStrip.Items.AddRange(new ToolStripItem[] { mnuOperacoes, mnuConsultas, mnuConfiguracoes });
      mnuOperacoes.Text = "&Operações";
      mnuConsultas.Text = "&Consultas";
      mnuConfiguracoes.Text = "Con&figurações";
      tlpListas.ColumnCount = 3;
      tlpListas.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.3F));
      tlpListas.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.3F));
      tlpListas.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.4F));
      tlpListas.RowCount = 1;
      tlpListas.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
      tlpListas.Controls.Add(grpInspecoesMoveis, 0, 0);
      tlpListas.Controls.Add(grpSalvoLocalmente, 1, 0);
      tlpListas.Controls.Add(grpNaoImpresso, 2, 0);
      tlpListas.Dock = DockStyle.Fill;
      // grpInspecoesMoveis, grpSalvoLocalmente, grpNaoImpresso (captions come from the derived panel)
      grpInspecoesMoveis.Controls.Add(lstInspecoesMoveis);
      grpInspecoesMoveis.Dock = DockStyle.Fill;
      grpSalvoLocalmente.Controls.Add(lstSalvoLocalmente);
      grpSalvoLocalmente.Dock = DockStyle.Fill;
      grpNaoImpresso.Controls.Add(lstNaoImpresso);
      grpNaoImpresso.Controls.Add(btnJaImpresso);
      grpNaoImpresso.Dock = DockStyle.Fill;
      // lstInspecoesMoveis, lstSalvoLocalmente, lstNaoImpresso
      lstInspecoesMoveis.Dock = DockStyle.Fill;
      lstInspecoesMoveis.FormattingEnabled = true;
      lstInspecoesMoveis.IntegralHeight = false;
      lstInspecoesMoveis.Format += lista_Format;
      lstInspecoesMoveis.DoubleClick += lista_DoubleClick;
      lstSalvoLocalmente.Dock = DockStyle.Fill;
      lstSalvoLocalmente.FormattingEnabled = true;
      lstSalvoLocalmente.IntegralHeight = false;
      lstSalvoLocalmente.Format += lista_Format;
      lstSalvoLocalmente.DoubleClick += lista_DoubleClick;
      lstNaoImpresso.Dock = DockStyle.Fill;
      lstNaoImpresso.FormattingEnabled = true;
      lstNaoImpresso.IntegralHeight = false;
      lstNaoImpresso.Format += lista_Format;
      btnJaImpresso.Dock = DockStyle.Bottom;
      btnJaImpresso.Text = "&Já impresso";
      btnJaImpresso.Click += btnJaImpresso_Click;
      pnlRodape.AutoSize = true;
      pnlRodape.Controls.Add(btnImportarFotosAPP);
      pnlRodape.Controls.Add(lblCredenciadaAte);
      pnlRodape.Controls.Add(lblOffLine);
      pnlRodape.Controls.Add(lnkAjuda);
      pnlRodape.Dock = DockStyle.Bottom;
      btnImportarFotosAPP.AutoSize = true;
      btnImportarFotosAPP.Text = "Importar fotos do APP";
      btnImportarFotosAPP.Click += btnImportarFotosAPP_Click;
      // lblCredenciadaAte, lblOffLine, lnkAjuda
      lblCredenciadaAte.AutoSize = true;
      lblCredenciadaAte.Margin = new Padding(3, 8, 3, 3);
      lblOffLine.AutoSize = true;
      lblOffLine.ForeColor = Color.Red;
      lblOffLine.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
      lblOffLine.Margin = new Padding(3, 8, 3, 3);
      lblOffLine.Text = "OFF-LINE";
      lblOffLine.Visible = false;
      lnkAjuda.AutoSize = true;
      lnkAjuda.Margin = new Padding(3, 8, 3, 3);
      lnkAjuda.Text = "Ajuda";
      lnkAjuda.LinkClicked += lnkAjuda_LinkClicked;
      timerInspecoesMoveis.Interval = 30000;
      timerInspecoesMoveis.Tick += timerInspecoesMoveis_Tick;
      Controls.Add(tlpListas);
      Controls.Add(pnlRodape);
      Controls.Add(menuStrip);
      MainMenuStrip = menuStrip;
      menuStrip.ResumeLayout(false);
      tlpListas.ResumeLayout(false);
      pnlRodape.ResumeLayout(false);
      ResumeLayout(false);
    }
  }
}
