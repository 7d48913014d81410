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
      this.tlpFiltro = new TableLayoutPanel();
      this.lblNome = new Label();
      this.txtNome = new TextBox();
      this.lblCPF = new Label();
      this.txtCPF = new TextBox();
      this.lblCNPJ = new Label();
      this.txtCNPJ = new TextBox();
      this.btnPesquisar = new Button();
      this.gridClientes = new DataGridView();
      this.colNome = new DataGridViewTextBoxColumn();
      this.colCPF = new DataGridViewTextBoxColumn();
      this.colCNPJ = new DataGridViewTextBoxColumn();
      this.colMunicipio = new DataGridViewTextBoxColumn();
      this.pnlBotoes = new FlowLayoutPanel();
      this.btnCancelar = new Button();
      this.btnSelecionar = new Button();
      this.tlpFiltro.SuspendLayout();
      ((ISupportInitialize)(this.gridClientes)).BeginInit();
      this.pnlBotoes.SuspendLayout();
      this.SuspendLayout();

      this.tlpFiltro.AutoSize = true;
      this.tlpFiltro.ColumnCount = 7;
      this.tlpFiltro.ColumnStyles.Add(new ColumnStyle());
      this.tlpFiltro.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
      this.tlpFiltro.Controls.Add(this.lblNome, 0, 0);
      this.tlpFiltro.Controls.Add(this.txtNome, 1, 0);
      this.tlpFiltro.Controls.Add(this.lblCPF, 2, 0);
      this.tlpFiltro.Controls.Add(this.txtCPF, 3, 0);
      this.tlpFiltro.Controls.Add(this.lblCNPJ, 4, 0);
      this.tlpFiltro.Controls.Add(this.txtCNPJ, 5, 0);
      this.tlpFiltro.Controls.Add(this.btnPesquisar, 6, 0);
      this.tlpFiltro.Dock = DockStyle.Top;

      this.lblNome.Anchor = AnchorStyles.Left;
      this.lblNome.AutoSize = true;
      this.lblNome.Text = "Nome:";

      this.txtNome.Dock = DockStyle.Fill;

      this.lblCPF.Anchor = AnchorStyles.Left;
      this.lblCPF.AutoSize = true;
      this.lblCPF.Text = "CPF:";

      this.txtCPF.MaxLength = 14;
      this.txtCPF.Width = 110;

      this.lblCNPJ.Anchor = AnchorStyles.Left;
      this.lblCNPJ.AutoSize = true;
      this.lblCNPJ.Text = "CNPJ:";

      this.txtCNPJ.MaxLength = 18;
      this.txtCNPJ.Width = 130;

      this.btnPesquisar.AutoSize = true;
      this.btnPesquisar.Text = "Pesquisar";
      this.btnPesquisar.Click += this.Pesquisar;

      this.gridClientes.AllowUserToAddRows = false;
      this.gridClientes.AllowUserToDeleteRows = false;
      this.gridClientes.AutoGenerateColumns = false;
      this.gridClientes.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
      this.gridClientes.Columns.AddRange(new DataGridViewColumn[] {

        this.colNome, this.colCPF, this.colCNPJ, this.colMunicipio });

      this.gridClientes.Dock = DockStyle.Fill;
      this.gridClientes.MultiSelect = false;
      this.gridClientes.ReadOnly = true;
      this.gridClientes.RowHeadersVisible = false;
      this.gridClientes.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
      this.gridClientes.CellDoubleClick += this.btnSelecionar_Click;

      this.colNome.DataPropertyName = "Nome";
      this.colNome.FillWeight = 200F;
      this.colNome.HeaderText = "Nome";

      this.colCPF.DataPropertyName = "CPF";
      this.colCPF.HeaderText = "CPF";

      this.colCNPJ.DataPropertyName = "CNPJ";
      this.colCNPJ.HeaderText = "CNPJ";

      this.colMunicipio.DataPropertyName = "Municipio";
      this.colMunicipio.HeaderText = "Município";

      this.pnlBotoes.AutoSize = true;
      this.pnlBotoes.Controls.Add(this.btnCancelar);
      this.pnlBotoes.Controls.Add(this.btnSelecionar);
      this.pnlBotoes.Dock = DockStyle.Bottom;
      this.pnlBotoes.FlowDirection = FlowDirection.RightToLeft;

      this.btnCancelar.DialogResult = DialogResult.Cancel;
      this.btnCancelar.Text = "Cancelar";

      this.btnSelecionar.Text = "Selecionar";
      this.btnSelecionar.Click += this.btnSelecionar_Click;

      this.AcceptButton = this.btnPesquisar;
      this.CancelButton = this.btnCancelar;
      this.ClientSize = new Size(700, 400);
      this.Controls.Add(this.gridClientes);
      this.Controls.Add(this.tlpFiltro);
      this.Controls.Add(this.pnlBotoes);
      this.MinimizeBox = false;
      this.StartPosition = FormStartPosition.CenterParent;
      this.Text = "Clientes";
      this.Load += this.Pesquisar;

      this.tlpFiltro.ResumeLayout(false);
      this.tlpFiltro.PerformLayout();
      ((ISupportInitialize)(this.gridClientes)).EndInit();
      this.pnlBotoes.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
