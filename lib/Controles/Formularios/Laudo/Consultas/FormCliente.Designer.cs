using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZenvaTro.OIC.Controles.Formularios.Consultas
{
  partial class FormCliente
  {
    private TableLayoutPanel tlpFiltro;
    private Label lblNome;
    private TextBox txtNome;
    private Label lblCPF;
    private TextBox txtCPF;
    private Label lblCNPJ;
    private TextBox txtCNPJ;
    private Button btnPesquisar;
    private DataGridView gridClientes;
    private DataGridViewTextBoxColumn colNome;
    private DataGridViewTextBoxColumn colCPF;
    private DataGridViewTextBoxColumn colCNPJ;
    private DataGridViewTextBoxColumn colMunicipio;
    private FlowLayoutPanel pnlBotoes;
    private Button btnCancelar;
    private Button btnSelecionar;

    private void InitializeComponent()
    {
      tlpFiltro = new TableLayoutPanel();
      lblNome = new Label();
      txtNome = new TextBox();
      lblCPF = new Label();
      txtCPF = new TextBox();
      lblCNPJ = new Label();
      txtCNPJ = new TextBox();
      btnPesquisar = new Button();
      gridClientes = new DataGridView();
      colNome = new DataGridViewTextBoxColumn();
      colCPF = new DataGridViewTextBoxColumn();
      colCNPJ = new DataGridViewTextBoxColumn();
      colMunicipio = new DataGridViewTextBoxColumn();
      pnlBotoes = new FlowLayoutPanel();
      btnCancelar = new Button();
      btnSelecionar = new Button();
      tlpFiltro.SuspendLayout();
      ((ISupportInitialize)(gridClientes)).BeginInit();
      pnlBotoes.SuspendLayout();
      SuspendLayout();

      tlpFiltro.AutoSize = true;
      tlpFiltro.ColumnCount = 7;
      tlpFiltro.ColumnStyles.Add(new ColumnStyle());
      tlpFiltro.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
      tlpFiltro.Controls.Add(lblNome, 0, 0);
      tlpFiltro.Controls.Add(txtNome, 1, 0);
      tlpFiltro.Controls.Add(lblCPF, 2, 0);
      tlpFiltro.Controls.Add(txtCPF, 3, 0);
      tlpFiltro.Controls.Add(lblCNPJ, 4, 0);
      tlpFiltro.Controls.Add(txtCNPJ, 5, 0);
      tlpFiltro.Controls.Add(btnPesquisar, 6, 0);
      tlpFiltro.Dock = DockStyle.Top;

      lblNome.Anchor = AnchorStyles.Left;
      lblNome.AutoSize = true;
      lblNome.Text = "Nome:";

      txtNome.Dock = DockStyle.Fill;

      lblCPF.Anchor = AnchorStyles.Left;
      lblCPF.AutoSize = true;
      lblCPF.Text = "CPF:";

      txtCPF.MaxLength = 14;
      txtCPF.Width = 110;

      lblCNPJ.Anchor = AnchorStyles.Left;
      lblCNPJ.AutoSize = true;
      lblCNPJ.Text = "CNPJ:";

      txtCNPJ.MaxLength = 18;
      txtCNPJ.Width = 130;

      btnPesquisar.AutoSize = true;
      btnPesquisar.Text = "Pesquisar";
      btnPesquisar.Click += Pesquisar;

      gridClientes.AllowUserToAddRows = false;
      gridClientes.AllowUserToDeleteRows = false;
      gridClientes.AutoGenerateColumns = false;
      gridClientes.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
      gridClientes.Columns.AddRange(new DataGridViewColumn[] {

        colNome, colCPF, colCNPJ, colMunicipio });

      gridClientes.Dock = DockStyle.Fill;
      gridClientes.MultiSelect = false;
      gridClientes.ReadOnly = true;
      gridClientes.RowHeadersVisible = false;
      gridClientes.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
      gridClientes.CellDoubleClick += btnSelecionar_Click;

      colNome.DataPropertyName = "Nome";
      colNome.FillWeight = 200F;
      colNome.HeaderText = "Nome";

      colCPF.DataPropertyName = "CPF";
      colCPF.HeaderText = "CPF";

      colCNPJ.DataPropertyName = "CNPJ";
      colCNPJ.HeaderText = "CNPJ";

      colMunicipio.DataPropertyName = "Municipio";
      colMunicipio.HeaderText = "Município";

      pnlBotoes.AutoSize = true;
      pnlBotoes.Controls.Add(btnCancelar);
      pnlBotoes.Controls.Add(btnSelecionar);
      pnlBotoes.Dock = DockStyle.Bottom;
      pnlBotoes.FlowDirection = FlowDirection.RightToLeft;

      btnCancelar.DialogResult = DialogResult.Cancel;
      btnCancelar.Text = "Cancelar";

      btnSelecionar.Text = "Selecionar";
      btnSelecionar.Click += btnSelecionar_Click;

      AcceptButton = btnPesquisar;
      CancelButton = btnCancelar;
      ClientSize = new Size(700, 400);
      Controls.Add(gridClientes);
      Controls.Add(tlpFiltro);
      Controls.Add(pnlBotoes);
      MinimizeBox = false;
      StartPosition = FormStartPosition.CenterParent;
      Text = "Clientes";
      Load += Pesquisar;

      tlpFiltro.ResumeLayout(false);
      tlpFiltro.PerformLayout();
      ((ISupportInitialize)(gridClientes)).EndInit();
      pnlBotoes.ResumeLayout(false);
      ResumeLayout(false);
      PerformLayout();
    }
  }
}
