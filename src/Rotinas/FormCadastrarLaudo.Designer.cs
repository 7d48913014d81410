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

      components = new Container();
      bsInspecao = new BindingSource(components);
      bsMovimento = new BindingSource(components);
      openFileDialog1 = new OpenFileDialog();
      timerAlertas = new Timer(components);
      timerAnalise = new Timer(components);
      timerAtualizarAnalise = new Timer(components);
      tabProprietario = new TabPage();
      tabVeiculo = new TabPage();
      tabChassiMotor = new TabPage();
      tabFotosOCR = new TabPage();
      tabFotosExtras = new TabPage();
      tabItensVistoria = new TabPage();
      tabAnalises = new TabPage();
      tbpVisualizacao = new TabPage();
      grpProprietario = new GroupBox();
      txtProprietario = new TextBox();
      btnBuscarProprietario = new Button();
      mskCPF = new MaskedTextBox();
      mskCNPJ = new MaskedTextBox();
      mskCEP = new MaskedTextBox();
      btnCep = new Button();
      txtEndereco = new TextBox();
      mskTelefone = new MaskedTextBox();
      txtEmail = new TextBox();
      cmbUFOrigem = new ComboBox();
      cmbMunicipioOrigem = new ComboBox();
      grpDestino = new GroupBox();
      cmbUFDestino = new ComboBox();
      cmbMunicipioDestino = new ComboBox();
      grpInspecao = new GroupBox();
      lblDataInspecao = new Label();
      lblVencimento = new Label();
      dtpVencimento = new DateTimePicker();
      cmbObservacao = new ComboBox();
      txtObs = new TextBox();
      grpOrdemServico = new GroupBox();
      lblOS = new Label();
      txtOS = new TextBox();
      btnOS = new Button();
      label2 = new Label();
      txtNF = new TextBox();
      lblObrigatorio = new Label();
      lblFundoAmarelo = new Label();
      lblInspecaoAnterior = new Label();
      grpIdentificacao = new GroupBox();
      lblPlaca = new Label();
      pnlIdentificacao = new TableLayoutPanel();
      lblIdentificacao = new Label();
      btnCorrigirPlaca = new Button();
      lblRenavam = new Label();
      mskRenavam = new MaskedTextBox();
      btnConsultarBIN = new Button();
      label9 = new Label();
      lblNumeroConsultaBIN = new Label();
      lnkConsultarTentativas = new LinkLabel();
      label7 = new Label();
      lblMarcaModelo = new Label();
      picTraseira = new PictureBox();
      grpVeiculo = new GroupBox();
      cmbEspecie = new ComboBox();
      cmbTipo = new ComboBox();
      cmbCarrocaria = new ComboBox();
      cmbCategoriaVeiculo = new ComboBox();
      cmbCombustivel = new ComboBox();
      cmbCor = new ComboBox();
      lblAnoFabricacao = new Label();
      nudAnoFabricacao = new NumericUpDownEx();
      lblAnoModelo = new Label();
      nudAnoModelo = new NumericUpDownEx();
      nudPotencia = new NumericUpDownEx();
      nudCilindradas = new NumericUpDownEx();
      nudPassageiros = new NumericUpDownEx();
      nudCapacidadeCarga = new NumericUpDownEx();
      nudPBT = new NumericUpDownEx();
      nudCMT = new NumericUpDownEx();
      chkRecall = new CheckBox();
      lblChassi = new Label();
      mskChassi = new MaskedTextBox();
      label18 = new Label();
      pnlOrigemChassi = new Panel();
      rbtChassiOriginal = new RadioButton();
      rbtChassiRemarcado = new RadioButton();
      rbtChassiVestigioAdulteracao = new RadioButton();
      picChassi = new PictureBox();
      btnAnexarChassi = new Button();
      lblMotor = new Label();
      mskMotor = new MaskedTextBox();
      label19 = new Label();
      pnlOrigemMotor = new Panel();
      rbtMotorOriginal = new RadioButton();
      rbtMotorRemarcado = new RadioButton();
      rbtMotorSubstituido = new RadioButton();
      rbtMotorVestigioAdulteracao = new RadioButton();
      picMotor = new PictureBox();
      btnAnexarMotor = new Button();
      btnSemMotor = new Button();
      lblLacre = new Label();
      mskLacre = new MaskedTextBox();
      chkPlaqueta = new CheckBox();
      chkDificilAcesso = new CheckBox();
      label27 = new Label();
      label26 = new Label();
      txtNumeroEixo = new TextBox();
      label25 = new Label();
      txtNumeroCarroceria = new TextBox();
      label24 = new Label();
      txtNumeroCambio = new TextBox();
      lnkLocalizarMotorChassi = new LinkLabel();
      label20 = new Label();
      picTraseiraOCR = new PictureBox();
      lblDianteira = new Label();
      picDianteira = new PictureBox();
      btnAnexarDianteira = new Button();
      lblPanoramica = new Label();
      picPanoramica = new PictureBox();
      picExtra = new PictureBox();
      btnExtra = new Button();
      lblDescricaoFotoExtra = new Label();
      txtDescricaoFotoExtra = new TextBox();
      picCRLV = new PictureBox();
      btnAnexarCRLV = new Button();
      label22 = new Label();
      picHodometro = new PictureBox();
      btnAnexarHodometro = new Button();
      label10 = new Label();
      nudQuilometragem = new NumericUpDownEx();
      label21 = new Label();
      picPlacaLacre = new PictureBox();
      btnAnexarPlacaLacre = new Button();
      label23 = new Label();
      picEtiquetasIdentificacao = new PictureBox();
      btnAnexarEtiqueta = new Button();
      planilhaTeste1 = new PlanilhaTeste();
      lblSelecioneTipoVeiculo = new Label();
      panel1 = new Panel();
      grpVistoria = new GroupBox();
      label3 = new Label();
      lblNumeroAnalise = new Label();
      label12 = new Label();
      lblQtdPreLaudos = new Label();
      label11 = new Label();
      lblSituacao = new Label();
      label13 = new Label();
      lblResultado = new Label();
      grpPreLaudos = new GroupBox();
      gridPreLaudos = new DataGridView();
      groupBox1 = new GroupBox();
      label14 = new Label();
      label15 = new Label();
      label16 = new Label();
      picAnaliseTraseira = new PictureBox();
      picAnaliseChassi = new PictureBox();
      picAnaliseMotor = new PictureBox();
      lblResultadoAnaliseTraseira = new Label();
      lblResultadoAnaliseChassi = new Label();
      lblResultadoAnaliseMotor = new Label();
      lblAnaliseTraseira = new Label();
      lblAnaliseChassi = new Label();
      lblAnaliseMotor = new Label();
      wbbVisualizacao = new WebBrowser();
      pnlRequisitosAnalise = new Panel();
      pnlRequisitos = new Panel();
      lblRequisitos = new Label();
      lblTempoRestante = new Label();
      lblTempoExcedido = new Label();
      lblECVInativa = new Label();
      lblCredenciamentoVencido = new Label();
      lblValidacaoVeiculo = new Label();
      lblBloqueado = new Label();
      lblNaoConformidade = new Label();
      lblUltimoEmitido = new Label();
      lblUsuarioLogado = new Label();
      pictureBox1 = new PictureBox();
      pnlAnaliseProcede = new Panel();
      lblAnaliseProcede = new Label();
      lblParecerProcede = new Label();
      btnEnviarAnaliseProcede = new Button();
      btnReceberAnaliseProcede = new Button();
      pnlAnalise = new Panel();
      lblAnalise = new Label();
      pctLogoOcchio = new PictureBox();
      lblInformacoesAnalise = new Label();
      lnkConectar = new LinkLabel();
      btnAnalisar = new Button();
      pnlChat = new Panel();
      lblChat = new Label();
      txtChat = new TextBox();
      txtChatEnvio = new TextBox();
      btnSalvarLocalmente = new Button();
      btnCadastrar = new Button();
      ((ISupportInitialize)bsInspecao).BeginInit();
      ((ISupportInitialize)bsMovimento).BeginInit();
      ((ISupportInitialize)gridPreLaudos).BeginInit();
      SuspendLayout();
      // bsInspecao, bsMovimento
      bsInspecao.DataSource = typeof(ZenvaTro.OIC.Negocio.InspecaoLaudo);
      bsMovimento.DataSource = typeof(ZenvaTro.OIC.Negocio.InspecaoMovelLaudo);
      timerAlertas.Interval = 1000;
      timerAlertas.Tick += timerAlertas_Tick;
      timerAnalise.Interval = 3000;
      timerAnalise.Tick += timerAnalise_Tick;
      timerAtualizarAnalise.Interval = 10000;
      timerAtualizarAnalise.Tick += timerAtualizarAnalise_Tick;
      Texto(btnBuscarProprietario, "Buscar cliente");
      btnBuscarProprietario.Click += btnBuscarProprietario_Click;
      Texto(btnCep, "Buscar CEP");
      btnCep.Click += btnCep_Click;
      // Masks without literals: the text is the bare digits that the validators and formatters expect.
      mskCPF.Mask = "00000000000";
      mskCNPJ.Mask = "00000000000000";
      mskCEP.Mask = "00000000";
      txtProprietario.Width = 350;
      txtEndereco.Width = 350;
      txtEmail.Width = 350;
      cmbUFOrigem.DropDownStyle = ComboBoxStyle.DropDownList;
      cmbUFOrigem.SelectedIndexChanged += cmbUFOrigem_SelectedIndexChanged;
      cmbMunicipioOrigem.DropDownStyle = ComboBoxStyle.DropDownList;
      cmbMunicipioOrigem.Width = 250;
      txtProprietario.DataBindings.Add("Text", bsInspecao, "Proprietario", true, aoAlterar);
      // Masked fields write on validation: under Mono their Text read while it changes holds the prompt characters.
      mskCPF.DataBindings.Add("Text", bsInspecao, "CPF", true);
      mskCNPJ.DataBindings.Add("Text", bsInspecao, "CNPJ", true);
      mskCEP.DataBindings.Add("Text", bsInspecao, "CEP", true);
      txtEndereco.DataBindings.Add("Text", bsInspecao, "Endereco", true, aoAlterar);
      mskTelefone.DataBindings.Add("Text", bsInspecao, "Telefone", true, aoAlterar);
      txtEmail.DataBindings.Add("Text", bsInspecao, "Email", true, aoAlterar);
      cmbMunicipioOrigem.DataBindings.Add("SelectedItem", bsInspecao, "Origem", true);
      Grupo(grpProprietario, "Proprietário", Grade(3,
        "Proprietário *", txtProprietario, btnBuscarProprietario,
        "CPF", mskCPF, null,
        "CNPJ", mskCNPJ, null,
        "CEP *", mskCEP, btnCep,
        "Endereço *", txtEndereco, null,
        "Telefone", mskTelefone, null,
        "E-mail", txtEmail, null,
        "UF *", cmbUFOrigem, null,
        "Município *", cmbMunicipioOrigem, null));
      cmbUFDestino.DropDownStyle = ComboBoxStyle.DropDownList;
      cmbUFDestino.SelectedIndexChanged += cmbUFDestino_SelectedIndexChanged;
      cmbMunicipioDestino.DropDownStyle = ComboBoxStyle.DropDownList;
      cmbMunicipioDestino.Width = 250;
      cmbMunicipioDestino.DataBindings.Add("SelectedItem", bsInspecao, "Destino", true);
      Grupo(grpDestino, "Destino", Grade(2,
        "UF *", cmbUFDestino,
        "Município *", cmbMunicipioDestino));
      Texto(lblDataInspecao, string.Empty);
      Texto(lblVencimento, "Vencimento *");
      dtpVencimento.Format = DateTimePickerFormat.Short;
      cmbObservacao.DropDownStyle = ComboBoxStyle.DropDownList;
      cmbObservacao.Width = 450;
      cmbObservacao.SelectedIndexChanged += cmbObservacao_SelectedIndexChanged;
      txtObs.Multiline = true;
      txtObs.ScrollBars = ScrollBars.Vertical;
      txtObs.Size = new Size(450, 80);
      lblDataInspecao.DataBindings.Add("Text", bsInspecao, "DataInspecao", true, nunca);
      dtpVencimento.DataBindings.Add("Value", bsInspecao, "DataVencimento", true, aoAlterar);
      txtObs.DataBindings.Add("Text", bsInspecao, "Observacao", true, aoAlterar);
      Grupo(grpInspecao, "Vistoria", Grade(2,
        "Data da vistoria", lblDataInspecao,
        lblVencimento, dtpVencimento,
        "Observação padrão", cmbObservacao,
        "Observação", txtObs));
      Texto(lblOS, "OS *");
      Texto(btnOS, "Buscar OS");
      btnOS.Click += btnBuscarOS_Click;
      Texto(label2, "NF");
      txtOS.DataBindings.Add("Text", bsInspecao, "NumeroOS", true, aoAlterar);
      Grupo(grpOrdemServico, "Ordem de serviço", Grade(3,
        lblOS, txtOS, btnOS,
        label2, txtNF, null));
      Texto(lblObrigatorio, "* Campos obrigatórios; informe o CPF ou o CNPJ.");
      lblFundoAmarelo.BackColor = Color.FromArgb(255, 255, 192);
      lblFundoAmarelo.BorderStyle = BorderStyle.FixedSingle;
      lblFundoAmarelo.Size = new Size(20, 15);
      Texto(lblInspecaoAnterior, "Dados trazidos da vistoria anterior");
      Pagina(tabProprietario, "Proprietário",
        grpProprietario, grpDestino, grpInspecao, grpOrdemServico,
        lblObrigatorio, lblFundoAmarelo, lblInspecaoAnterior)
        .SetFlowBreak(grpOrdemServico, true);
      Texto(lblPlaca, "Placa");
      Texto(lblIdentificacao, string.Empty);
      lblIdentificacao.Font = new Font(Font, FontStyle.Bold);
      Texto(btnCorrigirPlaca, "Corrigir placa");
      btnCorrigirPlaca.Click += btnCorrigirPlaca_Click;
      pnlIdentificacao.AutoSize = true;
      pnlIdentificacao.ColumnCount = 2;
      pnlIdentificacao.Controls.Add(lblIdentificacao, 0, 0);
      pnlIdentificacao.Controls.Add(btnCorrigirPlaca, 1, 0);
      Texto(lblRenavam, "RENAVAM *");
      mskRenavam.Mask = "00000000000";
      mskRenavam.Validated += mskRenavam_Validated;
      Texto(btnConsultarBIN, "Consultar BIN");
      btnConsultarBIN.Click += btnNovaConsultaBIN_Click;
      Texto(label9, "Consulta BIN");
      Texto(lblNumeroConsultaBIN, string.Empty);
      Texto(lnkConsultarTentativas, "Tentativas de consulta");
      lnkConsultarTentativas.LinkClicked += lnkConsultarTentativas_LinkClicked;
      Texto(label7, "Marca/Modelo");
      Texto(lblMarcaModelo, string.Empty);
      mskRenavam.DataBindings.Add("Text", bsInspecao, "Renavam", true);
      lblNumeroConsultaBIN.DataBindings.Add("Text", bsInspecao, "NumeroConsultaBIN", true, nunca);
      lblMarcaModelo.DataBindings.Add("Text", bsInspecao, "Marca", true, nunca);
      Grupo(grpIdentificacao, "Identificação", Grade(3,
        lblPlaca, pnlIdentificacao, null,
        lblRenavam, mskRenavam, btnConsultarBIN,
        label9, lblNumeroConsultaBIN, lnkConsultarTentativas,
        label7, lblMarcaModelo, null));
      Foto(picTraseira).DoubleClick += picTraseira_DoubleClick;
      picTraseira.DataBindings.Add("Image", bsMovimento, "FotoTraseira", true, nunca);
      cmbEspecie.DropDownStyle = ComboBoxStyle.DropDownList;
      cmbTipo.DropDownStyle = ComboBoxStyle.DropDownList;
      cmbCarrocaria.DropDownStyle = ComboBoxStyle.DropDownList;
      cmbCategoriaVeiculo.DropDownStyle = ComboBoxStyle.DropDownList;
      cmbCombustivel.DropDownStyle = ComboBoxStyle.DropDownList;
      cmbCor.DropDownStyle = ComboBoxStyle.DropDownList;
      cmbEspecie.Width = 200;
      cmbTipo.Width = 200;
      cmbCarrocaria.Width = 200;
      cmbCategoriaVeiculo.Width = 200;
      cmbCombustivel.Width = 200;
      cmbCor.Width = 200;
      Texto(lblAnoFabricacao, "Ano de fabricação *");
      Texto(lblAnoModelo, "Ano do modelo *");
      nudAnoFabricacao.Maximum = 2100;
      nudAnoModelo.Maximum = 2100;
      nudPotencia.Maximum = 9999;
      nudCilindradas.Maximum = 99999;
      nudPassageiros.Maximum = 999;
      nudCapacidadeCarga.DecimalPlaces = 2;
      nudCapacidadeCarga.Maximum = 999;
      nudPBT.DecimalPlaces = 2;
      nudPBT.Maximum = 999;
      nudCMT.DecimalPlaces = 2;
      nudCMT.Maximum = 999;
      Texto(chkRecall, "Recall");
      cmbEspecie.DataBindings.Add("SelectedItem", bsInspecao, "Especie", true);
      cmbTipo.DataBindings.Add("SelectedItem", bsInspecao, "Tipo", true);
      cmbCarrocaria.DataBindings.Add("SelectedItem", bsInspecao, "Carrocaria", true);
      cmbCategoriaVeiculo.DataBindings.Add("SelectedItem", bsInspecao, "CategoriaVeiculo", true);
      cmbCombustivel.DataBindings.Add("SelectedItem", bsInspecao, "Combustivel", true);
      cmbCor.DataBindings.Add("SelectedItem", bsInspecao, "Cor", true);
      nudAnoFabricacao.DataBindings.Add("Valor", bsInspecao, "AnoFabricacao", true, aoAlterar);
      nudAnoModelo.DataBindings.Add("Valor", bsInspecao, "AnoModelo", true, aoAlterar);
      nudPotencia.DataBindings.Add("Valor", bsInspecao, "Potencia", true, aoAlterar);
      nudCilindradas.DataBindings.Add("Valor", bsInspecao, "Cilindrada", true, aoAlterar);
      nudPassageiros.DataBindings.Add("Valor", bsInspecao, "CapacidadePassageiros", true, aoAlterar);
      nudCapacidadeCarga.DataBindings.Add("Valor", bsInspecao, "CapacidadeCarga", true, aoAlterar);
      nudPBT.DataBindings.Add("Valor", bsInspecao, "PBT", true, aoAlterar);
      nudCMT.DataBindings.Add("Valor", bsInspecao, "CMT", true, aoAlterar);
      chkRecall.DataBindings.Add("Checked", bsInspecao, "Recall", true, aoAlterar);
      Grupo(grpVeiculo, "Características", Grade(4,
        "Espécie *", cmbEspecie, "Tipo *", cmbTipo,
        "Carroçaria *", cmbCarrocaria, "Categoria *", cmbCategoriaVeiculo,
        "Combustível *", cmbCombustivel, "Cor *", cmbCor,
        lblAnoFabricacao, nudAnoFabricacao, lblAnoModelo, nudAnoModelo,
        "Potência (cv)", nudPotencia, "Cilindradas (cc)", nudCilindradas,
        "Passageiros", nudPassageiros, "Capacidade de carga (t)", nudCapacidadeCarga,
        "PBT (t)", nudPBT, "CMT (t)", nudCMT,
        chkRecall, null, null, null));
      var grpFotoTraseira = Grupo(new GroupBox(), "Foto traseira", Fluxo(FlowDirection.TopDown, picTraseira));
      Pagina(tabVeiculo, "Veículo", grpIdentificacao, grpFotoTraseira, grpVeiculo)
        .SetFlowBreak(grpFotoTraseira, true);
      Texto(lblChassi, "Chassi *");
      mskChassi.Width = 200;
      mskChassi.Validated += mskChassi_Validated;
      // The chassi is a number type: shown through the binding, written back by ValidarChassi.
      mskChassi.DataBindings.Add("Text", bsInspecao, "Chassi", true, nunca);
      Texto(label18, "Origem *");
      Texto(rbtChassiOriginal, "Original");
      Texto(rbtChassiRemarcado, "Remarcado");
      Texto(rbtChassiVestigioAdulteracao, "Vestígio de adulteração");
      rbtChassiOriginal.DataBindings.Add("Checked", bsInspecao, "ChassiOriginal", true, aoAlterar);
      rbtChassiRemarcado.DataBindings.Add("Checked", bsInspecao, "ChassiRemarcado", true, aoAlterar);
      rbtChassiVestigioAdulteracao.DataBindings.Add("Checked", bsInspecao, "ChassiVestigioAdulteracao", true, aoAlterar);
      pnlOrigemChassi.AutoSize = true;
      pnlOrigemChassi.Controls.Add(Fluxo(FlowDirection.TopDown,
        rbtChassiOriginal, rbtChassiRemarcado, rbtChassiVestigioAdulteracao));
      Foto(picChassi).DoubleClick += pctChassi_DoubleClick;
      picChassi.DataBindings.Add("Image", bsMovimento, "FotoChassi", true, nunca);
      Texto(btnAnexarChassi, "Anexar foto do chassi");
      btnAnexarChassi.Click += btnAnexarChassi_Click;
      Texto(lblMotor, "Motor *");
      mskMotor.Width = 200;
      mskMotor.DataBindings.Add("Text", bsInspecao, "Motor", true, aoAlterar);
      Texto(label19, "Origem *");
      Texto(rbtMotorOriginal, "Original");
      Texto(rbtMotorRemarcado, "Remarcado");
      Texto(rbtMotorSubstituido, "Substituído");
      Texto(rbtMotorVestigioAdulteracao, "Vestígio de adulteração");
      rbtMotorOriginal.DataBindings.Add("Checked", bsInspecao, "MotorOriginal", true, aoAlterar);
      rbtMotorRemarcado.DataBindings.Add("Checked", bsInspecao, "MotorRemarcado", true, aoAlterar);
      rbtMotorSubstituido.DataBindings.Add("Checked", bsInspecao, "MotorSubstituido", true, aoAlterar);
      rbtMotorVestigioAdulteracao.DataBindings.Add("Checked", bsInspecao, "MotorVestigioAdulteracao", true, aoAlterar);
      pnlOrigemMotor.AutoSize = true;
      pnlOrigemMotor.Controls.Add(Fluxo(FlowDirection.TopDown,
        rbtMotorOriginal, rbtMotorRemarcado, rbtMotorSubstituido, rbtMotorVestigioAdulteracao));
      Foto(picMotor).DoubleClick += picMotor_DoubleClick;
      picMotor.DataBindings.Add("Image", bsMovimento, "FotoMotor", true, nunca);
      Texto(btnAnexarMotor, "Anexar foto do motor");
      btnAnexarMotor.Click += btnAnexarMotor_Click;
      Texto(btnSemMotor, "Sem motor");
      btnSemMotor.Click += btnSemMotor_Click;
      Texto(lblLacre, "Lacre");
      mskLacre.DataBindings.Add("Text", bsInspecao, "Lacre", true, aoAlterar);
      Texto(chkPlaqueta, "Plaqueta");
      Texto(chkDificilAcesso, "Difícil acesso");
      chkPlaqueta.DataBindings.Add("Checked", bsInspecao, "Plaqueta", true, aoAlterar);
      chkDificilAcesso.DataBindings.Add("Checked", bsInspecao, "DificilAcesso", true, aoAlterar);
      Texto(label27, "Outras numerações");
      Texto(label26, "Eixo");
      Texto(label25, "Carroceria");
      Texto(label24, "Câmbio");
      Texto(lnkLocalizarMotorChassi, "Localizar motor/chassi");
      lnkLocalizarMotorChassi.LinkClicked += lnkLocalizarMotorChassi_LinkClicked;
      Pagina(tabChassiMotor, "Chassi/Motor",
        Grupo(new GroupBox(), "Chassi", Grade(2,
          lblChassi, mskChassi,
          label18, pnlOrigemChassi,
          null, picChassi,
          null, btnAnexarChassi)),
        Grupo(new GroupBox(), "Motor", Grade(2,
          lblMotor, mskMotor,
          label19, pnlOrigemMotor,
          null, picMotor,
          null, Fluxo(FlowDirection.LeftToRight, btnAnexarMotor, btnSemMotor))),
        Grupo(new GroupBox(), "Outras informações", Grade(2,
          lblLacre, mskLacre,
          chkPlaqueta, chkDificilAcesso,
          label27, null,
          label26, txtNumeroEixo,
          label25, txtNumeroCarroceria,
          label24, txtNumeroCambio,
          lnkLocalizarMotorChassi, null)));
      Texto(label20, "Traseira (OCR)");
      Foto(picTraseiraOCR).Click += picTraseiraOCR_Click;
      picTraseiraOCR.DataBindings.Add("Image", bsMovimento, "FotoTraseira", true, nunca);
      Texto(lblDianteira, "Dianteira");
      Foto(picDianteira).DoubleClick += picDianteira_DoubleClick;
      picDianteira.DataBindings.Add("Image", bsMovimento, "FotoDianteira", true, nunca);
      Texto(btnAnexarDianteira, "Anexar foto dianteira");
      btnAnexarDianteira.Click += btnAnexarDianteira_Click;
      Texto(lblPanoramica, "Panorâmica");
      Foto(picPanoramica).DoubleClick += picPanoramica_DoubleClick;
      picPanoramica.DataBindings.Add("Image", bsMovimento, "FotoPanoramica", true, nunca);
      Pagina(tabFotosOCR, "Fotos",
        Fluxo(FlowDirection.TopDown, label20, picTraseiraOCR),
        Fluxo(FlowDirection.TopDown, lblDianteira, picDianteira, btnAnexarDianteira),
        Fluxo(FlowDirection.TopDown, lblPanoramica, picPanoramica));
      Foto(picExtra).DoubleClick += picExtra_DoubleClick;
      // FotoExtra: the first extra photo of the movement, as an image.
      picExtra.DataBindings.Add("Image", bsMovimento, "FotoExtra", true, nunca);
      Texto(btnExtra, "Anexar foto extra");
      btnExtra.Click += btnExtra_Click;
      Texto(lblDescricaoFotoExtra, "Descrição da foto extra *");
      txtDescricaoFotoExtra.Width = 200;
      txtDescricaoFotoExtra.DataBindings.Add("Text", bsInspecao, "DescricaoFotoExtra", true, aoAlterar);
      Foto(picCRLV).DoubleClick += picCRLV_DoubleClick;
      picCRLV.DataBindings.Add("Image", bsMovimento, "FotoCRLV", true, nunca);
      Texto(btnAnexarCRLV, "Anexar CRLV");
      btnAnexarCRLV.Click += btnAnexarCRLV_Click;
      Texto(label22, "Hodômetro");
      Foto(picHodometro).DoubleClick += picHodometro_DoubleClick;
      picHodometro.DataBindings.Add("Image", bsMovimento, "FotoHodometro", true, nunca);
      Texto(btnAnexarHodometro, "Anexar foto do hodômetro");
      btnAnexarHodometro.Click += btnAnexarHodometro_Click;
      Texto(label10, "Quilometragem");
      nudQuilometragem.Maximum = 9999999;
      nudQuilometragem.DataBindings.Add("Valor", bsInspecao, "Quilometragem", true, aoAlterar);
      Texto(label21, "Placa/Lacre");
      Foto(picPlacaLacre).DoubleClick += picPlacaLacre_DoubleClick;
      picPlacaLacre.DataBindings.Add("Image", bsMovimento, "FotoPlacaLacre", true, nunca);
      Texto(btnAnexarPlacaLacre, "Anexar foto da placa/lacre");
      btnAnexarPlacaLacre.Click += btnAnexarPlacaLacre_Click;
      Texto(label23, "Etiqueta");
      Foto(picEtiquetasIdentificacao).DoubleClick += picEtiquetasIdentificacao_DoubleClick;
      picEtiquetasIdentificacao.DataBindings.Add("Image", bsMovimento, "FotoEtiqueta", true, nunca);
      Texto(btnAnexarEtiqueta, "Anexar foto da etiqueta");
      btnAnexarEtiqueta.Click += btnAnexarEtiqueta_Click;
      Pagina(tabFotosExtras, "Fotos extras",
        Fluxo(FlowDirection.TopDown, Rotulo("Extra"), picExtra, btnExtra, lblDescricaoFotoExtra, txtDescricaoFotoExtra),
        Fluxo(FlowDirection.TopDown, Rotulo("CRLV"), picCRLV, btnAnexarCRLV),
        Fluxo(FlowDirection.TopDown, label22, picHodometro, btnAnexarHodometro, label10, nudQuilometragem),
        Fluxo(FlowDirection.TopDown, label21, picPlacaLacre, btnAnexarPlacaLacre),
        Fluxo(FlowDirection.TopDown, label23, picEtiquetasIdentificacao, btnAnexarEtiqueta));
      tabItensVistoria.Text = "Itens de vistoria";
      tabItensVistoria.Enter += tabItensVistoria_Enter;
      planilhaTeste1.Dock = DockStyle.Fill;
      Texto(lblSelecioneTipoVeiculo, "Selecione o tipo do veículo na aba Veículo para marcar os itens de vistoria.");
      lblSelecioneTipoVeiculo.Dock = DockStyle.Top;
      tabItensVistoria.Controls.Add(planilhaTeste1);
      tabItensVistoria.Controls.Add(lblSelecioneTipoVeiculo);
      tabAnalises.Text = "Análises";
      Texto(label3, "Número");
      Texto(lblNumeroAnalise, string.Empty);
      Texto(label12, "Pré-laudos");
      Texto(lblQtdPreLaudos, string.Empty);
      Texto(label11, "Situação");
      Texto(lblSituacao, string.Empty);
      Texto(label13, "Resultado");
      Texto(lblResultado, string.Empty);
      Grupo(grpVistoria, "Análise", Grade(2,
        label3, lblNumeroAnalise,
        label12, lblQtdPreLaudos,
        label11, lblSituacao,
        label13, lblResultado));
      gridPreLaudos.AllowUserToAddRows = false;
      gridPreLaudos.AllowUserToDeleteRows = false;
      gridPreLaudos.ReadOnly = true;
      gridPreLaudos.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
      gridPreLaudos.Dock = DockStyle.Fill;
      gridPreLaudos.CellClick += gridPreLaudos_CellClick;
      gridPreLaudos.CellEnter += gridPreLaudos_CellEnter;
      grpPreLaudos.Text = "Pré-laudos";
      grpPreLaudos.Size = new Size(420, 160);
      grpPreLaudos.Controls.Add(gridPreLaudos);
      panel1.AutoSize = true;
      panel1.Dock = DockStyle.Top;
      panel1.Controls.Add(Fluxo(FlowDirection.LeftToRight, grpVistoria, grpPreLaudos));
      Texto(label14, "Traseira");
      Texto(label15, "Chassi");
      Texto(label16, "Motor");
      Foto(picAnaliseTraseira).DoubleClick += picAnaliseTraseira_DoubleClick;
      Foto(picAnaliseChassi).DoubleClick += picAnaliseChassi_DoubleClick;
      Foto(picAnaliseMotor).DoubleClick += picAnaliseMotor_DoubleClick;
      Texto(lblResultadoAnaliseTraseira, string.Empty);
      Texto(lblResultadoAnaliseChassi, string.Empty);
      Texto(lblResultadoAnaliseMotor, string.Empty);
      Texto(lblAnaliseTraseira, string.Empty).MaximumSize = new Size(200, 0);
      Texto(lblAnaliseChassi, string.Empty).MaximumSize = new Size(200, 0);
      Texto(lblAnaliseMotor, string.Empty).MaximumSize = new Size(200, 0);
      Grupo(groupBox1, "Fotos analisadas", Grade(3,
        label14, label15, label16,
        picAnaliseTraseira, picAnaliseChassi, picAnaliseMotor,
        lblResultadoAnaliseTraseira, lblResultadoAnaliseChassi, lblResultadoAnaliseMotor,
        lblAnaliseTraseira, lblAnaliseChassi, lblAnaliseMotor));
      lblAnaliseTraseira.Anchor = lblAnaliseChassi.Anchor = lblAnaliseMotor.Anchor = AnchorStyles.Top | AnchorStyles.Left;
      groupBox1.Dock = DockStyle.Fill;
      tabAnalises.Controls.Add(groupBox1);
      tabAnalises.Controls.Add(panel1);
      tbpVisualizacao.Text = "Visualização";
      wbbVisualizacao.Dock = DockStyle.Fill;
      tbpVisualizacao.Controls.Add(wbbVisualizacao);
      tabControl1.TabPages.AddRange(new TabPage[] {
        tabProprietario, tabVeiculo, tabChassiMotor, tabFotosOCR,
        tabFotosExtras, tabItensVistoria, tabAnalises, tbpVisualizacao });
      tabControl1.SelectedIndexChanged += tabControl1_SelectedIndexChanged;
      // pnlRequisitos: the status labels that MostraAlertas shows once it has their state
      Texto(lblRequisitos, "Requisitos para emissão");
      lblRequisitos.Font = new Font(Font, FontStyle.Bold);
      Texto(lblTempoRestante, string.Empty);
      Texto(lblTempoExcedido, "Tempo para emissão").Visible = false;
      Texto(lblECVInativa, "ECV ativa").Visible = false;
      Texto(lblCredenciamentoVencido, "Credenciamento vigente").Visible = false;
      Texto(lblValidacaoVeiculo, "Validação do veículo (DETRAN)").Visible = false;
      Texto(lblBloqueado, "Laudo bloqueado").Visible = false;
      Texto(lblNaoConformidade, "Reprovação em outra ECV").Visible = false;
      Texto(lblUltimoEmitido, string.Empty);
      Texto(lblUsuarioLogado, string.Empty);
      lblValidacaoVeiculo.MaximumSize = new Size(250, 0);
      lblUltimoEmitido.MaximumSize = new Size(250, 0);
      pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
      pictureBox1.Size = new Size(250, 60);
      pnlRequisitos.AutoSize = true;
      pnlRequisitos.Dock = DockStyle.Top;
      pnlRequisitos.Controls.Add(Fluxo(FlowDirection.TopDown,
        lblRequisitos, lblTempoRestante, lblTempoExcedido, lblECVInativa,
        lblCredenciamentoVencido, lblValidacaoVeiculo, lblBloqueado, lblNaoConformidade,
        lblUltimoEmitido, lblUsuarioLogado, pictureBox1));
      Texto(lblAnaliseProcede, "Análise Procede");
      lblAnaliseProcede.Font = new Font(Font, FontStyle.Bold);
      Texto(lblParecerProcede, string.Empty).MaximumSize = new Size(250, 0);
      Texto(btnEnviarAnaliseProcede, "Enviar para análise").Visible = false;
      btnEnviarAnaliseProcede.Click += btnEnviarAnaliseProcede_Click;
      Texto(btnReceberAnaliseProcede, "Receber parecer").Visible = false;
      btnReceberAnaliseProcede.Click += btnReceberAnaliseProcede_Click;
      pnlAnaliseProcede.AutoSize = true;
      pnlAnaliseProcede.Dock = DockStyle.Top;
      pnlAnaliseProcede.Controls.Add(Fluxo(FlowDirection.TopDown,
        lblAnaliseProcede, lblParecerProcede, btnEnviarAnaliseProcede, btnReceberAnaliseProcede));
      // pnlAnalise (docked: the first added fills, the last added is on top)
      lblAnalise.Text = "Análise de laudos";
      lblAnalise.Font = new Font(Font, FontStyle.Bold);
      lblAnalise.Dock = DockStyle.Top;
      pctLogoOcchio.SizeMode = PictureBoxSizeMode.Zoom;
      pctLogoOcchio.Height = 60;
      pctLogoOcchio.Dock = DockStyle.Top;
      lblInformacoesAnalise.Height = 170;
      lblInformacoesAnalise.Dock = DockStyle.Top;
      lblInformacoesAnalise.Click += lblInformacoesAnalise_Click;
      lnkConectar.Text = "Conectar novamente";
      lnkConectar.Dock = DockStyle.Top;
      lnkConectar.LinkClicked += lnkConectar_LinkClicked;
      btnAnalisar.Text = "Analisar Pré-Laudo";
      btnAnalisar.Height = 30;
      btnAnalisar.Dock = DockStyle.Top;
      btnAnalisar.Click += btnAnalisar_Click;
      lblChat.Text = "Chat com o analista";
      lblChat.Dock = DockStyle.Top;
      txtChat.Multiline = true;
      txtChat.ReadOnly = true;
      txtChat.ScrollBars = ScrollBars.Vertical;
      txtChat.Dock = DockStyle.Fill;
      txtChatEnvio.Dock = DockStyle.Bottom;
      txtChatEnvio.KeyPress += txtChatEnvio_KeyPress;
      pnlChat.Dock = DockStyle.Fill;
      pnlChat.Controls.AddRange(new Control[] { txtChat, txtChatEnvio, lblChat });
      pnlAnalise.Dock = DockStyle.Fill;
      pnlAnalise.Controls.AddRange(new Control[] {
        pnlChat, btnAnalisar, lnkConectar, lblInformacoesAnalise, pctLogoOcchio, lblAnalise });
      pnlRequisitosAnalise.Dock = DockStyle.Right;
      pnlRequisitosAnalise.Width = 270;
      pnlRequisitosAnalise.Padding = new Padding(5);
      pnlRequisitosAnalise.Controls.AddRange(new Control[] { pnlAnalise, pnlAnaliseProcede, pnlRequisitos });
      Texto(btnCadastrar, "Cadastrar");
      btnCadastrar.Click += btnCadastrar_Click;
      Texto(btnSalvarLocalmente, "Salvar localmente");
      btnSalvarLocalmente.Click += btnSalvarLocalmente_Click;
      var pnlBotoes = Fluxo(FlowDirection.RightToLeft, btnCadastrar, btnSalvarLocalmente);
      pnlBotoes.Dock = DockStyle.Bottom;
      lblTitulo.Text = "Cadastrar Laudo SISCSV";
      Text = "Cadastrar Laudo SISCSV";
      ClientSize = new Size(1200, 760);
      Controls.Add(pnlRequisitosAnalise);
      Controls.Add(pnlBotoes);
      // Docking runs from the last control to the first: title across the top, buttons along the bottom, side panel, then the tabs fill the rest.
      tabControl1.BringToFront();
      lblTitulo.SendToBack();
      Load += FormCadastrarLaudo_Load;
      FormClosing += FormCadastrarLaudo_FormClosing;
      FormClosed += Fechar;
      ((ISupportInitialize)bsInspecao).EndInit();
      ((ISupportInitialize)bsMovimento).EndInit();
      ((ISupportInitialize)gridPreLaudos).EndInit();
      ResumeLayout(false);
      PerformLayout();
    }
  }
}
