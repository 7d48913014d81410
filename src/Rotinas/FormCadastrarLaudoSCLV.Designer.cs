using System.Drawing;
using System.Windows.Forms;
using ZenvaTro.OIC.Controles.Controles;

namespace ZenvaTro.OIC.CertificadosECV.Rotinas
{
  partial class FormCadastrarLaudoSCLV
  {
    private TabPage tabDENATRAN;
    private Button btnSalvarDENATRAN;
    private Button btnImprimirLaudoDENATRAN;

    private void InitializeComponent()
    {
      // Captions and layout panels that no code reads are locals.
      Label Rotulo(string texto) => new Label { Text = texto, AutoSize = true };
      TableLayoutPanel Grade(params float[] colunas)
      {
        // 0 = column as wide as its content, otherwise a share of the width left.
        var grade = new TableLayoutPanel { Dock = DockStyle.Top, AutoSize = true, ColumnCount = colunas.Length };
        foreach (var coluna in colunas)
          grade.ColumnStyles.Add(coluna == 0 ? new ColumnStyle(SizeType.AutoSize) : new ColumnStyle(SizeType.Percent, coluna));
        return grade;
      }
      void Linha(TableLayoutPanel grade, params Control[] controles)
      {
        // Next row, one control per column (null leaves the cell empty); inputs stretch across their cell.
        int linha = grade.RowCount++;
        for (int coluna = 0; coluna < controles.Length; coluna++)
        {
          var controle = controles[coluna];
          if (controle == null)
            continue;
          controle.Anchor = controle is Label || controle is ButtonBase || controle is TableLayoutPanel
            ? AnchorStyles.Left : AnchorStyles.Left | AnchorStyles.Right;
          grade.Controls.Add(controle, coluna, linha);
        }
      }
      TableLayoutPanel Quadro(int colunas, params Control[] controles)
      {
        // Equal cells filled left to right, top to bottom.
        int linhas = (controles.Length + colunas - 1) / colunas;
        var quadro = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = colunas, RowCount = linhas };
        for (int i = 0; i < colunas; i++)
          quadro.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F / colunas));
        for (int i = 0; i < linhas; i++)
          quadro.RowStyles.Add(new RowStyle(SizeType.Percent, 100F / linhas));
        for (int i = 0; i < controles.Length; i++)
        {
          controles[i].Dock = DockStyle.Fill;
          quadro.Controls.Add(controles[i], i % colunas, i / colunas);
        }
        return quadro;
      }
      FlowLayoutPanel Fila(DockStyle dock, params Control[] controles)
      {
        var fila = new FlowLayoutPanel { Dock = dock, AutoSize = true };
        fila.Controls.AddRange(controles);
        return fila;
      }
      void Foto(GroupBox grupo, string texto, PictureBox foto)
      {
        grupo.Text = texto;
        foto.Dock = DockStyle.Fill;
        foto.SizeMode = PictureBoxSizeMode.Zoom;
        grupo.Controls.Add(foto);
      }
      void GrupoAutoSize(GroupBox grupo, string texto, Control conteudo)
      {
        grupo.Text = texto;
        grupo.Dock = DockStyle.Top;
        grupo.AutoSize = true;
        grupo.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        grupo.Controls.Add(conteudo);
      }
      void ValorNumerico(NumericUpDownEx campo, string propriedade, decimal maximo, int casas)
      {
        campo.Maximum = maximo;
        campo.DecimalPlaces = casas;
        campo.DataBindings.Add(new Binding("Valor", bsInspecao, propriedade, true, DataSourceUpdateMode.OnPropertyChanged));
      }
      void Selecao(ComboBox lista, string propriedade)
      {
        // Mono pushes SelectedItem only on validation (no SelectedItemChanged event); no selection writes null.
        var vinculo = new Binding("SelectedItem", bsInspecao, propriedade, true);
        vinculo.DataSourceNullValue = null;
        lista.DataBindings.Add(vinculo);
      }
      void Digitos(MaskedTextBox campo, string mascara, string propriedade)
      {
        // Digits only, no literals: the text is the bare number. Under Mono a masked text read while it
        // changes holds prompt characters, so the value is written on validation; null shows as empty.
        campo.Mask = mascara;
        campo.DataBindings.Add(new Binding("Text", bsInspecao, propriedade, true, DataSourceUpdateMode.OnValidation, ""));
      }

      this.components = new System.ComponentModel.Container();
      this.bsInspecao = new BindingSource(this.components);
      this.bsInspecaoMovel = new BindingSource(this.components);
      this.openFileDialog1 = new OpenFileDialog();
      this.timerAlertas = new System.Windows.Forms.Timer(this.components);
      this.timerAnalise = new System.Windows.Forms.Timer(this.components);
      this.timerAtualizarAnalise = new System.Windows.Forms.Timer(this.components);
      this.timerStatusFilmagem = new System.Windows.Forms.Timer(this.components);
      this.picExtra01 = new PictureBox();
      this.picExtra02 = new PictureBox();
      this.picExtra03 = new PictureBox();
      this.picExtra04 = new PictureBox();
      this.picExtra05 = new PictureBox();
      this.picExtra06 = new PictureBox();
      this.picExtra07 = new PictureBox();
      this.picExtra08 = new PictureBox();
      this.picExtra09 = new PictureBox();
      this.picExtra10 = new PictureBox();
      this.picExtra11 = new PictureBox();
      this.picExtra12 = new PictureBox();
      this.picExtra13 = new PictureBox();
      this.picExtra14 = new PictureBox();
      this.picExtra15 = new PictureBox();
      this.tabProprietario = new TabPage();
      this.lblFundoAmarelo = new Label();
      this.lblInspecaoAnterior = new Label();
      this.grpInspecao = new GroupBox();
      this.lblOS = new Label();
      this.txtObs = new TextBox();
      this.grpCaracteristicasVeiculo = new GroupBox();
      this.lblRenavam = new Label();
      this.btnSalvarLocalmente = new Button();
      this.lblMarcaModelo = new Label();
      this.tabItensVistoria = new TabPage();
      this.txtOS = new TextBox();
      this.txtNF = new TextBox();
      this.btnCadastrar = new Button();
      this.cmbObservacao = new ComboBox();
      this.cmbTipo = new ComboBox();
      this.cmbCarrocaria = new ComboBox();
      this.cmbCategoriaVeiculo = new ComboBox();
      this.tabVeiculo = new TabPage();
      this.tabFotos = new TabPage();
      this.grpIdentificacaoVeiculo = new GroupBox();
      this.btnNovaConsultaBIN = new Button();
      this.nudPBT = new NumericUpDownEx();
      this.nudCMT = new NumericUpDownEx();
      this.nudPassageiros = new NumericUpDownEx();
      this.nudCapacidadeCarga = new NumericUpDownEx();
      this.nudPotencia = new NumericUpDownEx();
      this.nudCilindradas = new NumericUpDownEx();
      this.label7 = new Label();
      this.nudAnoModelo = new NumericUpDownEx();
      this.nudAnoFabricacao = new NumericUpDownEx();
      this.cmbCor = new ComboBox();
      this.cmbCombustivel = new ComboBox();
      this.cmbEspecie = new ComboBox();
      this.lblNumeroConsultaBIN = new Label();
      this.label9 = new Label();
      this.planilhaTeste1 = new PlanilhaTeste();
      this.lblSelecioneTipoVeiculo = new Label();
      this.lblAnoModelo = new Label();
      this.lblAnoFabricacao = new Label();
      this.nudQtdEixos = new NumericUpDownEx();
      this.cmbUFVeiculo = new ComboBox();
      this.chkUsado = new CheckBox();
      this.tabServicos = new TabPage();
      this.grpServicos = new GroupBox();
      this.clbServico = new CheckedListBox();
      this.grpProprietario = new GroupBox();
      this.cmbUFProprietarioAtual = new ComboBox();
      this.lblObsBairroProprietarioAtual = new Label();
      this.btnBuscarBairroProprietarioAtual = new Button();
      this.txtRGProprietarioAtual = new TextBox();
      this.lblRGProprietarioAtual = new Label();
      this.txtBairroProprietarioAtual = new TextBox();
      this.txtComplementoEnderecoProprietarioAtual = new TextBox();
      this.cmbMunicipioProprietario = new ComboBox();
      this.txtNumeroEnderecoProprietarioAtual = new TextBox();
      this.txtProprietario = new TextBox();
      this.mskCPF = new MaskedTextBox();
      this.mskCNPJ = new MaskedTextBox();
      this.btnBuscarProprietarioAtual = new Button();
      this.mskCEP = new MaskedTextBox();
      this.btnBuscarCEPProprietarioAtual = new Button();
      this.txtEndereco = new TextBox();
      this.mskTelefone = new MaskedTextBox();
      this.lnkLocalizarMotorChassi = new LinkLabel();
      this.grpOrdemServico = new GroupBox();
      this.btnOS = new Button();
      this.label2 = new Label();
      this.label4 = new Label();
      this.pnlRequisitosAnalise = new Panel();
      this.pnlRequisitos = new Panel();
      this.lnkConsultarTentativas = new LinkLabel();
      this.lblUsuarioLogado = new Label();
      this.label5 = new Label();
      this.lblValidacaoVeiculo = new Label();
      this.lblECVInativa = new Label();
      this.lblNaoConformidade = new Label();
      this.lblBloqueado = new Label();
      this.lblTempoExcedido = new Label();
      this.lblRequisitos = new Label();
      this.lblTempoRestante = new Label();
      this.pictureBox1 = new PictureBox();
      this.mskRenavam = new MaskedTextBox();
      this.pnlAnalise = new Panel();
      this.pctLogoOcchio = new PictureBox();
      this.lnkConectar = new LinkLabel();
      this.lblInformacoesAnalise = new Label();
      this.lblAnalise = new Label();
      this.pnlChat = new Panel();
      this.lblChat = new Label();
      this.txtChat = new TextBox();
      this.txtChatEnvio = new TextBox();
      this.tabAnalises = new TabPage();
      this.groupBox1 = new GroupBox();
      this.lblResultadoAnaliseMotor = new Label();
      this.lblResultadoAnaliseChassi = new Label();
      this.lblResultadoAnaliseTraseira = new Label();
      this.lblAnaliseMotor = new Label();
      this.lblAnaliseChassi = new Label();
      this.lblAnaliseTraseira = new Label();
      this.picAnaliseChassi = new PictureBox();
      this.label13 = new Label();
      this.picAnaliseMotor = new PictureBox();
      this.label14 = new Label();
      this.picAnaliseTraseira = new PictureBox();
      this.label18 = new Label();
      this.grpPreLaudos = new GroupBox();
      this.gridPreLaudos = new DataGridView();
      this.grpVistoria = new GroupBox();
      this.lblResultado = new Label();
      this.label19 = new Label();
      this.lblSituacao = new Label();
      this.label20 = new Label();
      this.lblQtdPreLaudos = new Label();
      this.label21 = new Label();
      this.lblNumeroAnalise = new Label();
      this.label22 = new Label();
      this.btnAnalisar = new Button();
      this.pnlIdentificacao = new TableLayoutPanel();
      this.lblIdentificacao = new Label();
      this.btnCorrigirPlaca = new Button();
      this.btnCorrigirChassi = new Button();
      this.chkExigeCVC = new CheckBox();
      this.txtEmail = new TextBox();
      this.cmbUFPesquisa = new ComboBox();
      this.tbpVisualizacao = new TabPage();
      this.wbbVisualizacao = new WebBrowser();
      this.chkRecall = new CheckBox();
      this.cmbApontamentos = new ComboBox();
      this.dtpDataNascimento = new DateTimePicker();
      this.label24 = new Label();
      this.button1 = new Button();
      this.btnCapturarCameraIP = new Button();
      this.tabFotosControl = new TabControl();
      this.tabFotosChassiMotor = new TabPage();
      this.grpChassi = new GroupBox();
      this.lblChassi = new Label();
      this.pnlOrigemChassi = new Panel();
      this.rbtChassiVestigioAdulteracao = new RadioButton();
      this.rbtChassiOriginal = new RadioButton();
      this.rbtChassiRemarcado = new RadioButton();
      this.picChassi = new PictureBox();
      this.tabFotosCRVHodometro = new TabPage();
      this.grpCRV = new GroupBox();
      this.picCRLV = new PictureBox();
      this.tabFotoPanoramica = new TabPage();
      this.tabFotosExtras = new TabPage();
      this.grpMotor = new GroupBox();
      this.picMotor = new PictureBox();
      this.chkDificilAcesso = new CheckBox();
      this.lblMotor = new Label();
      this.mskMotor = new MaskedTextBox();
      this.chkPlaqueta = new CheckBox();
      this.pnlOrigemMotor = new Panel();
      this.rbtMotorVestigioAdulteracao = new RadioButton();
      this.rbtMotorOriginal = new RadioButton();
      this.rbtMotorRemarcado = new RadioButton();
      this.rbtMotorSubstituido = new RadioButton();
      this.grpFotoExtra01 = new GroupBox();
      this.groupBox2 = new GroupBox();
      this.picHodometro = new PictureBox();
      this.chkSemKMHodometro = new CheckBox();
      this.groupBox3 = new GroupBox();
      this.picPanoramica = new PictureBox();
      this.grpFotoExtra03 = new GroupBox();
      this.grpFotoExtra02 = new GroupBox();
      this.tabControl2 = new TabControl();
      this.extraPage1 = new TabPage();
      this.extraPage2 = new TabPage();
      this.extraPage3 = new TabPage();
      this.extraPage4 = new TabPage();
      this.extraPage5 = new TabPage();
      this.groupBox6 = new GroupBox();
      this.groupBox7 = new GroupBox();
      this.groupBox8 = new GroupBox();
      this.groupBox9 = new GroupBox();
      this.groupBox10 = new GroupBox();
      this.groupBox11 = new GroupBox();
      this.groupBox12 = new GroupBox();
      this.groupBox13 = new GroupBox();
      this.groupBox14 = new GroupBox();
      this.groupBox15 = new GroupBox();
      this.groupBox16 = new GroupBox();
      this.groupBox17 = new GroupBox();
      this.nudQuilometragem = new NumericUpDownEx();
      this.mskLacre = new MaskedTextBox();
      this.lblLacre = new Label();
      this.tabFotosDianteiraTraseira = new TabPage();
      this.groupBox19 = new GroupBox();
      this.picTraseira = new PictureBox();
      this.groupBox18 = new GroupBox();
      this.picDianteira = new PictureBox();
      this.cmbCamera = new ComboBox();
      this.lblCameraIP = new Label();
      this.btnSemMotor = new Button();
      this.grpTaxas = new GroupBox();
      this.btnTaxas = new Button();
      this.txtTaxas = new TextBox();
      this.lblTaxas = new Label();
      this.btnPagarTaxa = new Button();
      this.lblTaxa = new Label();
      this.mskChassi = new MaskedTextBox();
      this.btnVerificarPadrao = new Button();
      this.tabFotosOutras = new TabPage();
      this.groupBox23 = new GroupBox();
      this.picPlacaTraseiraQRCode = new PictureBox();
      this.groupBox22 = new GroupBox();
      this.picPlacaDianteiraQRCode = new PictureBox();
      this.groupBox21 = new GroupBox();
      this.picVIS = new PictureBox();
      this.groupBox20 = new GroupBox();
      this.picPneuDianteiroDireito = new PictureBox();
      this.groupBox5 = new GroupBox();
      this.picEtiquetaETAVIS = new PictureBox();
      this.groupBox4 = new GroupBox();
      this.picParabrisa = new PictureBox();
      this.lblCreditos = new Label();
      this.lblCheckVideo = new Label();
      this.groupBox24 = new GroupBox();
      this.btnPedido = new Button();
      this.txtNumeroPedido = new TextBox();
      this.label3 = new Label();
      this.chkParabrisaTrincado = new CheckBox();
      this.lblApontamentos = new Label();
      this.label10 = new Label();
      this.tabDENATRAN = new TabPage();
      this.btnSalvarDENATRAN = new Button();
      this.btnImprimirLaudoDENATRAN = new Button();
      this.SuspendLayout();
      //
      // components
      //
      this.bsInspecao.DataSource = typeof(ZenvaTro.OIC.Negocio.InspecaoLaudoSCLV);
      this.bsInspecaoMovel.DataSource = typeof(ZenvaTro.OIC.Negocio.InspecaoMovelLaudo);
      this.openFileDialog1.Filter = "Imagens|*.jpg;*.jpeg;*.png;*.bmp";
      this.timerAlertas.Interval = 1000;
      this.timerAlertas.Tick += this.timerAlertas_Tick;
      this.timerAnalise.Interval = 3000;
      this.timerAnalise.Tick += this.timerAnalise_Tick;
      this.timerAtualizarAnalise.Interval = 10000;
      this.timerAtualizarAnalise.Tick += this.timerAtualizarAnalise_Tick;
      this.timerStatusFilmagem.Interval = 30000;
      this.timerStatusFilmagem.Enabled = false;
      this.timerStatusFilmagem.Tick += this.timerStatusFilmagem_Tick;
      //
      // tabVeiculo
      //
      this.lblIdentificacao.AutoSize = true;
      this.lblIdentificacao.Font = new Font(this.Font.FontFamily, 12F, FontStyle.Bold);
      this.btnCorrigirPlaca.Text = "Corrigir placa";
      this.btnCorrigirPlaca.AutoSize = true;
      this.btnCorrigirPlaca.Click += this.btnCorrigirPlaca_Click;
      this.btnCorrigirChassi.Text = "Corrigir chassi";
      this.btnCorrigirChassi.AutoSize = true;
      this.btnCorrigirChassi.Click += this.btnCorrigirChassi_Click;
      this.pnlIdentificacao.AutoSize = true;
      this.pnlIdentificacao.ColumnCount = 3;
      this.pnlIdentificacao.Controls.Add(this.lblIdentificacao, 0, 0);
      this.pnlIdentificacao.Controls.Add(this.btnCorrigirPlaca, 1, 0);
      this.pnlIdentificacao.Controls.Add(this.btnCorrigirChassi, 2, 0);
      this.lblIdentificacao.Anchor = AnchorStyles.Left;
      this.lblRenavam.Text = "RENAVAM:";
      this.lblRenavam.AutoSize = true;
      this.mskRenavam.Validated += this.mskRenavam_Validated;
      this.cmbUFPesquisa.DropDownStyle = ComboBoxStyle.DropDownList;
      this.label9.Text = "Nº da consulta BIN:";
      this.label9.AutoSize = true;
      this.lblNumeroConsultaBIN.AutoSize = true;
      this.btnNovaConsultaBIN.Text = "Nova consulta BIN";
      this.btnNovaConsultaBIN.AutoSize = true;
      this.btnNovaConsultaBIN.Click += this.btnNovaConsultaBIN_Click;
      this.lnkConsultarTentativas.Text = "Consultar tentativas";
      this.lnkConsultarTentativas.AutoSize = true;
      this.lnkConsultarTentativas.LinkClicked += this.lnkConsultarTentativas_LinkClicked;
      this.label7.Text = "Marca/Modelo:";
      this.label7.AutoSize = true;
      this.lblMarcaModelo.AutoSize = true;
      this.lnkLocalizarMotorChassi.Text = "Localizar chassi/motor";
      this.lnkLocalizarMotorChassi.AutoSize = true;
      this.lnkLocalizarMotorChassi.LinkClicked += this.lnkLocalizarMotorChassi_LinkClicked;
      var gradeIdentificacao = Grade(0, 50, 0, 50);
      Linha(gradeIdentificacao, this.pnlIdentificacao);
      gradeIdentificacao.SetColumnSpan(this.pnlIdentificacao, 4);
      Linha(gradeIdentificacao, this.lblRenavam, this.mskRenavam, Rotulo("UF da consulta:"), this.cmbUFPesquisa);
      Linha(gradeIdentificacao, this.label9, this.lblNumeroConsultaBIN, this.btnNovaConsultaBIN, this.lnkConsultarTentativas);
      Linha(gradeIdentificacao, this.label7, this.lblMarcaModelo, null, this.lnkLocalizarMotorChassi);
      GrupoAutoSize(this.grpIdentificacaoVeiculo, "Identificação do veículo", gradeIdentificacao);

      this.cmbEspecie.DropDownStyle = ComboBoxStyle.DropDownList;
      this.cmbTipo.DropDownStyle = ComboBoxStyle.DropDownList;
      this.cmbCarrocaria.DropDownStyle = ComboBoxStyle.DropDownList;
      this.cmbCategoriaVeiculo.DropDownStyle = ComboBoxStyle.DropDownList;
      this.cmbCombustivel.DropDownStyle = ComboBoxStyle.DropDownList;
      this.cmbCor.DropDownStyle = ComboBoxStyle.DropDownList;
      this.cmbUFVeiculo.DropDownStyle = ComboBoxStyle.DropDownList;
      this.chkUsado.Text = "Usado";
      this.chkUsado.AutoSize = true;
      this.chkExigeCVC.Text = "Exige CVC";
      this.chkExigeCVC.AutoSize = true;
      this.lblAnoFabricacao.Text = "Ano de fabricação:";
      this.lblAnoFabricacao.AutoSize = true;
      this.lblAnoModelo.Text = "Ano do modelo:";
      this.lblAnoModelo.AutoSize = true;
      var gradeCaracteristicas = Grade(0, 50, 0, 50);
      Linha(gradeCaracteristicas, Rotulo("Espécie:"), this.cmbEspecie, Rotulo("Tipo:"), this.cmbTipo);
      Linha(gradeCaracteristicas, Rotulo("Carroçaria:"), this.cmbCarrocaria, Rotulo("Categoria:"), this.cmbCategoriaVeiculo);
      Linha(gradeCaracteristicas, Rotulo("Combustível:"), this.cmbCombustivel, Rotulo("Cor:"), this.cmbCor);
      Linha(gradeCaracteristicas, Rotulo("UF do veículo:"), this.cmbUFVeiculo, this.chkUsado, this.chkExigeCVC);
      Linha(gradeCaracteristicas, this.lblAnoFabricacao, this.nudAnoFabricacao, this.lblAnoModelo, this.nudAnoModelo);
      Linha(gradeCaracteristicas, Rotulo("Potência (cv):"), this.nudPotencia, Rotulo("Cilindradas (cm³):"), this.nudCilindradas);
      Linha(gradeCaracteristicas, Rotulo("Capacidade de carga (t):"), this.nudCapacidadeCarga, Rotulo("Passageiros:"), this.nudPassageiros);
      Linha(gradeCaracteristicas, Rotulo("PBT (t):"), this.nudPBT, Rotulo("CMT (t):"), this.nudCMT);
      Linha(gradeCaracteristicas, Rotulo("Eixos:"), this.nudQtdEixos);
      GrupoAutoSize(this.grpCaracteristicasVeiculo, "Características do veículo", gradeCaracteristicas);

      this.lblTaxas.Text = "Taxa:";
      this.lblTaxas.AutoSize = true;
      this.txtTaxas.ReadOnly = true;
      this.btnTaxas.Text = "Gerar/selecionar taxa";
      this.btnTaxas.AutoSize = true;
      this.btnTaxas.Click += this.btnTaxas_Click;
      this.btnPagarTaxa.Text = "Pagar taxa";
      this.btnPagarTaxa.AutoSize = true;
      this.btnPagarTaxa.Click += this.btnPagarTaxa_Click;
      this.lblTaxa.Text = "A taxa vale para os serviços marcados na aba Serviços e exige a consulta BIN.";
      this.lblTaxa.AutoSize = true;
      var gradeTaxas = Grade(0, 100, 0, 0);
      Linha(gradeTaxas, this.lblTaxas, this.txtTaxas, this.btnTaxas, this.btnPagarTaxa);
      Linha(gradeTaxas, this.lblTaxa);
      gradeTaxas.SetColumnSpan(this.lblTaxa, 4);
      GrupoAutoSize(this.grpTaxas, "Taxa DETRAN", gradeTaxas);

      this.label3.Text = "Nº do pedido:";
      this.label3.AutoSize = true;
      this.txtNumeroPedido.ReadOnly = true;
      this.btnPedido.Text = "Buscar pedido";
      this.btnPedido.AutoSize = true;
      this.btnPedido.Click += this.btnPedido_Click;
      var gradePedido = Grade(0, 100, 0);
      Linha(gradePedido, this.label3, this.txtNumeroPedido, this.btnPedido);
      GrupoAutoSize(this.groupBox24, "Pedido", gradePedido);

      this.tabVeiculo.Text = "Veículo";
      this.tabVeiculo.AutoScroll = true;
      this.tabVeiculo.Controls.Add(this.groupBox24);
      this.tabVeiculo.Controls.Add(this.grpTaxas);
      this.tabVeiculo.Controls.Add(this.grpCaracteristicasVeiculo);
      this.tabVeiculo.Controls.Add(this.grpIdentificacaoVeiculo);
      //
      // tabProprietario
      //
      this.txtProprietario.TextChanged += this.txtProprietario_TextChanged;
      this.txtProprietario.TabStopChanged += this.txtProprietario_TabStopChanged;
      this.btnBuscarProprietarioAtual.Text = "Buscar cliente";
      this.btnBuscarProprietarioAtual.AutoSize = true;
      this.btnBuscarProprietarioAtual.Click += this.btnBuscarProprietario_Click;
      this.lblRGProprietarioAtual.Text = "RG:";
      this.lblRGProprietarioAtual.AutoSize = true;
      this.label24.Text = "Data de nascimento:";
      this.label24.AutoSize = true;
      this.dtpDataNascimento.Format = DateTimePickerFormat.Short;
      this.btnBuscarCEPProprietarioAtual.Text = "Buscar CEP";
      this.btnBuscarCEPProprietarioAtual.AutoSize = true;
      this.btnBuscarCEPProprietarioAtual.Click += this.btnCep_Click;
      this.btnBuscarBairroProprietarioAtual.Text = "Buscar bairro";
      this.btnBuscarBairroProprietarioAtual.AutoSize = true;
      this.btnBuscarBairroProprietarioAtual.Click += this.btnBuscarBairroProprietarioAtual_Click;
      this.lblObsBairroProprietarioAtual.Text = "Escolha a UF e o município antes de buscar o bairro.";
      this.lblObsBairroProprietarioAtual.AutoSize = true;
      this.cmbUFProprietarioAtual.DropDownStyle = ComboBoxStyle.DropDownList;
      this.cmbUFProprietarioAtual.SelectedIndexChanged += this.cmbUFProprietarioAtual_SelectedIndexChanged;
      this.cmbMunicipioProprietario.DropDownStyle = ComboBoxStyle.DropDownList;
      var gradeProprietario = Grade(0, 50, 0, 50, 0);
      Linha(gradeProprietario, Rotulo("Nome:"), this.txtProprietario, null, null, this.btnBuscarProprietarioAtual);
      gradeProprietario.SetColumnSpan(this.txtProprietario, 3);
      Linha(gradeProprietario, Rotulo("CPF:"), this.mskCPF, Rotulo("CNPJ:"), this.mskCNPJ);
      Linha(gradeProprietario, this.lblRGProprietarioAtual, this.txtRGProprietarioAtual, this.label24, this.dtpDataNascimento);
      Linha(gradeProprietario, Rotulo("CEP:"), this.mskCEP, this.btnBuscarCEPProprietarioAtual);
      Linha(gradeProprietario, Rotulo("Endereço:"), this.txtEndereco, Rotulo("Número:"), this.txtNumeroEnderecoProprietarioAtual);
      Linha(gradeProprietario, Rotulo("Complemento:"), this.txtComplementoEnderecoProprietarioAtual, Rotulo("Bairro:"), this.txtBairroProprietarioAtual, this.btnBuscarBairroProprietarioAtual);
      Linha(gradeProprietario, null, this.lblObsBairroProprietarioAtual);
      gradeProprietario.SetColumnSpan(this.lblObsBairroProprietarioAtual, 4);
      Linha(gradeProprietario, Rotulo("UF:"), this.cmbUFProprietarioAtual, Rotulo("Município:"), this.cmbMunicipioProprietario);
      Linha(gradeProprietario, Rotulo("Telefone (DDD):"), this.mskTelefone, Rotulo("E-mail:"), this.txtEmail);
      GrupoAutoSize(this.grpProprietario, "Proprietário", gradeProprietario);

      this.lblOS.Text = "Nº da OS:";
      this.lblOS.AutoSize = true;
      this.btnOS.Text = "Buscar OS";
      this.btnOS.AutoSize = true;
      this.btnOS.Click += this.btnBuscarOS_Click;
      this.label2.Text = "Nota fiscal:";
      this.label2.AutoSize = true;
      this.label4.Text = "Com a integração de OS ligada, a OS é escolhida em Buscar OS.";
      this.label4.AutoSize = true;
      var gradeOrdemServico = Grade(0, 50, 0, 0, 50);
      Linha(gradeOrdemServico, this.lblOS, this.txtOS, this.btnOS, this.label2, this.txtNF);
      Linha(gradeOrdemServico, null, this.label4);
      gradeOrdemServico.SetColumnSpan(this.label4, 4);
      GrupoAutoSize(this.grpOrdemServico, "Ordem de serviço", gradeOrdemServico);

      this.tabProprietario.Text = "Proprietário";
      this.tabProprietario.AutoScroll = true;
      this.tabProprietario.Controls.Add(this.grpOrdemServico);
      this.tabProprietario.Controls.Add(this.grpProprietario);
      //
      // tabServicos
      //
      this.clbServico.Dock = DockStyle.Fill;
      this.clbServico.CheckOnClick = true;
      this.grpServicos.Text = "Serviços";
      this.grpServicos.Dock = DockStyle.Fill;
      this.grpServicos.Controls.Add(this.clbServico);
      this.label10.Text = "Observação padrão:";
      this.label10.AutoSize = true;
      this.cmbObservacao.DropDownStyle = ComboBoxStyle.DropDownList;
      this.cmbObservacao.SelectedIndexChanged += this.cmbObservacao_SelectedIndexChanged;
      this.txtObs.Multiline = true;
      this.txtObs.ScrollBars = ScrollBars.Vertical;
      this.txtObs.Height = 90;
      this.lblApontamentos.Text = "Apontamento de placa e lacre:";
      this.lblApontamentos.AutoSize = true;
      this.cmbApontamentos.DropDownStyle = ComboBoxStyle.DropDownList;
      this.chkParabrisaTrincado.Text = "Para-brisa trincado";
      this.chkParabrisaTrincado.AutoSize = true;
      this.chkRecall.Text = "Recall pendente";
      this.chkRecall.AutoSize = true;
      var gradeInspecao = Grade(0, 100);
      Linha(gradeInspecao, this.label10, this.cmbObservacao);
      Linha(gradeInspecao, Rotulo("Observação:"), this.txtObs);
      Linha(gradeInspecao, this.lblApontamentos, this.cmbApontamentos);
      Linha(gradeInspecao, null, Fila(DockStyle.None, this.chkParabrisaTrincado, this.chkRecall));
      GrupoAutoSize(this.grpInspecao, "Vistoria", gradeInspecao);
      this.grpInspecao.Dock = DockStyle.Bottom;

      this.tabServicos.Text = "Serviços";
      this.tabServicos.Controls.Add(this.grpServicos);
      this.tabServicos.Controls.Add(this.grpInspecao);
      //
      // tabFotos
      //
      this.lblChassi.Text = "Chassi:";
      this.lblChassi.AutoSize = true;
      this.lblChassi.Anchor = AnchorStyles.Left;
      this.mskChassi.Width = 220;
      this.mskChassi.Validated += this.mskChassi_Validated;
      this.mskChassi.TextChanged += this.OnMskChassiTextChanged;
      this.rbtChassiOriginal.Text = "Original";
      this.rbtChassiOriginal.AutoSize = true;
      this.rbtChassiRemarcado.Text = "Remarcado";
      this.rbtChassiRemarcado.AutoSize = true;
      this.rbtChassiVestigioAdulteracao.Text = "Vestígio de adulteração";
      this.rbtChassiVestigioAdulteracao.AutoSize = true;
      this.pnlOrigemChassi.Dock = DockStyle.Top;
      this.pnlOrigemChassi.Height = 56;
      this.pnlOrigemChassi.Controls.Add(Fila(DockStyle.Fill, this.rbtChassiOriginal, this.rbtChassiRemarcado, this.rbtChassiVestigioAdulteracao));
      this.picChassi.DoubleClick += this.pctChassi_DoubleClick;
      Foto(this.grpChassi, "Chassi", this.picChassi);
      this.grpChassi.Controls.Add(this.pnlOrigemChassi);
      this.grpChassi.Controls.Add(Fila(DockStyle.Top, this.lblChassi, this.mskChassi));

      this.lblMotor.Text = "Motor:";
      this.lblMotor.AutoSize = true;
      this.lblMotor.Anchor = AnchorStyles.Left;
      this.mskMotor.Width = 220;
      this.chkDificilAcesso.Text = "Difícil acesso";
      this.chkDificilAcesso.AutoSize = true;
      this.chkPlaqueta.Text = "Plaqueta";
      this.chkPlaqueta.AutoSize = true;
      this.rbtMotorOriginal.Text = "Original";
      this.rbtMotorOriginal.AutoSize = true;
      this.rbtMotorRemarcado.Text = "Remarcado";
      this.rbtMotorRemarcado.AutoSize = true;
      this.rbtMotorSubstituido.Text = "Substituído";
      this.rbtMotorSubstituido.AutoSize = true;
      this.rbtMotorVestigioAdulteracao.Text = "Vestígio de adulteração";
      this.rbtMotorVestigioAdulteracao.AutoSize = true;
      this.pnlOrigemMotor.Dock = DockStyle.Top;
      this.pnlOrigemMotor.Height = 56;
      this.pnlOrigemMotor.Controls.Add(Fila(DockStyle.Fill, this.rbtMotorOriginal, this.rbtMotorRemarcado, this.rbtMotorSubstituido, this.rbtMotorVestigioAdulteracao));
      this.btnSemMotor.Text = "Sem motor";
      this.btnSemMotor.AutoSize = true;
      this.btnSemMotor.Click += this.btnSemMotor_Click;
      this.picMotor.DoubleClick += this.picMotor_DoubleClick;
      Foto(this.grpMotor, "Motor", this.picMotor);
      this.grpMotor.Controls.Add(this.pnlOrigemMotor);
      this.grpMotor.Controls.Add(Fila(DockStyle.Top, this.lblMotor, this.mskMotor, this.chkDificilAcesso, this.chkPlaqueta, this.btnSemMotor));
      this.tabFotosChassiMotor.Text = "Chassi e motor";
      this.tabFotosChassiMotor.Controls.Add(Quadro(2, this.grpChassi, this.grpMotor));

      this.picCRLV.DoubleClick += this.picCRLV_DoubleClick;
      Foto(this.grpCRV, "CRV/CRLV", this.picCRLV);
      this.picHodometro.DoubleClick += this.picHodometro_DoubleClick;
      this.chkSemKMHodometro.Text = "Sem hodômetro";
      this.chkSemKMHodometro.AutoSize = true;
      this.chkSemKMHodometro.CheckedChanged += this.checkSemQuilometragem_checkChanges;
      var rotuloQuilometragem = Rotulo("Quilometragem:");
      rotuloQuilometragem.Anchor = AnchorStyles.Left;
      Foto(this.groupBox2, "Hodômetro", this.picHodometro);
      this.groupBox2.Controls.Add(Fila(DockStyle.Bottom, this.chkSemKMHodometro, rotuloQuilometragem, this.nudQuilometragem));
      this.lblLacre.Text = "Nº do lacre:";
      this.lblLacre.AutoSize = true;
      this.lblLacre.Anchor = AnchorStyles.Left;
      this.mskLacre.Width = 160;
      this.tabFotosCRVHodometro.Text = "CRLV e hodômetro";
      this.tabFotosCRVHodometro.Controls.Add(Quadro(2, this.grpCRV, this.groupBox2));
      this.tabFotosCRVHodometro.Controls.Add(Fila(DockStyle.Bottom, this.lblLacre, this.mskLacre));

      this.picPanoramica.DoubleClick += this.picPanoramica_DoubleClick;
      Foto(this.groupBox3, "Foto panorâmica", this.picPanoramica);
      this.groupBox3.Dock = DockStyle.Fill;
      this.lblCameraIP.Text = "Kit câmera:";
      this.lblCameraIP.AutoSize = true;
      this.lblCameraIP.Anchor = AnchorStyles.Left;
      this.cmbCamera.DropDownStyle = ComboBoxStyle.DropDownList;
      this.cmbCamera.Width = 220;
      this.btnCapturarCameraIP.Text = "Capturar da câmera IP";
      this.btnCapturarCameraIP.AutoSize = true;
      this.btnCapturarCameraIP.Click += this.btnCapturarCameraIP_Click;
      this.tabFotoPanoramica.Text = "Panorâmica";
      this.tabFotoPanoramica.Controls.Add(this.groupBox3);
      this.tabFotoPanoramica.Controls.Add(Fila(DockStyle.Bottom, this.lblCameraIP, this.cmbCamera, this.btnCapturarCameraIP));

      this.picDianteira.Click += this.picDianteira_Click;
      this.picDianteira.DoubleClick += this.picDianteira_DoubleClick;
      Foto(this.groupBox18, "Dianteira", this.picDianteira);
      this.picTraseira.Click += this.picTraseira_Click;
      this.picTraseira.DoubleClick += this.picTraseira_DoubleClick;
      Foto(this.groupBox19, "Traseira", this.picTraseira);
      this.tabFotosDianteiraTraseira.Text = "Dianteira e traseira";
      this.tabFotosDianteiraTraseira.Controls.Add(Quadro(2, this.groupBox18, this.groupBox19));

      this.picParabrisa.Click += this.picParabrisa_Click;
      this.picParabrisa.DoubleClick += this.picParabrisa_DoubleClick;
      Foto(this.groupBox4, "Para-brisa", this.picParabrisa);
      this.picEtiquetaETAVIS.Click += this.picEtiquetaETAVIS_Click;
      this.picEtiquetaETAVIS.DoubleClick += this.picEtiquetaETAVIS_DoubleClick;
      Foto(this.groupBox5, "Etiqueta ETA/VIS", this.picEtiquetaETAVIS);
      this.picPneuDianteiroDireito.Click += this.picPneuDianteiroDireito_Click;
      this.picPneuDianteiroDireito.DoubleClick += this.picPneuDianteiroDireito_DoubleClick;
      Foto(this.groupBox20, "Pneu dianteiro direito", this.picPneuDianteiroDireito);
      this.picVIS.Click += this.picVIS_Click;
      this.picVIS.DoubleClick += this.picVIS_DoubleClick;
      Foto(this.groupBox21, "VIS", this.picVIS);
      this.picPlacaDianteiraQRCode.Click += this.picPlacaDianteiraQRCode_Click;
      this.picPlacaDianteiraQRCode.DoubleClick += this.picPlacaDianteiraQRCode_DoubleClick;
      Foto(this.groupBox22, "Placa dianteira/QR Code", this.picPlacaDianteiraQRCode);
      this.picPlacaTraseiraQRCode.Click += this.picPlacaTraseiraQRCode_Click;
      this.picPlacaTraseiraQRCode.DoubleClick += this.picPlacaTraseiraQRCode_DoubleClick;
      Foto(this.groupBox23, "Placa traseira/QR Code", this.picPlacaTraseiraQRCode);
      this.tabFotosOutras.Text = "Outras";
      this.tabFotosOutras.Controls.Add(Quadro(3, this.groupBox4, this.groupBox5, this.groupBox20, this.groupBox21, this.groupBox22, this.groupBox23));

      this.picExtra01.DoubleClick += this.picExtra_DoubleClick;
      this.picExtra02.DoubleClick += this.picExtra2_DoubleClick;
      this.picExtra03.DoubleClick += this.picExtra3_DoubleClick;
      this.picExtra04.DoubleClick += this.picExtra4_DoubleClick;
      this.picExtra05.DoubleClick += this.picExtra5_DoubleClick;
      this.picExtra06.DoubleClick += this.picExtra6_DoubleClick;
      this.picExtra07.DoubleClick += this.picExtra7_DoubleClick;
      this.picExtra08.DoubleClick += this.picExtra8_DoubleClick;
      this.picExtra09.DoubleClick += this.picExtra9_DoubleClick;
      this.picExtra10.DoubleClick += this.picExtra10_DoubleClick;
      this.picExtra11.DoubleClick += this.picExtra11_DoubleClick;
      this.picExtra12.DoubleClick += this.picExtra12_DoubleClick;
      this.picExtra13.DoubleClick += this.picExtra13_DoubleClick;
      this.picExtra14.DoubleClick += this.picExtra14_DoubleClick;
      this.picExtra15.DoubleClick += this.picExtra15_DoubleClick;
      Foto(this.grpFotoExtra01, "Foto extra 01", this.picExtra01);
      Foto(this.grpFotoExtra02, "Foto extra 02", this.picExtra02);
      Foto(this.grpFotoExtra03, "Foto extra 03", this.picExtra03);
      Foto(this.groupBox6, "Foto extra 04", this.picExtra04);
      Foto(this.groupBox7, "Foto extra 05", this.picExtra05);
      Foto(this.groupBox8, "Foto extra 06", this.picExtra06);
      Foto(this.groupBox9, "Foto extra 07", this.picExtra07);
      Foto(this.groupBox10, "Foto extra 08", this.picExtra08);
      Foto(this.groupBox11, "Foto extra 09", this.picExtra09);
      Foto(this.groupBox12, "Foto extra 10", this.picExtra10);
      Foto(this.groupBox13, "Foto extra 11", this.picExtra11);
      Foto(this.groupBox14, "Foto extra 12", this.picExtra12);
      Foto(this.groupBox15, "Foto extra 13", this.picExtra13);
      Foto(this.groupBox16, "Foto extra 14", this.picExtra14);
      Foto(this.groupBox17, "Foto extra 15", this.picExtra15);
      this.extraPage1.Text = "Fotos 1 a 3";
      this.extraPage1.Controls.Add(Quadro(3, this.grpFotoExtra01, this.grpFotoExtra02, this.grpFotoExtra03));
      this.extraPage2.Text = "Fotos 4 a 6";
      this.extraPage2.Controls.Add(Quadro(3, this.groupBox6, this.groupBox7, this.groupBox8));
      this.extraPage3.Text = "Fotos 7 a 9";
      this.extraPage3.Controls.Add(Quadro(3, this.groupBox9, this.groupBox10, this.groupBox11));
      this.extraPage4.Text = "Fotos 10 a 12";
      this.extraPage4.Controls.Add(Quadro(3, this.groupBox12, this.groupBox13, this.groupBox14));
      this.extraPage5.Text = "Fotos 13 a 15";
      this.extraPage5.Controls.Add(Quadro(3, this.groupBox15, this.groupBox16, this.groupBox17));
      this.tabControl2.Dock = DockStyle.Fill;
      this.tabControl2.TabPages.AddRange(new[] { this.extraPage1, this.extraPage2, this.extraPage3, this.extraPage4, this.extraPage5 });
      this.tabFotosExtras.Text = "Fotos extras";
      this.tabFotosExtras.Controls.Add(this.tabControl2);

      this.tabFotosControl.Dock = DockStyle.Fill;
      this.tabFotosControl.TabPages.AddRange(new[] { this.tabFotosChassiMotor, this.tabFotosCRVHodometro, this.tabFotoPanoramica, this.tabFotosDianteiraTraseira, this.tabFotosOutras, this.tabFotosExtras });
      this.tabFotosControl.Selected += this.tabFotosControl_Selected;
      this.tabFotos.Text = "Fotos";
      this.tabFotos.Controls.Add(this.tabFotosControl);
      //
      // tabItensVistoria
      //
      this.planilhaTeste1.Dock = DockStyle.Fill;
      this.planilhaTeste1.Visible = false;
      this.lblSelecioneTipoVeiculo.Text = "Selecione o tipo do veículo na aba Veículo para marcar os itens de vistoria.";
      this.lblSelecioneTipoVeiculo.Dock = DockStyle.Fill;
      this.lblSelecioneTipoVeiculo.TextAlign = ContentAlignment.MiddleCenter;
      this.tabItensVistoria.Text = "Itens de vistoria";
      this.tabItensVistoria.Controls.Add(this.planilhaTeste1);
      this.tabItensVistoria.Controls.Add(this.lblSelecioneTipoVeiculo);
      this.tabItensVistoria.Enter += this.tabItensVistoria_Enter;
      //
      // tabDENATRAN
      //
      this.btnSalvarDENATRAN.Text = "Enviar laudo ao DENATRAN";
      this.btnSalvarDENATRAN.AutoSize = true;
      this.btnSalvarDENATRAN.Click += this.btnSalvarDENATRAN_Click;
      this.btnImprimirLaudoDENATRAN.Text = "Exportar laudo do DENATRAN";
      this.btnImprimirLaudoDENATRAN.AutoSize = true;
      this.btnImprimirLaudoDENATRAN.Click += this.btnImprimirLaudoDENATRAN_Click;
      var filaDENATRAN = Fila(DockStyle.Fill, Rotulo("Laudo SISCSV do DENATRAN, para os serviços de transferência."), this.btnSalvarDENATRAN, this.btnImprimirLaudoDENATRAN);
      filaDENATRAN.FlowDirection = FlowDirection.TopDown;
      this.tabDENATRAN.Text = "DENATRAN";
      this.tabDENATRAN.Controls.Add(filaDENATRAN);
      this.tabDENATRAN.Enter += this.tabDENATRAN_Enter;
      //
      // tabAnalises
      //
      this.label22.Text = "Nº da análise:";
      this.label22.AutoSize = true;
      this.lblNumeroAnalise.AutoSize = true;
      this.label21.Text = "Pré-laudos:";
      this.label21.AutoSize = true;
      this.lblQtdPreLaudos.AutoSize = true;
      this.label20.Text = "Situação:";
      this.label20.AutoSize = true;
      this.lblSituacao.AutoSize = true;
      this.label19.Text = "Resultado:";
      this.label19.AutoSize = true;
      this.lblResultado.AutoSize = true;
      var gradeVistoria = Grade(0, 50, 0, 50);
      Linha(gradeVistoria, this.label22, this.lblNumeroAnalise, this.label21, this.lblQtdPreLaudos);
      Linha(gradeVistoria, this.label20, this.lblSituacao, this.label19, this.lblResultado);
      GrupoAutoSize(this.grpVistoria, "Análise", gradeVistoria);

      this.gridPreLaudos.Dock = DockStyle.Fill;
      this.gridPreLaudos.ReadOnly = true;
      this.gridPreLaudos.AllowUserToAddRows = false;
      this.gridPreLaudos.AllowUserToDeleteRows = false;
      this.gridPreLaudos.RowHeadersVisible = false;
      this.gridPreLaudos.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
      this.gridPreLaudos.MultiSelect = false;
      this.gridPreLaudos.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
      this.gridPreLaudos.CellClick += this.gridPreLaudos_CellClick;
      this.gridPreLaudos.CellEnter += this.gridPreLaudos_CellEnter;
      this.grpPreLaudos.Text = "Pré-laudos";
      this.grpPreLaudos.Dock = DockStyle.Top;
      this.grpPreLaudos.Height = 150;
      this.grpPreLaudos.Controls.Add(this.gridPreLaudos);

      this.label18.Text = "Traseira";
      this.label13.Text = "Chassi";
      this.label14.Text = "Motor";
      this.picAnaliseTraseira.SizeMode = PictureBoxSizeMode.Zoom;
      this.picAnaliseTraseira.DoubleClick += this.picAnaliseTraseira_DoubleClick;
      this.picAnaliseChassi.SizeMode = PictureBoxSizeMode.Zoom;
      this.picAnaliseChassi.DoubleClick += this.picAnaliseChassi_DoubleClick;
      this.picAnaliseMotor.SizeMode = PictureBoxSizeMode.Zoom;
      this.picAnaliseMotor.DoubleClick += this.picAnaliseMotor_DoubleClick;
      var quadroAnalise = Quadro(3,
        this.label18, this.label13, this.label14,
        this.picAnaliseTraseira, this.picAnaliseChassi, this.picAnaliseMotor,
        this.lblAnaliseTraseira, this.lblAnaliseChassi, this.lblAnaliseMotor,
        this.lblResultadoAnaliseTraseira, this.lblResultadoAnaliseChassi, this.lblResultadoAnaliseMotor);
      // Only the photo row takes the spare height; captions and verdicts size to their text.
      quadroAnalise.RowStyles[0] = new RowStyle(SizeType.AutoSize);
      quadroAnalise.RowStyles[1] = new RowStyle(SizeType.Percent, 100F);
      quadroAnalise.RowStyles[2] = new RowStyle(SizeType.AutoSize);
      quadroAnalise.RowStyles[3] = new RowStyle(SizeType.AutoSize);
      this.groupBox1.Text = "Fotos analisadas";
      this.groupBox1.Dock = DockStyle.Fill;
      this.groupBox1.Controls.Add(quadroAnalise);

      this.tabAnalises.Text = "Análises";
      this.tabAnalises.Controls.Add(this.groupBox1);
      this.tabAnalises.Controls.Add(this.grpPreLaudos);
      this.tabAnalises.Controls.Add(this.grpVistoria);
      //
      // tbpVisualizacao
      //
      this.wbbVisualizacao.Dock = DockStyle.Fill;
      this.tbpVisualizacao.Text = "Visualização";
      this.tbpVisualizacao.Controls.Add(this.wbbVisualizacao);
      //
      // tabControl1 (base)
      //
      this.tabControl1.TabPages.AddRange(new[] { this.tabVeiculo, this.tabProprietario, this.tabServicos, this.tabFotos, this.tabItensVistoria, this.tabDENATRAN, this.tabAnalises, this.tbpVisualizacao });
      this.tabControl1.SelectedIndexChanged += this.tabControl1_SelectedIndexChanged;
      //
      // pnlRequisitosAnalise
      //
      this.lblRequisitos.Text = "Requisitos para emissão";
      this.lblRequisitos.AutoSize = true;
      this.lblRequisitos.Font = new Font(this.Font, FontStyle.Bold);
      this.pictureBox1.Size = new Size(250, 2);
      this.pictureBox1.BackColor = Color.Gray;
      this.lblTempoExcedido.Visible = false;
      this.lblECVInativa.Visible = false;
      this.lblValidacaoVeiculo.Visible = false;
      this.lblBloqueado.Visible = false;
      this.lblNaoConformidade.Visible = false;
      this.lblCheckVideo.Visible = false;
      this.lblUsuarioLogado.Visible = false;
      this.label5.Text = "O botão Emitir laudo aparece quando todos os requisitos são atendidos.";
      this.label5.MaximumSize = new Size(250, 0);
      this.label5.AutoSize = true;
      var filaRequisitos = Fila(DockStyle.Fill, this.lblRequisitos, this.pictureBox1);
      filaRequisitos.FlowDirection = FlowDirection.TopDown;
      filaRequisitos.WrapContents = false;
      filaRequisitos.AutoScroll = true;
      foreach (var requisito in new[] { this.lblTempoRestante, this.lblTempoExcedido, this.lblECVInativa, this.lblValidacaoVeiculo,
        this.lblBloqueado, this.lblNaoConformidade, this.lblCheckVideo, this.lblUsuarioLogado, this.lblCreditos })
      {
        requisito.AutoSize = true;
        filaRequisitos.Controls.Add(requisito);
      }
      filaRequisitos.Controls.Add(this.label5);
      this.pnlRequisitos.Dock = DockStyle.Top;
      this.pnlRequisitos.Height = 300;
      this.pnlRequisitos.Controls.Add(filaRequisitos);

      this.pctLogoOcchio.Dock = DockStyle.Top;
      this.pctLogoOcchio.Height = 60;
      this.pctLogoOcchio.SizeMode = PictureBoxSizeMode.Zoom;
      this.lblAnalise.Text = "Análise do pré-laudo";
      this.lblAnalise.Font = new Font(this.Font, FontStyle.Bold);
      this.lblAnalise.Dock = DockStyle.Top;
      this.lnkConectar.Text = "Conectar novamente";
      this.lnkConectar.Dock = DockStyle.Top;
      this.lnkConectar.Visible = false;
      this.lnkConectar.LinkClicked += this.lnkConectar_LinkClicked;
      this.btnAnalisar.Text = "Analisar Pré-Laudo";
      this.btnAnalisar.Dock = DockStyle.Top;
      this.btnAnalisar.Height = 32;
      this.btnAnalisar.BackgroundImageLayout = ImageLayout.Stretch;
      this.btnAnalisar.Click += this.btnAnalisar_Click;
      this.lblInformacoesAnalise.Dock = DockStyle.Fill;
      this.lblInformacoesAnalise.Click += this.lblInformacoesAnalise_Click;
      this.lblChat.Text = "Conversa com o analista";
      this.lblChat.Dock = DockStyle.Top;
      this.txtChat.Multiline = true;
      this.txtChat.ReadOnly = true;
      this.txtChat.ScrollBars = ScrollBars.Vertical;
      this.txtChat.Dock = DockStyle.Fill;
      this.txtChatEnvio.Dock = DockStyle.Bottom;
      this.txtChatEnvio.KeyPress += this.txtChatEnvio_KeyPress;
      this.pnlChat.Dock = DockStyle.Bottom;
      this.pnlChat.Height = 250;
      this.pnlChat.Visible = false;
      this.pnlChat.Controls.Add(this.txtChat);
      this.pnlChat.Controls.Add(this.lblChat);
      this.pnlChat.Controls.Add(this.txtChatEnvio);
      this.pnlAnalise.Dock = DockStyle.Fill;
      this.pnlAnalise.Controls.Add(this.lblInformacoesAnalise);
      this.pnlAnalise.Controls.Add(this.pnlChat);
      this.pnlAnalise.Controls.Add(this.btnAnalisar);
      this.pnlAnalise.Controls.Add(this.lnkConectar);
      this.pnlAnalise.Controls.Add(this.lblAnalise);
      this.pnlAnalise.Controls.Add(this.pctLogoOcchio);

      this.pnlRequisitosAnalise.Dock = DockStyle.Right;
      this.pnlRequisitosAnalise.Width = 270;
      this.pnlRequisitosAnalise.Padding = new Padding(4);
      this.pnlRequisitosAnalise.Controls.Add(this.pnlAnalise);
      this.pnlRequisitosAnalise.Controls.Add(this.pnlRequisitos);
      //
      // buttons
      //
      this.btnCadastrar.Text = "Emitir laudo";
      this.btnCadastrar.AutoSize = true;
      this.btnCadastrar.MinimumSize = new Size(140, 32);
      this.btnCadastrar.BackgroundImageLayout = ImageLayout.Stretch;
      this.btnCadastrar.Click += this.btnCadastrar_Click;
      this.btnSalvarLocalmente.Text = "Salvar localmente";
      this.btnSalvarLocalmente.AutoSize = true;
      this.btnSalvarLocalmente.MinimumSize = new Size(140, 32);
      this.btnSalvarLocalmente.BackgroundImageLayout = ImageLayout.Stretch;
      this.btnSalvarLocalmente.Click += this.btnSalvarLocalmente_Click;
      this.button1.Text = "Importar fotos do APP";
      this.button1.AutoSize = true;
      this.button1.MinimumSize = new Size(140, 32);
      this.button1.Click += this.btnImportarFotosApp_Click;
      this.btnVerificarPadrao.Text = "Verificar padrão";
      this.btnVerificarPadrao.AutoSize = true;
      this.btnVerificarPadrao.MinimumSize = new Size(140, 32);
      this.btnVerificarPadrao.Click += this.btnVerificarPadrao_Click;
      this.lblInspecaoAnterior.Text = "Dados copiados da vistoria anterior";
      this.lblInspecaoAnterior.AutoSize = true;
      this.lblInspecaoAnterior.Anchor = AnchorStyles.Left;
      this.lblInspecaoAnterior.Visible = false;
      this.lblFundoAmarelo.BackColor = Color.LightYellow;
      this.lblFundoAmarelo.BorderStyle = BorderStyle.FixedSingle;
      this.lblFundoAmarelo.Size = new Size(20, 20);
      this.lblFundoAmarelo.Anchor = AnchorStyles.Left;
      this.lblFundoAmarelo.Visible = false;
      var filaBotoes = Fila(DockStyle.Bottom, this.btnCadastrar, this.btnSalvarLocalmente, this.button1, this.btnVerificarPadrao, this.lblInspecaoAnterior, this.lblFundoAmarelo);
      filaBotoes.FlowDirection = FlowDirection.RightToLeft;
      //
      // bindings
      //
      Digitos(this.mskRenavam, "00000000000", "Renavam");
      this.lblNumeroConsultaBIN.DataBindings.Add(new Binding("Text", this.bsInspecao, "NumeroConsultaBIN", true, DataSourceUpdateMode.Never, ""));
      this.lblMarcaModelo.DataBindings.Add(new Binding("Text", this.bsInspecao, "Marca", true, DataSourceUpdateMode.Never, ""));
      Selecao(this.cmbTipo, "Tipo");
      Selecao(this.cmbCarrocaria, "Carrocaria");
      Selecao(this.cmbCategoriaVeiculo, "CategoriaVeiculo");
      Selecao(this.cmbEspecie, "Especie");
      Selecao(this.cmbCombustivel, "Combustivel");
      Selecao(this.cmbCor, "Cor");
      Selecao(this.cmbUFVeiculo, "UFVeiculo");
      Selecao(this.cmbApontamentos, "ApontamentoVistoria");
      Selecao(this.cmbMunicipioProprietario, "MunicipioProprietario");
      Selecao(this.cmbUFProprietarioAtual, "UF");
      ValorNumerico(this.nudAnoFabricacao, "AnoFabricacao", 9999, 0);
      ValorNumerico(this.nudAnoModelo, "AnoModelo", 9999, 0);
      ValorNumerico(this.nudCapacidadeCarga, "CapacidadeCarga", 99999, 2);
      ValorNumerico(this.nudCilindradas, "Cilindrada", 99999, 0);
      ValorNumerico(this.nudCMT, "CMT", 99999, 2);
      ValorNumerico(this.nudPassageiros, "CapacidadePassageiros", 999, 0);
      ValorNumerico(this.nudPBT, "PBT", 99999, 2);
      ValorNumerico(this.nudPotencia, "Potencia", 9999, 0);
      ValorNumerico(this.nudQtdEixos, "QuantidadeEixos", 99, 0);
      ValorNumerico(this.nudQuilometragem, "Quilometragem", 9999999, 0);
      // OnMskChassiTextChanged writes the chassi, so this binding only shows it.
      this.mskChassi.DataBindings.Add(new Binding("Text", this.bsInspecao, "Chassi", true, DataSourceUpdateMode.Never));
      this.mskMotor.DataBindings.Add(new Binding("Text", this.bsInspecao, "Motor", true, DataSourceUpdateMode.OnPropertyChanged));
      this.mskLacre.DataBindings.Add(new Binding("Text", this.bsInspecao, "Lacre", true, DataSourceUpdateMode.OnPropertyChanged));
      this.txtObs.DataBindings.Add(new Binding("Text", this.bsInspecao, "Observacao", true, DataSourceUpdateMode.OnPropertyChanged));
      this.txtProprietario.DataBindings.Add(new Binding("Text", this.bsInspecao, "Proprietario", true, DataSourceUpdateMode.OnPropertyChanged));
      Digitos(this.mskCPF, "00000000000", "CPF");
      Digitos(this.mskCNPJ, "00000000000000", "CNPJ");
      this.txtRGProprietarioAtual.DataBindings.Add(new Binding("Text", this.bsInspecao, "RG", true, DataSourceUpdateMode.OnPropertyChanged));
      Digitos(this.mskCEP, "00000000", "CEP");
      this.txtEndereco.DataBindings.Add(new Binding("Text", this.bsInspecao, "Endereco", true, DataSourceUpdateMode.OnPropertyChanged));
      this.txtNumeroEnderecoProprietarioAtual.DataBindings.Add(new Binding("Text", this.bsInspecao, "NumeroEndereco", true, DataSourceUpdateMode.OnPropertyChanged));
      this.txtComplementoEnderecoProprietarioAtual.DataBindings.Add(new Binding("Text", this.bsInspecao, "ComplementoEndereco", true, DataSourceUpdateMode.OnPropertyChanged));
      this.txtBairroProprietarioAtual.DataBindings.Add(new Binding("Text", this.bsInspecao, "Bairro", true, DataSourceUpdateMode.OnPropertyChanged));
      Digitos(this.mskTelefone, "00000000000", "Telefone");
      this.txtEmail.DataBindings.Add(new Binding("Text", this.bsInspecao, "Email", true, DataSourceUpdateMode.OnPropertyChanged));
      this.txtOS.DataBindings.Add(new Binding("Text", this.bsInspecao, "NumeroOS", true, DataSourceUpdateMode.OnPropertyChanged));
      this.rbtChassiOriginal.DataBindings.Add(new Binding("Checked", this.bsInspecao, "ChassiOriginal", true, DataSourceUpdateMode.OnPropertyChanged));
      this.rbtChassiRemarcado.DataBindings.Add(new Binding("Checked", this.bsInspecao, "ChassiRemarcado", true, DataSourceUpdateMode.OnPropertyChanged));
      this.rbtChassiVestigioAdulteracao.DataBindings.Add(new Binding("Checked", this.bsInspecao, "ChassiVestigioAdulteracao", true, DataSourceUpdateMode.OnPropertyChanged));
      this.rbtMotorOriginal.DataBindings.Add(new Binding("Checked", this.bsInspecao, "MotorOriginal", true, DataSourceUpdateMode.OnPropertyChanged));
      this.rbtMotorRemarcado.DataBindings.Add(new Binding("Checked", this.bsInspecao, "MotorRemarcado", true, DataSourceUpdateMode.OnPropertyChanged));
      this.rbtMotorSubstituido.DataBindings.Add(new Binding("Checked", this.bsInspecao, "MotorSubstituido", true, DataSourceUpdateMode.OnPropertyChanged));
      this.rbtMotorVestigioAdulteracao.DataBindings.Add(new Binding("Checked", this.bsInspecao, "MotorVestigioAdulteracao", true, DataSourceUpdateMode.OnPropertyChanged));
      this.chkDificilAcesso.DataBindings.Add(new Binding("Checked", this.bsInspecao, "DificilAcesso", true, DataSourceUpdateMode.OnPropertyChanged));
      this.chkPlaqueta.DataBindings.Add(new Binding("Checked", this.bsInspecao, "Plaqueta", true, DataSourceUpdateMode.OnPropertyChanged));
      this.chkRecall.DataBindings.Add(new Binding("Checked", this.bsInspecao, "Recall", true, DataSourceUpdateMode.OnPropertyChanged));
      this.chkParabrisaTrincado.DataBindings.Add(new Binding("Checked", this.bsInspecao, "ParabrisaTrincado", true, DataSourceUpdateMode.OnPropertyChanged));
      this.picChassi.DataBindings.Add(new Binding("Image", this.bsInspecaoMovel, "FotoChassi", true, DataSourceUpdateMode.Never));
      this.picMotor.DataBindings.Add(new Binding("Image", this.bsInspecaoMovel, "FotoMotor", true, DataSourceUpdateMode.Never));
      this.picCRLV.DataBindings.Add(new Binding("Image", this.bsInspecaoMovel, "FotoCRLV", true, DataSourceUpdateMode.Never));
      this.picHodometro.DataBindings.Add(new Binding("Image", this.bsInspecaoMovel, "FotoHodometro", true, DataSourceUpdateMode.Never));
      this.picPanoramica.DataBindings.Add(new Binding("Image", this.bsInspecaoMovel, "FotoPanoramica", true, DataSourceUpdateMode.Never));
      this.picTraseira.DataBindings.Add(new Binding("Image", this.bsInspecaoMovel, "FotoTraseira", true, DataSourceUpdateMode.Never));
      this.picDianteira.DataBindings.Add(new Binding("Image", this.bsInspecaoMovel, "FotoDianteira", true, DataSourceUpdateMode.Never));
      this.picParabrisa.DataBindings.Add(new Binding("Image", this.bsInspecaoMovel, "FotoParabrisa", true, DataSourceUpdateMode.Never));
      this.picPneuDianteiroDireito.DataBindings.Add(new Binding("Image", this.bsInspecaoMovel, "FotoPneuDianteiroDireito", true, DataSourceUpdateMode.Never));
      this.picVIS.DataBindings.Add(new Binding("Image", this.bsInspecaoMovel, "FotoVIS", true, DataSourceUpdateMode.Never));
      this.picEtiquetaETAVIS.DataBindings.Add(new Binding("Image", this.bsInspecaoMovel, "FotoEtiquetaETAVIS", true, DataSourceUpdateMode.Never));
      this.picPlacaDianteiraQRCode.DataBindings.Add(new Binding("Image", this.bsInspecaoMovel, "FotoPlacaDianteiraQRCode", true, DataSourceUpdateMode.Never));
      this.picPlacaTraseiraQRCode.DataBindings.Add(new Binding("Image", this.bsInspecaoMovel, "FotoPlacaTraseiraQRCode", true, DataSourceUpdateMode.Never));
      //
      // FormCadastrarLaudoSCLV
      //
      this.ClientSize = new Size(1200, 760);
      this.StartPosition = FormStartPosition.CenterScreen;
      this.Name = "FormCadastrarLaudoSCLV";
      this.Text = "Cadastro de Laudo de Vistoria SCLV";
      this.lblTitulo.Text = "Cadastro de Laudo de Vistoria SCLV";
      this.Controls.Add(this.pnlRequisitosAnalise);
      this.Controls.Add(filaBotoes);
      // Docking runs from the back of the z-order: title, buttons, side panel, then the tabs fill the rest.
      this.lblTitulo.SendToBack();
      this.tabControl1.BringToFront();
      this.Load += this.FormCadastrarLaudo_Load;
      this.FormClosing += this.FormCadastrarLaudo_FormClosing;
      this.FormClosed += this.Fechar;
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
