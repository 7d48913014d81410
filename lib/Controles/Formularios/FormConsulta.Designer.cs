using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace ZenvaTro.OIC.Controles.Formularios
{
  partial class FormConsulta
  {
    protected Panel pnlConteudo;
    protected Panel pnlFiltro;
    protected Button btnPesquisar;
    protected Button btnLimpar;
    protected Panel pnlDados;
    protected DataGridView gridMestre;
    protected Panel pnlDetalhe;
    protected Panel pnlRodape;
    private Button btnExportar;
    protected Button btnExportarExcel;

    private void InitializeComponent()
    {
      pnlConteudo = new Panel();
      pnlFiltro = new Panel();
      btnPesquisar = new Button();
      btnLimpar = new Button();
      pnlDados = new Panel();
      gridMestre = new DataGridView();
      pnlDetalhe = new Panel();
      pnlRodape = new Panel();
      btnExportar = new Button();
      btnExportarExcel = new Button();
      pnlConteudo.SuspendLayout();
      pnlFiltro.SuspendLayout();
      pnlDados.SuspendLayout();
      ((ISupportInitialize)(gridMestre)).BeginInit();
      pnlRodape.SuspendLayout();
      SuspendLayout();
      pnlConteudo.Controls.Add(pnlDados);
      pnlConteudo.Controls.Add(pnlDetalhe);
      pnlConteudo.Controls.Add(pnlRodape);
      pnlConteudo.Controls.Add(pnlFiltro);
      pnlConteudo.Dock = DockStyle.Fill;
      pnlFiltro.Controls.Add(btnPesquisar);
      pnlFiltro.Controls.Add(btnLimpar);
      pnlFiltro.Dock = DockStyle.Top;
      pnlFiltro.Height = 55;
      btnPesquisar.Location = new Point(640, 16);
      btnPesquisar.Size = new Size(90, 25);
      btnPesquisar.Text = "&Pesquisar";
      btnPesquisar.Click += btnPesquisar_Click;
      btnLimpar.Location = new Point(738, 16);
      btnLimpar.Size = new Size(90, 25);
      btnLimpar.Text = "&Limpar";
      btnLimpar.Click += btnLimpar_Click;
      pnlDados.Controls.Add(gridMestre);
      pnlDados.Dock = DockStyle.Fill;
      gridMestre.AllowUserToAddRows = false;
      gridMestre.AllowUserToDeleteRows = false;
      // Read-only: derived forms toggle their own check-box cells on click.
      gridMestre.ReadOnly = true;
      gridMestre.Dock = DockStyle.Fill;
      pnlDetalhe.Dock = DockStyle.Bottom;
      pnlDetalhe.Height = 0;
      pnlRodape.Controls.Add(btnExportar);
      pnlRodape.Controls.Add(btnExportarExcel);
      pnlRodape.Dock = DockStyle.Bottom;
      pnlRodape.Height = 33;
      btnExportar.Location = new Point(4, 4);
      btnExportar.Size = new Size(120, 25);
      btnExportar.Text = "E&xportar";
      btnExportar.Click += btnExportar_Click;
      btnExportarExcel.Location = new Point(130, 4);
      btnExportarExcel.Size = new Size(120, 25);
      btnExportarExcel.Text = "Exportar &planilha";
      btnExportarExcel.Click += btnExportarExcel_Click;
      Controls.Add(pnlConteudo);
      // The filling panel is docked last, after the title and the wait message.
      Controls.SetChildIndex(pnlConteudo, 0);
      pnlConteudo.ResumeLayout(false);
      pnlFiltro.ResumeLayout(false);
      pnlDados.ResumeLayout(false);
      ((ISupportInitialize)(gridMestre)).EndInit();
      pnlRodape.ResumeLayout(false);
      ResumeLayout(false);
    }
  }
}
