using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace ZenvaTro.OIC.CertificadosECV.Relatorios
{
  partial class FormRelatorioLaudoSCLV
  {
    private FlowLayoutPanel pnlCampos;
    private Label lblPlaca;
    private MaskedTextBox mskPlaca;
    private Label lblDesde;
    private DateTimePicker dtpInspecaoInicio;
    private Label lblAte;
    private DateTimePicker dtpInspecaoFim;
    private DataGridViewCheckBoxColumn colSelecionar;
    private DataGridViewTextBoxColumn colNumero;
    private DataGridViewTextBoxColumn colPlaca;
    private DataGridViewTextBoxColumn colSituacao;
    private DataGridViewTextBoxColumn colDataVistoria;
    private DataGridViewTextBoxColumn colDataEmissao;
    private DataGridViewLinkColumn colEditar;

    private void InitializeComponent()
    {
      pnlCampos = new FlowLayoutPanel();
      lblPlaca = new Label();
      mskPlaca = new MaskedTextBox();
      lblDesde = new Label();
      dtpInspecaoInicio = new DateTimePicker();
      lblAte = new Label();
      dtpInspecaoFim = new DateTimePicker();
      colSelecionar = new DataGridViewCheckBoxColumn();
      colNumero = new DataGridViewTextBoxColumn();
      colPlaca = new DataGridViewTextBoxColumn();
      colSituacao = new DataGridViewTextBoxColumn();
      colDataVistoria = new DataGridViewTextBoxColumn();
      colDataEmissao = new DataGridViewTextBoxColumn();
      colEditar = new DataGridViewLinkColumn();
      pnlFiltro.SuspendLayout();
      pnlCampos.SuspendLayout();
      ((ISupportInitialize)(gridMestre)).BeginInit();
      SuspendLayout();
      // Docked under the base's Pesquisar and Limpar buttons.
      pnlFiltro.Controls.Add(pnlCampos);
      pnlCampos.Dock = DockStyle.Fill;
      pnlCampos.Padding = new Padding(8, 14, 0, 0);
      pnlCampos.Controls.Add(lblPlaca);
      pnlCampos.Controls.Add(mskPlaca);
      pnlCampos.Controls.Add(lblDesde);
      pnlCampos.Controls.Add(dtpInspecaoInicio);
      pnlCampos.Controls.Add(lblAte);
      pnlCampos.Controls.Add(dtpInspecaoFim);
      lblPlaca.Anchor = AnchorStyles.Left;
      lblPlaca.AutoSize = true;
      lblPlaca.Text = "Placa:";
      mskPlaca.Mask = ">AAAAAAA";
      mskPlaca.Width = 70;
      lblDesde.Anchor = AnchorStyles.Left;
      lblDesde.AutoSize = true;
      lblDesde.Text = "* Data/Hora Inicial:";
      dtpInspecaoInicio.CustomFormat = "dd/MM/yyyy HH:mm";
      dtpInspecaoInicio.Format = DateTimePickerFormat.Custom;
      dtpInspecaoInicio.Width = 130;
      lblAte.Anchor = AnchorStyles.Left;
      lblAte.AutoSize = true;
      lblAte.Text = "* Data/Hora Final:";
      dtpInspecaoFim.CustomFormat = "dd/MM/yyyy HH:mm";
      dtpInspecaoFim.Format = DateTimePickerFormat.Custom;
      dtpInspecaoFim.Width = 130;
      gridMestre.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
      gridMestre.Columns.AddRange(new DataGridViewColumn[] { colSelecionar, colNumero, colPlaca, colSituacao, colDataVistoria, colDataEmissao, colEditar });
      gridMestre.CellClick += gridMestre_CellClick;
      colSelecionar.HeaderText = "";
      colNumero.HeaderText = "Número";
      colPlaca.HeaderText = "Placa";
      colSituacao.HeaderText = "Situação";
      colDataVistoria.HeaderText = "Data Vistoria";
      colDataEmissao.HeaderText = "Data Emissão";
      colEditar.HeaderText = "Editar";
      lblTitulo.Text = "Consultar Laudo SCLV";
      ClientSize = new Size(890, 466);
      Text = "Consultar Laudo SCLV";
      WindowState = FormWindowState.Maximized;
      pnlFiltro.ResumeLayout(false);
      pnlCampos.ResumeLayout(false);
      pnlCampos.PerformLayout();
      ((ISupportInitialize)(gridMestre)).EndInit();
      ResumeLayout(false);
    }
  }
}
