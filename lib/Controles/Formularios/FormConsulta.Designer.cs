namespace ZenvaTro.OIC.Controles.Formularios
{
  partial class FormConsulta
  {
    protected System.Windows.Forms.Panel pnlConteudo;
    protected System.Windows.Forms.Panel pnlFiltro;
    protected System.Windows.Forms.Button btnPesquisar;
    protected System.Windows.Forms.Button btnLimpar;
    protected System.Windows.Forms.Panel pnlDados;
    protected System.Windows.Forms.DataGridView gridMestre;
    protected System.Windows.Forms.Panel pnlDetalhe;
    protected System.Windows.Forms.Panel pnlRodape;
    private System.Windows.Forms.Button btnExportar;
    protected System.Windows.Forms.Button btnExportarExcel;

    private void InitializeComponent()
    {
      this.pnlConteudo = new System.Windows.Forms.Panel();
      this.pnlFiltro = new System.Windows.Forms.Panel();
      this.btnPesquisar = new System.Windows.Forms.Button();
      this.btnLimpar = new System.Windows.Forms.Button();
      this.pnlDados = new System.Windows.Forms.Panel();
      this.gridMestre = new System.Windows.Forms.DataGridView();
      this.pnlDetalhe = new System.Windows.Forms.Panel();
      this.pnlRodape = new System.Windows.Forms.Panel();
      this.btnExportar = new System.Windows.Forms.Button();
      this.btnExportarExcel = new System.Windows.Forms.Button();
      this.pnlConteudo.SuspendLayout();
      this.pnlFiltro.SuspendLayout();
      this.pnlDados.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.gridMestre)).BeginInit();
      this.pnlRodape.SuspendLayout();
      this.SuspendLayout();
      // pnlConteudo
      this.pnlConteudo.Controls.Add(this.pnlDados);
      this.pnlConteudo.Controls.Add(this.pnlDetalhe);
      this.pnlConteudo.Controls.Add(this.pnlRodape);
      this.pnlConteudo.Controls.Add(this.pnlFiltro);
      this.pnlConteudo.Dock = System.Windows.Forms.DockStyle.Fill;
      // pnlFiltro
      this.pnlFiltro.Controls.Add(this.btnPesquisar);
      this.pnlFiltro.Controls.Add(this.btnLimpar);
      this.pnlFiltro.Dock = System.Windows.Forms.DockStyle.Top;
      this.pnlFiltro.Height = 55;
      // btnPesquisar
      this.btnPesquisar.Location = new System.Drawing.Point(640, 16);
      this.btnPesquisar.Size = new System.Drawing.Size(90, 25);
      this.btnPesquisar.Text = "&Pesquisar";
      this.btnPesquisar.Click += new System.EventHandler(this.btnPesquisar_Click);
      // btnLimpar
      this.btnLimpar.Location = new System.Drawing.Point(738, 16);
      this.btnLimpar.Size = new System.Drawing.Size(90, 25);
      this.btnLimpar.Text = "&Limpar";
      this.btnLimpar.Click += new System.EventHandler(this.btnLimpar_Click);
      // pnlDados
      this.pnlDados.Controls.Add(this.gridMestre);
      this.pnlDados.Dock = System.Windows.Forms.DockStyle.Fill;
      // gridMestre
      this.gridMestre.AllowUserToAddRows = false;
      this.gridMestre.AllowUserToDeleteRows = false;
      // Read-only: derived forms toggle their own check-box cells on click.
      this.gridMestre.ReadOnly = true;
      this.gridMestre.Dock = System.Windows.Forms.DockStyle.Fill;
      // pnlDetalhe
      this.pnlDetalhe.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.pnlDetalhe.Height = 0;
      // pnlRodape
      this.pnlRodape.Controls.Add(this.btnExportar);
      this.pnlRodape.Controls.Add(this.btnExportarExcel);
      this.pnlRodape.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.pnlRodape.Height = 33;
      // btnExportar
      this.btnExportar.Location = new System.Drawing.Point(4, 4);
      this.btnExportar.Size = new System.Drawing.Size(120, 25);
      this.btnExportar.Text = "E&xportar";
      this.btnExportar.Click += new System.EventHandler(this.btnExportar_Click);
      // btnExportarExcel
      this.btnExportarExcel.Location = new System.Drawing.Point(130, 4);
      this.btnExportarExcel.Size = new System.Drawing.Size(120, 25);
      this.btnExportarExcel.Text = "Exportar &planilha";
      this.btnExportarExcel.Click += new System.EventHandler(this.btnExportarExcel_Click);
      // FormConsulta
      this.Controls.Add(this.pnlConteudo);
      // The filling panel is docked last, after the title and the wait message.
      this.Controls.SetChildIndex(this.pnlConteudo, 0);
      this.pnlConteudo.ResumeLayout(false);
      this.pnlFiltro.ResumeLayout(false);
      this.pnlDados.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.gridMestre)).EndInit();
      this.pnlRodape.ResumeLayout(false);
      this.ResumeLayout(false);
    }
  }
}
