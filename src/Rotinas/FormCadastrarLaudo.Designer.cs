using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZenvaTro.OIC.Controles.Controles;

namespace ZenvaTro.OIC.CertificadosECV.Rotinas
{
  partial class FormCadastrarLaudo
  {
    private void InitializeComponent()
    {
      // Layout helpers: captions, label/field grids, flows and photo boxes, so no control needs a position.
      Control Texto(Control controle, string texto)
      {
        controle.Text = texto;
        controle.AutoSize = true;
        controle.Anchor = AnchorStyles.Left;
        return controle;
      }
      Label Rotulo(string texto) => (Label)Texto(new Label(), texto);
      TableLayoutPanel Grade(int colunas, params object[] celulas)
      {
        var grade = new TableLayoutPanel { AutoSize = true, ColumnCount = colunas };
        for (int i = 0; i < celulas.Length; i++)
        {
          var controle = celulas[i] is string texto ? Rotulo(texto) : celulas[i] as Control;
          if (controle == null)
            continue;
          // Captions and fields both centred vertically, so each row lines up.
          controle.Anchor = AnchorStyles.Left;
          grade.Controls.Add(controle, i % colunas, i / colunas);
        }
        return grade;
      }
      FlowLayoutPanel Fluxo(FlowDirection direcao, params Control[] controles)
      {
        var fluxo = new FlowLayoutPanel { AutoSize = true, FlowDirection = direcao, WrapContents = false };
        fluxo.Controls.AddRange(controles);
        return fluxo;
      }
      FlowLayoutPanel Pagina(TabPage pagina, string texto, params Control[] controles)
      {
        var fluxo = new FlowLayoutPanel { AutoScroll = true, Dock = DockStyle.Fill };
        fluxo.Controls.AddRange(controles);
        pagina.Text = texto;
        pagina.Controls.Add(fluxo);
        return fluxo;
      }
      GroupBox Grupo(GroupBox grupo, string texto, Control conteudo)
      {
        grupo.Text = texto;
        grupo.AutoSize = true;
        conteudo.Location = grupo.DisplayRectangle.Location;
        grupo.Controls.Add(conteudo);
        return grupo;
      }
      PictureBox Foto(PictureBox foto)
      {
        foto.SizeMode = PictureBoxSizeMode.Zoom;
        foto.Size = new Size(200, 150);
        foto.BorderStyle = BorderStyle.FixedSingle;
        return foto;
      }
      var aoAlterar = DataSourceUpdateMode.OnPropertyChanged;
      var nunca = DataSourceUpdateMode.Never;
      // Mono's binding does not convert int? to decimal? and back, so whole-number fields convert here.
      Binding Inteiro(string membro)
      {
        var ligacao = new Binding("Valor", this.bsInspecao, membro, true, aoAlterar);
        ligacao.Format += (s, e) => e.Value = e.Value is int valor ? (decimal?)valor : null;
        ligacao.Parse += (s, e) => e.Value = e.Value is decimal valor ? (int?)valor : null;
        return ligacao;
      }

      this.components = new Container();
      this.bsInspecao = new BindingSource(this.components);
      this.bsMovimento = new BindingSource(this.components);
      this.openFileDialog1 = new OpenFileDialog();
      this.timerAlertas = new System.Windows.Forms.Timer(this.components);
      this.timerAnalise = new System.Windows.Forms.Timer(this.components);
      this.timerAtualizarAnalise = new System.Windows.Forms.Timer(this.components);
      this.tabProprietario = new TabPage();
      this.tabVeiculo = new TabPage();
      this.tabChassiMotor = new TabPage();
      this.tabFotosOCR = new TabPage();
      this.tabFotosExtras = new TabPage();
      this.tabItensVistoria = new TabPage();
      this.tabAnalises = new TabPage();
      this.tbpVisualizacao = new TabPage();
      this.grpProprietario = new GroupBox();
      this.txtProprietario = new TextBox();
      this.btnBuscarProprietario = new Button();
      this.mskCPF = new MaskedTextBox();
      this.mskCNPJ = new MaskedTextBox();
      this.mskCEP = new MaskedTextBox();
      this.btnCep = new Button();
      this.txtEndereco = new TextBox();
      this.mskTelefone = new MaskedTextBox();
      this.txtEmail = new TextBox();
      this.cmbUFOrigem = new ComboBox();
      this.cmbMunicipioOrigem = new ComboBox();
      this.grpDestino = new GroupBox();
      this.cmbUFDestino = new ComboBox();
      this.cmbMunicipioDestino = new ComboBox();
      this.grpInspecao = new GroupBox();
      this.lblDataInspecao = new Label();
      this.lblVencimento = new Label();
      this.dtpVencimento = new DateTimePicker();
      this.cmbObservacao = new ComboBox();
      this.txtObs = new TextBox();
      this.grpOrdemServico = new GroupBox();
      this.lblOS = new Label();
      this.txtOS = new TextBox();
      this.btnOS = new Button();
      this.label2 = new Label();
      this.txtNF = new TextBox();
      this.lblObrigatorio = new Label();
      this.lblFundoAmarelo = new Label();
      this.lblInspecaoAnterior = new Label();
      this.grpIdentificacao = new GroupBox();
      this.lblPlaca = new Label();
      this.pnlIdentificacao = new TableLayoutPanel();
      this.lblIdentificacao = new Label();
      this.btnCorrigirPlaca = new Button();
      this.lblRenavam = new Label();
      this.mskRenavam = new MaskedTextBox();
      this.btnConsultarBIN = new Button();
      this.label9 = new Label();
      this.lblNumeroConsultaBIN = new Label();
      this.lnkConsultarTentativas = new LinkLabel();
      this.label7 = new Label();
      this.lblMarcaModelo = new Label();
      this.picTraseira = new PictureBox();
      this.grpVeiculo = new GroupBox();
      this.cmbEspecie = new ComboBox();
      this.cmbTipo = new ComboBox();
      this.cmbCarrocaria = new ComboBox();
      this.cmbCategoriaVeiculo = new ComboBox();
      this.cmbCombustivel = new ComboBox();
      this.cmbCor = new ComboBox();
      this.lblAnoFabricacao = new Label();
      this.nudAnoFabricacao = new NumericUpDownEx();
      this.lblAnoModelo = new Label();
      this.nudAnoModelo = new NumericUpDownEx();
      this.nudPotencia = new NumericUpDownEx();
      this.nudCilindradas = new NumericUpDownEx();
      this.nudPassageiros = new NumericUpDownEx();
      this.nudCapacidadeCarga = new NumericUpDownEx();
      this.nudPBT = new NumericUpDownEx();
      this.nudCMT = new NumericUpDownEx();
      this.chkRecall = new CheckBox();
      this.lblChassi = new Label();
      this.mskChassi = new MaskedTextBox();
      this.label18 = new Label();
      this.pnlOrigemChassi = new Panel();
      this.rbtChassiOriginal = new RadioButton();
      this.rbtChassiRemarcado = new RadioButton();
      this.rbtChassiVestigioAdulteracao = new RadioButton();
      this.picChassi = new PictureBox();
      this.btnAnexarChassi = new Button();
      this.lblMotor = new Label();
      this.mskMotor = new MaskedTextBox();
      this.label19 = new Label();
      this.pnlOrigemMotor = new Panel();
      this.rbtMotorOriginal = new RadioButton();
      this.rbtMotorRemarcado = new RadioButton();
      this.rbtMotorSubstituido = new RadioButton();
      this.rbtMotorVestigioAdulteracao = new RadioButton();
      this.picMotor = new PictureBox();
      this.btnAnexarMotor = new Button();
      this.btnSemMotor = new Button();
      this.lblLacre = new Label();
      this.mskLacre = new MaskedTextBox();
      this.chkPlaqueta = new CheckBox();
      this.chkDificilAcesso = new CheckBox();
      this.label27 = new Label();
      this.label26 = new Label();
      this.txtNumeroEixo = new TextBox();
      this.label25 = new Label();
      this.txtNumeroCarroceria = new TextBox();
      this.label24 = new Label();
      this.txtNumeroCambio = new TextBox();
      this.lnkLocalizarMotorChassi = new LinkLabel();
      this.label20 = new Label();
      this.picTraseiraOCR = new PictureBox();
      this.lblDianteira = new Label();
      this.picDianteira = new PictureBox();
      this.btnAnexarDianteira = new Button();
      this.lblPanoramica = new Label();
      this.picPanoramica = new PictureBox();
      this.picExtra = new PictureBox();
      this.btnExtra = new Button();
      this.lblDescricaoFotoExtra = new Label();
      this.txtDescricaoFotoExtra = new TextBox();
      this.picCRLV = new PictureBox();
      this.btnAnexarCRLV = new Button();
      this.label22 = new Label();
      this.picHodometro = new PictureBox();
      this.btnAnexarHodometro = new Button();
      this.label10 = new Label();
      this.nudQuilometragem = new NumericUpDownEx();
      this.label21 = new Label();
      this.picPlacaLacre = new PictureBox();
      this.btnAnexarPlacaLacre = new Button();
      this.label23 = new Label();
      this.picEtiquetasIdentificacao = new PictureBox();
      this.btnAnexarEtiqueta = new Button();
      this.planilhaTeste1 = new PlanilhaTeste();
      this.lblSelecioneTipoVeiculo = new Label();
      this.panel1 = new Panel();
      this.grpVistoria = new GroupBox();
      this.label3 = new Label();
      this.lblNumeroAnalise = new Label();
      this.label12 = new Label();
      this.lblQtdPreLaudos = new Label();
      this.label11 = new Label();
      this.lblSituacao = new Label();
      this.label13 = new Label();
      this.lblResultado = new Label();
      this.grpPreLaudos = new GroupBox();
      this.gridPreLaudos = new DataGridView();
      this.groupBox1 = new GroupBox();
      this.label14 = new Label();
      this.label15 = new Label();
      this.label16 = new Label();
      this.picAnaliseTraseira = new PictureBox();
      this.picAnaliseChassi = new PictureBox();
      this.picAnaliseMotor = new PictureBox();
      this.lblResultadoAnaliseTraseira = new Label();
      this.lblResultadoAnaliseChassi = new Label();
      this.lblResultadoAnaliseMotor = new Label();
      this.lblAnaliseTraseira = new Label();
      this.lblAnaliseChassi = new Label();
      this.lblAnaliseMotor = new Label();
      this.wbbVisualizacao = new WebBrowser();
      this.pnlRequisitosAnalise = new Panel();
      this.pnlRequisitos = new Panel();
      this.lblRequisitos = new Label();
      this.lblTempoRestante = new Label();
      this.lblTempoExcedido = new Label();
      this.lblECVInativa = new Label();
      this.lblCredenciamentoVencido = new Label();
      this.lblValidacaoVeiculo = new Label();
      this.lblBloqueado = new Label();
      this.lblNaoConformidade = new Label();
      this.lblUltimoEmitido = new Label();
      this.lblUsuarioLogado = new Label();
      this.pictureBox1 = new PictureBox();
      this.pnlAnaliseProcede = new Panel();
      this.lblAnaliseProcede = new Label();
      this.lblParecerProcede = new Label();
      this.btnEnviarAnaliseProcede = new Button();
      this.btnReceberAnaliseProcede = new Button();
      this.pnlAnalise = new Panel();
      this.lblAnalise = new Label();
      this.pctLogoOcchio = new PictureBox();
      this.lblInformacoesAnalise = new Label();
      this.lnkConectar = new LinkLabel();
      this.btnAnalisar = new Button();
      this.pnlChat = new Panel();
      this.lblChat = new Label();
      this.txtChat = new TextBox();
      this.txtChatEnvio = new TextBox();
      this.btnSalvarLocalmente = new Button();
      this.btnCadastrar = new Button();
      ((ISupportInitialize)this.bsInspecao).BeginInit();
      ((ISupportInitialize)this.bsMovimento).BeginInit();
      ((ISupportInitialize)this.gridPreLaudos).BeginInit();
      this.SuspendLayout();
      // 
      // bsInspecao, bsMovimento
      // 
      this.bsInspecao.DataSource = typeof(ZenvaTro.OIC.Negocio.InspecaoLaudo);
      this.bsMovimento.DataSource = typeof(ZenvaTro.OIC.Negocio.InspecaoMovelLaudo);
      // 
      // timers
      // 
      this.timerAlertas.Interval = 1000;
      this.timerAlertas.Tick += this.timerAlertas_Tick;
      this.timerAnalise.Interval = 3000;
      this.timerAnalise.Tick += this.timerAnalise_Tick;
      this.timerAtualizarAnalise.Interval = 10000;
      this.timerAtualizarAnalise.Tick += this.timerAtualizarAnalise_Tick;
      // 
      // tabProprietario
      // 
      Texto(this.btnBuscarProprietario, "Buscar cliente");
      this.btnBuscarProprietario.Click += this.btnBuscarProprietario_Click;
      Texto(this.btnCep, "Buscar CEP");
      this.btnCep.Click += this.btnCep_Click;
      // Masks without literals: the text is the bare digits that the validators and formatters expect.
      this.mskCPF.Mask = "00000000000";
      this.mskCNPJ.Mask = "00000000000000";
      this.mskCEP.Mask = "00000000";
      this.txtProprietario.Width = 350;
      this.txtEndereco.Width = 350;
      this.txtEmail.Width = 350;
      this.cmbUFOrigem.DropDownStyle = ComboBoxStyle.DropDownList;
      this.cmbUFOrigem.SelectedIndexChanged += this.cmbUFOrigem_SelectedIndexChanged;
      this.cmbMunicipioOrigem.DropDownStyle = ComboBoxStyle.DropDownList;
      this.cmbMunicipioOrigem.Width = 250;
      this.txtProprietario.DataBindings.Add("Text", this.bsInspecao, "Proprietario", true, aoAlterar);
      this.mskCPF.DataBindings.Add("Text", this.bsInspecao, "CPF", true, aoAlterar);
      this.mskCNPJ.DataBindings.Add("Text", this.bsInspecao, "CNPJ", true, aoAlterar);
      this.mskCEP.DataBindings.Add("Text", this.bsInspecao, "CEP", true, aoAlterar);
      this.txtEndereco.DataBindings.Add("Text", this.bsInspecao, "Endereco", true, aoAlterar);
      this.mskTelefone.DataBindings.Add("Text", this.bsInspecao, "Telefone", true, aoAlterar);
      this.txtEmail.DataBindings.Add("Text", this.bsInspecao, "Email", true, aoAlterar);
      this.cmbMunicipioOrigem.DataBindings.Add("SelectedItem", this.bsInspecao, "Origem", true);
      Grupo(this.grpProprietario, "Proprietário", Grade(3,
        "Proprietário *", this.txtProprietario, this.btnBuscarProprietario,
        "CPF", this.mskCPF, null,
        "CNPJ", this.mskCNPJ, null,
        "CEP *", this.mskCEP, this.btnCep,
        "Endereço *", this.txtEndereco, null,
        "Telefone", this.mskTelefone, null,
        "E-mail", this.txtEmail, null,
        "UF *", this.cmbUFOrigem, null,
        "Município *", this.cmbMunicipioOrigem, null));
      this.cmbUFDestino.DropDownStyle = ComboBoxStyle.DropDownList;
      this.cmbUFDestino.SelectedIndexChanged += this.cmbUFDestino_SelectedIndexChanged;
      this.cmbMunicipioDestino.DropDownStyle = ComboBoxStyle.DropDownList;
      this.cmbMunicipioDestino.Width = 250;
      this.cmbMunicipioDestino.DataBindings.Add("SelectedItem", this.bsInspecao, "Destino", true);
      Grupo(this.grpDestino, "Destino", Grade(2,
        "UF *", this.cmbUFDestino,
        "Município *", this.cmbMunicipioDestino));
      Texto(this.lblDataInspecao, string.Empty);
      Texto(this.lblVencimento, "Vencimento *");
      this.dtpVencimento.Format = DateTimePickerFormat.Short;
      this.cmbObservacao.DropDownStyle = ComboBoxStyle.DropDownList;
      this.cmbObservacao.Width = 450;
      this.cmbObservacao.SelectedIndexChanged += this.cmbObservacao_SelectedIndexChanged;
      this.txtObs.Multiline = true;
      this.txtObs.ScrollBars = ScrollBars.Vertical;
      this.txtObs.Size = new Size(450, 80);
      this.lblDataInspecao.DataBindings.Add("Text", this.bsInspecao, "DataInspecao", true, nunca);
      this.dtpVencimento.DataBindings.Add("Value", this.bsInspecao, "DataVencimento", true, aoAlterar);
      this.txtObs.DataBindings.Add("Text", this.bsInspecao, "Observacao", true, aoAlterar);
      Grupo(this.grpInspecao, "Vistoria", Grade(2,
        "Data da vistoria", this.lblDataInspecao,
        this.lblVencimento, this.dtpVencimento,
        "Observação padrão", this.cmbObservacao,
        "Observação", this.txtObs));
      Texto(this.lblOS, "OS *");
      Texto(this.btnOS, "Buscar OS");
      this.btnOS.Click += this.btnBuscarOS_Click;
      Texto(this.label2, "NF");
      this.txtOS.DataBindings.Add("Text", this.bsInspecao, "NumeroOS", true, aoAlterar);
      Grupo(this.grpOrdemServico, "Ordem de serviço", Grade(3,
        this.lblOS, this.txtOS, this.btnOS,
        this.label2, this.txtNF, null));
      Texto(this.lblObrigatorio, "* Campos obrigatórios; informe o CPF ou o CNPJ.");
      this.lblFundoAmarelo.BackColor = Color.FromArgb(255, 255, 192);
      this.lblFundoAmarelo.BorderStyle = BorderStyle.FixedSingle;
      this.lblFundoAmarelo.Size = new Size(20, 15);
      Texto(this.lblInspecaoAnterior, "Dados trazidos da vistoria anterior");
      Pagina(this.tabProprietario, "Proprietário",
        this.grpProprietario, this.grpDestino, this.grpInspecao, this.grpOrdemServico,
        this.lblObrigatorio, this.lblFundoAmarelo, this.lblInspecaoAnterior)
        .SetFlowBreak(this.grpOrdemServico, true);
      // 
      // tabVeiculo
      // 
      Texto(this.lblPlaca, "Placa");
      Texto(this.lblIdentificacao, string.Empty);
      this.lblIdentificacao.Font = new Font(this.Font, FontStyle.Bold);
      Texto(this.btnCorrigirPlaca, "Corrigir placa");
      this.btnCorrigirPlaca.Click += this.btnCorrigirPlaca_Click;
      this.pnlIdentificacao.AutoSize = true;
      this.pnlIdentificacao.ColumnCount = 2;
      this.pnlIdentificacao.Controls.Add(this.lblIdentificacao, 0, 0);
      this.pnlIdentificacao.Controls.Add(this.btnCorrigirPlaca, 1, 0);
      Texto(this.lblRenavam, "RENAVAM *");
      this.mskRenavam.Mask = "00000000000";
      this.mskRenavam.Validated += this.mskRenavam_Validated;
      Texto(this.btnConsultarBIN, "Consultar BIN");
      this.btnConsultarBIN.Click += this.btnNovaConsultaBIN_Click;
      Texto(this.label9, "Consulta BIN");
      Texto(this.lblNumeroConsultaBIN, string.Empty);
      Texto(this.lnkConsultarTentativas, "Tentativas de consulta");
      this.lnkConsultarTentativas.LinkClicked += this.lnkConsultarTentativas_LinkClicked;
      Texto(this.label7, "Marca/Modelo");
      Texto(this.lblMarcaModelo, string.Empty);
      this.mskRenavam.DataBindings.Add("Text", this.bsInspecao, "Renavam", true, aoAlterar);
      this.lblNumeroConsultaBIN.DataBindings.Add("Text", this.bsInspecao, "NumeroConsultaBIN", true, nunca);
      this.lblMarcaModelo.DataBindings.Add("Text", this.bsInspecao, "Marca", true, nunca);
      Grupo(this.grpIdentificacao, "Identificação", Grade(3,
        this.lblPlaca, this.pnlIdentificacao, null,
        this.lblRenavam, this.mskRenavam, this.btnConsultarBIN,
        this.label9, this.lblNumeroConsultaBIN, this.lnkConsultarTentativas,
        this.label7, this.lblMarcaModelo, null));
      Foto(this.picTraseira).DoubleClick += this.picTraseira_DoubleClick;
      this.picTraseira.DataBindings.Add("Image", this.bsMovimento, "FotoTraseira", true, nunca);
      this.cmbEspecie.DropDownStyle = ComboBoxStyle.DropDownList;
      this.cmbTipo.DropDownStyle = ComboBoxStyle.DropDownList;
      this.cmbCarrocaria.DropDownStyle = ComboBoxStyle.DropDownList;
      this.cmbCategoriaVeiculo.DropDownStyle = ComboBoxStyle.DropDownList;
      this.cmbCombustivel.DropDownStyle = ComboBoxStyle.DropDownList;
      this.cmbCor.DropDownStyle = ComboBoxStyle.DropDownList;
      this.cmbEspecie.Width = 200;
      this.cmbTipo.Width = 200;
      this.cmbCarrocaria.Width = 200;
      this.cmbCategoriaVeiculo.Width = 200;
      this.cmbCombustivel.Width = 200;
      this.cmbCor.Width = 200;
      Texto(this.lblAnoFabricacao, "Ano de fabricação *");
      Texto(this.lblAnoModelo, "Ano do modelo *");
      this.nudAnoFabricacao.Maximum = 2100;
      this.nudAnoModelo.Maximum = 2100;
      this.nudPotencia.Maximum = 9999;
      this.nudCilindradas.Maximum = 99999;
      this.nudPassageiros.Maximum = 999;
      this.nudCapacidadeCarga.DecimalPlaces = 2;
      this.nudCapacidadeCarga.Maximum = 999;
      this.nudPBT.DecimalPlaces = 2;
      this.nudPBT.Maximum = 999;
      this.nudCMT.DecimalPlaces = 2;
      this.nudCMT.Maximum = 999;
      Texto(this.chkRecall, "Recall");
      this.cmbEspecie.DataBindings.Add("SelectedItem", this.bsInspecao, "Especie", true);
      this.cmbTipo.DataBindings.Add("SelectedItem", this.bsInspecao, "Tipo", true);
      this.cmbCarrocaria.DataBindings.Add("SelectedItem", this.bsInspecao, "Carrocaria", true);
      this.cmbCategoriaVeiculo.DataBindings.Add("SelectedItem", this.bsInspecao, "CategoriaVeiculo", true);
      this.cmbCombustivel.DataBindings.Add("SelectedItem", this.bsInspecao, "Combustivel", true);
      this.cmbCor.DataBindings.Add("SelectedItem", this.bsInspecao, "Cor", true);
      this.nudAnoFabricacao.DataBindings.Add(Inteiro("AnoFabricacao"));
      this.nudAnoModelo.DataBindings.Add(Inteiro("AnoModelo"));
      this.nudPotencia.DataBindings.Add(Inteiro("Potencia"));
      this.nudCilindradas.DataBindings.Add(Inteiro("Cilindrada"));
      this.nudPassageiros.DataBindings.Add(Inteiro("CapacidadePassageiros"));
      this.nudCapacidadeCarga.DataBindings.Add("Valor", this.bsInspecao, "CapacidadeCarga", true, aoAlterar);
      this.nudPBT.DataBindings.Add("Valor", this.bsInspecao, "PBT", true, aoAlterar);
      this.nudCMT.DataBindings.Add("Valor", this.bsInspecao, "CMT", true, aoAlterar);
      this.chkRecall.DataBindings.Add("Checked", this.bsInspecao, "Recall", true, aoAlterar);
      Grupo(this.grpVeiculo, "Características", Grade(4,
        "Espécie *", this.cmbEspecie, "Tipo *", this.cmbTipo,
        "Carroçaria *", this.cmbCarrocaria, "Categoria *", this.cmbCategoriaVeiculo,
        "Combustível *", this.cmbCombustivel, "Cor *", this.cmbCor,
        this.lblAnoFabricacao, this.nudAnoFabricacao, this.lblAnoModelo, this.nudAnoModelo,
        "Potência (cv)", this.nudPotencia, "Cilindradas (cc)", this.nudCilindradas,
        "Passageiros", this.nudPassageiros, "Capacidade de carga (t)", this.nudCapacidadeCarga,
        "PBT (t)", this.nudPBT, "CMT (t)", this.nudCMT,
        this.chkRecall, null, null, null));
      var grpFotoTraseira = Grupo(new GroupBox(), "Foto traseira", Fluxo(FlowDirection.TopDown, this.picTraseira));
      Pagina(this.tabVeiculo, "Veículo", this.grpIdentificacao, grpFotoTraseira, this.grpVeiculo)
        .SetFlowBreak(grpFotoTraseira, true);
      // 
      // tabChassiMotor
      // 
      Texto(this.lblChassi, "Chassi *");
      this.mskChassi.Validated += this.mskChassi_Validated;
      // The chassi is a number type: shown through the binding, written back by ValidarChassi.
      this.mskChassi.DataBindings.Add("Text", this.bsInspecao, "Chassi", true, nunca);
      Texto(this.label18, "Origem *");
      Texto(this.rbtChassiOriginal, "Original");
      Texto(this.rbtChassiRemarcado, "Remarcado");
      Texto(this.rbtChassiVestigioAdulteracao, "Vestígio de adulteração");
      this.rbtChassiOriginal.DataBindings.Add("Checked", this.bsInspecao, "ChassiOriginal", true, aoAlterar);
      this.rbtChassiRemarcado.DataBindings.Add("Checked", this.bsInspecao, "ChassiRemarcado", true, aoAlterar);
      this.rbtChassiVestigioAdulteracao.DataBindings.Add("Checked", this.bsInspecao, "ChassiVestigioAdulteracao", true, aoAlterar);
      this.pnlOrigemChassi.AutoSize = true;
      this.pnlOrigemChassi.Controls.Add(Fluxo(FlowDirection.TopDown,
        this.rbtChassiOriginal, this.rbtChassiRemarcado, this.rbtChassiVestigioAdulteracao));
      Foto(this.picChassi).DoubleClick += this.pctChassi_DoubleClick;
      this.picChassi.DataBindings.Add("Image", this.bsMovimento, "FotoChassi", true, nunca);
      Texto(this.btnAnexarChassi, "Anexar foto do chassi");
      this.btnAnexarChassi.Click += this.btnAnexarChassi_Click;
      Texto(this.lblMotor, "Motor *");
      this.mskMotor.DataBindings.Add("Text", this.bsInspecao, "Motor", true, aoAlterar);
      Texto(this.label19, "Origem *");
      Texto(this.rbtMotorOriginal, "Original");
      Texto(this.rbtMotorRemarcado, "Remarcado");
      Texto(this.rbtMotorSubstituido, "Substituído");
      Texto(this.rbtMotorVestigioAdulteracao, "Vestígio de adulteração");
      this.rbtMotorOriginal.DataBindings.Add("Checked", this.bsInspecao, "MotorOriginal", true, aoAlterar);
      this.rbtMotorRemarcado.DataBindings.Add("Checked", this.bsInspecao, "MotorRemarcado", true, aoAlterar);
      this.rbtMotorSubstituido.DataBindings.Add("Checked", this.bsInspecao, "MotorSubstituido", true, aoAlterar);
      this.rbtMotorVestigioAdulteracao.DataBindings.Add("Checked", this.bsInspecao, "MotorVestigioAdulteracao", true, aoAlterar);
      this.pnlOrigemMotor.AutoSize = true;
      this.pnlOrigemMotor.Controls.Add(Fluxo(FlowDirection.TopDown,
        this.rbtMotorOriginal, this.rbtMotorRemarcado, this.rbtMotorSubstituido, this.rbtMotorVestigioAdulteracao));
      Foto(this.picMotor).DoubleClick += this.picMotor_DoubleClick;
      this.picMotor.DataBindings.Add("Image", this.bsMovimento, "FotoMotor", true, nunca);
      Texto(this.btnAnexarMotor, "Anexar foto do motor");
      this.btnAnexarMotor.Click += this.btnAnexarMotor_Click;
      Texto(this.btnSemMotor, "Sem motor");
      this.btnSemMotor.Click += this.btnSemMotor_Click;
      Texto(this.lblLacre, "Lacre");
      this.mskLacre.DataBindings.Add("Text", this.bsInspecao, "Lacre", true, aoAlterar);
      Texto(this.chkPlaqueta, "Plaqueta");
      Texto(this.chkDificilAcesso, "Difícil acesso");
      this.chkPlaqueta.DataBindings.Add("Checked", this.bsInspecao, "Plaqueta", true, aoAlterar);
      this.chkDificilAcesso.DataBindings.Add("Checked", this.bsInspecao, "DificilAcesso", true, aoAlterar);
      Texto(this.label27, "Outras numerações");
      Texto(this.label26, "Eixo");
      Texto(this.label25, "Carroceria");
      Texto(this.label24, "Câmbio");
      Texto(this.lnkLocalizarMotorChassi, "Localizar motor/chassi");
      this.lnkLocalizarMotorChassi.LinkClicked += this.lnkLocalizarMotorChassi_LinkClicked;
      Pagina(this.tabChassiMotor, "Chassi/Motor",
        Grupo(new GroupBox(), "Chassi", Grade(2,
          this.lblChassi, this.mskChassi,
          this.label18, this.pnlOrigemChassi,
          null, this.picChassi,
          null, this.btnAnexarChassi)),
        Grupo(new GroupBox(), "Motor", Grade(2,
          this.lblMotor, this.mskMotor,
          this.label19, this.pnlOrigemMotor,
          null, this.picMotor,
          null, Fluxo(FlowDirection.LeftToRight, this.btnAnexarMotor, this.btnSemMotor))),
        Grupo(new GroupBox(), "Outras informações", Grade(2,
          this.lblLacre, this.mskLacre,
          this.chkPlaqueta, this.chkDificilAcesso,
          this.label27, null,
          this.label26, this.txtNumeroEixo,
          this.label25, this.txtNumeroCarroceria,
          this.label24, this.txtNumeroCambio,
          this.lnkLocalizarMotorChassi, null)));
      // 
      // tabFotosOCR
      // 
      Texto(this.label20, "Traseira (OCR)");
      Foto(this.picTraseiraOCR).Click += this.picTraseiraOCR_Click;
      this.picTraseiraOCR.DataBindings.Add("Image", this.bsMovimento, "FotoTraseira", true, nunca);
      Texto(this.lblDianteira, "Dianteira");
      Foto(this.picDianteira).DoubleClick += this.picDianteira_DoubleClick;
      this.picDianteira.DataBindings.Add("Image", this.bsMovimento, "FotoDianteira", true, nunca);
      Texto(this.btnAnexarDianteira, "Anexar foto dianteira");
      this.btnAnexarDianteira.Click += this.btnAnexarDianteira_Click;
      Texto(this.lblPanoramica, "Panorâmica");
      Foto(this.picPanoramica).DoubleClick += this.picPanoramica_DoubleClick;
      this.picPanoramica.DataBindings.Add("Image", this.bsMovimento, "FotoPanoramica", true, nunca);
      Pagina(this.tabFotosOCR, "Fotos",
        Fluxo(FlowDirection.TopDown, this.label20, this.picTraseiraOCR),
        Fluxo(FlowDirection.TopDown, this.lblDianteira, this.picDianteira, this.btnAnexarDianteira),
        Fluxo(FlowDirection.TopDown, this.lblPanoramica, this.picPanoramica));
      // 
      // tabFotosExtras
      // 
      Foto(this.picExtra).DoubleClick += this.picExtra_DoubleClick;
      // FotoExtra: the first extra photo of the movement, as an image.
      this.picExtra.DataBindings.Add("Image", this.bsMovimento, "FotoExtra", true, nunca);
      Texto(this.btnExtra, "Anexar foto extra");
      this.btnExtra.Click += this.btnExtra_Click;
      Texto(this.lblDescricaoFotoExtra, "Descrição da foto extra *");
      this.txtDescricaoFotoExtra.Width = 200;
      this.txtDescricaoFotoExtra.DataBindings.Add("Text", this.bsInspecao, "DescricaoFotoExtra", true, aoAlterar);
      Foto(this.picCRLV).DoubleClick += this.picCRLV_DoubleClick;
      this.picCRLV.DataBindings.Add("Image", this.bsMovimento, "FotoCRLV", true, nunca);
      Texto(this.btnAnexarCRLV, "Anexar CRLV");
      this.btnAnexarCRLV.Click += this.btnAnexarCRLV_Click;
      Texto(this.label22, "Hodômetro");
      Foto(this.picHodometro).DoubleClick += this.picHodometro_DoubleClick;
      this.picHodometro.DataBindings.Add("Image", this.bsMovimento, "FotoHodometro", true, nunca);
      Texto(this.btnAnexarHodometro, "Anexar foto do hodômetro");
      this.btnAnexarHodometro.Click += this.btnAnexarHodometro_Click;
      Texto(this.label10, "Quilometragem");
      this.nudQuilometragem.Maximum = 9999999;
      this.nudQuilometragem.DataBindings.Add(Inteiro("Quilometragem"));
      Texto(this.label21, "Placa/Lacre");
      Foto(this.picPlacaLacre).DoubleClick += this.picPlacaLacre_DoubleClick;
      this.picPlacaLacre.DataBindings.Add("Image", this.bsMovimento, "FotoPlacaLacre", true, nunca);
      Texto(this.btnAnexarPlacaLacre, "Anexar foto da placa/lacre");
      this.btnAnexarPlacaLacre.Click += this.btnAnexarPlacaLacre_Click;
      Texto(this.label23, "Etiqueta");
      Foto(this.picEtiquetasIdentificacao).DoubleClick += this.picEtiquetasIdentificacao_DoubleClick;
      this.picEtiquetasIdentificacao.DataBindings.Add("Image", this.bsMovimento, "FotoEtiqueta", true, nunca);
      Texto(this.btnAnexarEtiqueta, "Anexar foto da etiqueta");
      this.btnAnexarEtiqueta.Click += this.btnAnexarEtiqueta_Click;
      Pagina(this.tabFotosExtras, "Fotos extras",
        Fluxo(FlowDirection.TopDown, Rotulo("Extra"), this.picExtra, this.btnExtra, this.lblDescricaoFotoExtra, this.txtDescricaoFotoExtra),
        Fluxo(FlowDirection.TopDown, Rotulo("CRLV"), this.picCRLV, this.btnAnexarCRLV),
        Fluxo(FlowDirection.TopDown, this.label22, this.picHodometro, this.btnAnexarHodometro, this.label10, this.nudQuilometragem),
        Fluxo(FlowDirection.TopDown, this.label21, this.picPlacaLacre, this.btnAnexarPlacaLacre),
        Fluxo(FlowDirection.TopDown, this.label23, this.picEtiquetasIdentificacao, this.btnAnexarEtiqueta));
      // 
      // tabItensVistoria
      // 
      this.tabItensVistoria.Text = "Itens de vistoria";
      this.tabItensVistoria.Enter += this.tabItensVistoria_Enter;
      this.planilhaTeste1.Dock = DockStyle.Fill;
      Texto(this.lblSelecioneTipoVeiculo, "Selecione o tipo do veículo na aba Veículo para marcar os itens de vistoria.");
      this.lblSelecioneTipoVeiculo.Dock = DockStyle.Top;
      this.tabItensVistoria.Controls.Add(this.planilhaTeste1);
      this.tabItensVistoria.Controls.Add(this.lblSelecioneTipoVeiculo);
      // 
      // tabAnalises
      // 
      this.tabAnalises.Text = "Análises";
      Texto(this.label3, "Número");
      Texto(this.lblNumeroAnalise, string.Empty);
      Texto(this.label12, "Pré-laudos");
      Texto(this.lblQtdPreLaudos, string.Empty);
      Texto(this.label11, "Situação");
      Texto(this.lblSituacao, string.Empty);
      Texto(this.label13, "Resultado");
      Texto(this.lblResultado, string.Empty);
      Grupo(this.grpVistoria, "Análise", Grade(2,
        this.label3, this.lblNumeroAnalise,
        this.label12, this.lblQtdPreLaudos,
        this.label11, this.lblSituacao,
        this.label13, this.lblResultado));
      this.gridPreLaudos.AllowUserToAddRows = false;
      this.gridPreLaudos.AllowUserToDeleteRows = false;
      this.gridPreLaudos.ReadOnly = true;
      this.gridPreLaudos.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
      this.gridPreLaudos.Dock = DockStyle.Fill;
      this.gridPreLaudos.CellClick += this.gridPreLaudos_CellClick;
      this.gridPreLaudos.CellEnter += this.gridPreLaudos_CellEnter;
      this.grpPreLaudos.Text = "Pré-laudos";
      this.grpPreLaudos.Size = new Size(420, 160);
      this.grpPreLaudos.Controls.Add(this.gridPreLaudos);
      this.panel1.AutoSize = true;
      this.panel1.Dock = DockStyle.Top;
      this.panel1.Controls.Add(Fluxo(FlowDirection.LeftToRight, this.grpVistoria, this.grpPreLaudos));
      Texto(this.label14, "Traseira");
      Texto(this.label15, "Chassi");
      Texto(this.label16, "Motor");
      Foto(this.picAnaliseTraseira).DoubleClick += this.picAnaliseTraseira_DoubleClick;
      Foto(this.picAnaliseChassi).DoubleClick += this.picAnaliseChassi_DoubleClick;
      Foto(this.picAnaliseMotor).DoubleClick += this.picAnaliseMotor_DoubleClick;
      Texto(this.lblResultadoAnaliseTraseira, string.Empty);
      Texto(this.lblResultadoAnaliseChassi, string.Empty);
      Texto(this.lblResultadoAnaliseMotor, string.Empty);
      Texto(this.lblAnaliseTraseira, string.Empty).MaximumSize = new Size(200, 0);
      Texto(this.lblAnaliseChassi, string.Empty).MaximumSize = new Size(200, 0);
      Texto(this.lblAnaliseMotor, string.Empty).MaximumSize = new Size(200, 0);
      Grupo(this.groupBox1, "Fotos analisadas", Grade(3,
        this.label14, this.label15, this.label16,
        this.picAnaliseTraseira, this.picAnaliseChassi, this.picAnaliseMotor,
        this.lblResultadoAnaliseTraseira, this.lblResultadoAnaliseChassi, this.lblResultadoAnaliseMotor,
        this.lblAnaliseTraseira, this.lblAnaliseChassi, this.lblAnaliseMotor));
      this.lblAnaliseTraseira.Anchor = this.lblAnaliseChassi.Anchor = this.lblAnaliseMotor.Anchor = AnchorStyles.Top | AnchorStyles.Left;
      this.groupBox1.Dock = DockStyle.Fill;
      this.tabAnalises.Controls.Add(this.groupBox1);
      this.tabAnalises.Controls.Add(this.panel1);
      // 
      // tbpVisualizacao
      // 
      this.tbpVisualizacao.Text = "Visualização";
      this.wbbVisualizacao.Dock = DockStyle.Fill;
      this.tbpVisualizacao.Controls.Add(this.wbbVisualizacao);
      // 
      // tabControl1
      // 
      this.tabControl1.TabPages.AddRange(new TabPage[] {
        this.tabProprietario, this.tabVeiculo, this.tabChassiMotor, this.tabFotosOCR,
        this.tabFotosExtras, this.tabItensVistoria, this.tabAnalises, this.tbpVisualizacao });
      this.tabControl1.SelectedIndexChanged += this.tabControl1_SelectedIndexChanged;
      // 
      // pnlRequisitos: the status labels that MostraAlertas shows once it has their state
      // 
      Texto(this.lblRequisitos, "Requisitos para emissão");
      this.lblRequisitos.Font = new Font(this.Font, FontStyle.Bold);
      Texto(this.lblTempoRestante, string.Empty);
      Texto(this.lblTempoExcedido, "Tempo para emissão").Visible = false;
      Texto(this.lblECVInativa, "ECV ativa").Visible = false;
      Texto(this.lblCredenciamentoVencido, "Credenciamento vigente").Visible = false;
      Texto(this.lblValidacaoVeiculo, "Validação do veículo (DETRAN)").Visible = false;
      Texto(this.lblBloqueado, "Laudo bloqueado").Visible = false;
      Texto(this.lblNaoConformidade, "Reprovação em outra ECV").Visible = false;
      Texto(this.lblUltimoEmitido, string.Empty);
      Texto(this.lblUsuarioLogado, string.Empty);
      this.lblValidacaoVeiculo.MaximumSize = new Size(250, 0);
      this.lblUltimoEmitido.MaximumSize = new Size(250, 0);
      this.pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
      this.pictureBox1.Size = new Size(250, 60);
      this.pnlRequisitos.AutoSize = true;
      this.pnlRequisitos.Dock = DockStyle.Top;
      this.pnlRequisitos.Controls.Add(Fluxo(FlowDirection.TopDown,
        this.lblRequisitos, this.lblTempoRestante, this.lblTempoExcedido, this.lblECVInativa,
        this.lblCredenciamentoVencido, this.lblValidacaoVeiculo, this.lblBloqueado, this.lblNaoConformidade,
        this.lblUltimoEmitido, this.lblUsuarioLogado, this.pictureBox1));
      // 
      // pnlAnaliseProcede
      // 
      Texto(this.lblAnaliseProcede, "Análise Procede");
      this.lblAnaliseProcede.Font = new Font(this.Font, FontStyle.Bold);
      Texto(this.lblParecerProcede, string.Empty).MaximumSize = new Size(250, 0);
      Texto(this.btnEnviarAnaliseProcede, "Enviar para análise").Visible = false;
      this.btnEnviarAnaliseProcede.Click += this.btnEnviarAnaliseProcede_Click;
      Texto(this.btnReceberAnaliseProcede, "Receber parecer").Visible = false;
      this.btnReceberAnaliseProcede.Click += this.btnReceberAnaliseProcede_Click;
      this.pnlAnaliseProcede.AutoSize = true;
      this.pnlAnaliseProcede.Dock = DockStyle.Top;
      this.pnlAnaliseProcede.Controls.Add(Fluxo(FlowDirection.TopDown,
        this.lblAnaliseProcede, this.lblParecerProcede, this.btnEnviarAnaliseProcede, this.btnReceberAnaliseProcede));
      // 
      // pnlAnalise (docked: the first added fills, the last added is on top)
      // 
      this.lblAnalise.Text = "Análise de laudos";
      this.lblAnalise.Font = new Font(this.Font, FontStyle.Bold);
      this.lblAnalise.Dock = DockStyle.Top;
      this.pctLogoOcchio.SizeMode = PictureBoxSizeMode.Zoom;
      this.pctLogoOcchio.Height = 60;
      this.pctLogoOcchio.Dock = DockStyle.Top;
      this.lblInformacoesAnalise.Height = 170;
      this.lblInformacoesAnalise.Dock = DockStyle.Top;
      this.lblInformacoesAnalise.Click += this.lblInformacoesAnalise_Click;
      this.lnkConectar.Text = "Conectar novamente";
      this.lnkConectar.Dock = DockStyle.Top;
      this.lnkConectar.LinkClicked += this.lnkConectar_LinkClicked;
      this.btnAnalisar.Text = "Analisar Pré-Laudo";
      this.btnAnalisar.Height = 30;
      this.btnAnalisar.Dock = DockStyle.Top;
      this.btnAnalisar.Click += this.btnAnalisar_Click;
      this.lblChat.Text = "Chat com o analista";
      this.lblChat.Dock = DockStyle.Top;
      this.txtChat.Multiline = true;
      this.txtChat.ReadOnly = true;
      this.txtChat.ScrollBars = ScrollBars.Vertical;
      this.txtChat.Dock = DockStyle.Fill;
      this.txtChatEnvio.Dock = DockStyle.Bottom;
      this.txtChatEnvio.KeyPress += this.txtChatEnvio_KeyPress;
      this.pnlChat.Dock = DockStyle.Fill;
      this.pnlChat.Controls.AddRange(new Control[] { this.txtChat, this.txtChatEnvio, this.lblChat });
      this.pnlAnalise.Dock = DockStyle.Fill;
      this.pnlAnalise.Controls.AddRange(new Control[] {
        this.pnlChat, this.btnAnalisar, this.lnkConectar, this.lblInformacoesAnalise, this.pctLogoOcchio, this.lblAnalise });
      // 
      // pnlRequisitosAnalise
      // 
      this.pnlRequisitosAnalise.Dock = DockStyle.Right;
      this.pnlRequisitosAnalise.Width = 270;
      this.pnlRequisitosAnalise.Padding = new Padding(5);
      this.pnlRequisitosAnalise.Controls.AddRange(new Control[] { this.pnlAnalise, this.pnlAnaliseProcede, this.pnlRequisitos });
      // 
      // buttons
      // 
      Texto(this.btnCadastrar, "Cadastrar");
      this.btnCadastrar.Click += this.btnCadastrar_Click;
      Texto(this.btnSalvarLocalmente, "Salvar localmente");
      this.btnSalvarLocalmente.Click += this.btnSalvarLocalmente_Click;
      var pnlBotoes = Fluxo(FlowDirection.RightToLeft, this.btnCadastrar, this.btnSalvarLocalmente);
      pnlBotoes.Dock = DockStyle.Bottom;
      // 
      // FormCadastrarLaudo
      // 
      this.lblTitulo.Text = "Cadastrar Laudo SISCSV";
      this.Text = "Cadastrar Laudo SISCSV";
      this.ClientSize = new Size(1200, 760);
      this.Controls.Add(this.pnlRequisitosAnalise);
      this.Controls.Add(pnlBotoes);
      // Docking runs from the last control to the first: title across the top, buttons along the bottom, side panel, then the tabs fill the rest.
      this.tabControl1.BringToFront();
      this.lblTitulo.SendToBack();
      this.Load += this.FormCadastrarLaudo_Load;
      this.FormClosing += this.FormCadastrarLaudo_FormClosing;
      this.FormClosed += this.Fechar;
      ((ISupportInitialize)this.bsInspecao).EndInit();
      ((ISupportInitialize)this.bsMovimento).EndInit();
      ((ISupportInitialize)this.gridPreLaudos).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
