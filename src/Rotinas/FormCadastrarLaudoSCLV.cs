/*
 * Drives a Windows Forms screen for filling in an SCLV vehicle inspection report: either a new one
 * built from a mobile inspection record, or a saved one loaded by report number for editing. Both
 * constructors call Inicializa, whose BindingControles step creates or reuses the
 * InspecaoLaudoSCLV in _inspecao, binds it and the mobile record to the form's binding sources,
 * fills the lookup combos and fixes the inspection type. The constructors then pick a reference
 * chassi and let a stored vehicle lookup (BIN) override it. They also read six divergence item
 * codes from settings and decide whether the filming status has to be polled. _inspecao and
 * _inspecaoMovelLaudo are the state shared by these steps, so Inicializa must run before anything
 * that touches _inspecao.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ZenvaTro.OIC.CertificadosECV.Properties;
using ZenvaTro.OIC.Controles;
using ZenvaTro.OIC.Controles.Controles;
using ZenvaTro.OIC.Controles.Formularios;
using ZenvaTro.OIC.Controles.Web;
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Servicos;
using ZenvaTro.OIC.Servicos.UGC;
using ZenvaTro.OIC.Uteis;

namespace ZenvaTro.OIC.CertificadosECV.Rotinas
{
    public partial class FormCadastrarLaudoSCLV : FormConfiguracao, IDisposable
    {
        #region Atributos

        private const int CodServicoRenave = 127;
        private const int CodigoMotorDivergenteDetran = 1130;
        private const int QuantidadeMaximaErroMotor = 3;
        /// <summary>
        /// Set only by the editing constructor, together with _numeroLaudoEdicao, from the report
        /// number and check digit it received.
        /// </summary>
        private int _digitoVerificadorEdicao;
        /// <summary>
        /// False for a new report; the editing constructor sets it to true once the saved report is
        /// loaded and the form is locked down.
        /// </summary>
        private bool _editar;
        /// <summary>
        /// The mobile inspection record behind the report, bound to bsInspecaoMovel and read for
        /// the plate, chassi, identification mode and extra photos.
        /// </summary>
        private InspecaoMovelLaudo _inspecaoMovelLaudo;
        private string _numeroLaudoEdicao;
        private bool _bloqueado;
        /// <summary>
        /// Set to true in Inicializa once the clearing, binding, legend, save-lock and time checks
        /// have run.
        /// </summary>
        private bool _carregou;
        /// <summary>
        /// Set to true only by the editing constructor; a new report starts with false.
        /// </summary>
        private bool _enviouDENATRAN;
        private bool _erroValidarVeiculo;
        private bool _excedido;
        /// <summary>
        /// The report being filled in, bound to bsInspecao. BindingControles builds it from
        /// _inspecaoMovelLaudo for a new report; for an edit it is loaded by number before
        /// Inicializa runs.
        /// </summary>
        private InspecaoLaudoSCLV _inspecao;
        private string _msgValidacaoVeiculo;
        private bool _naoConforme;
        private bool _processandoValidacaoLaudo;
        private bool _processouValidacaoLaudo;
        private RegraAnalise _regra;
        private Usuario _usuarioBiometria;
        private Vistoria _vistoria;
        private BrowserControl _browserControl;
        /// <summary>
        /// Reference chassi: first the fee's chassi or the report's own, then replaced by the BIN
        /// lookup's chassi when ObterConsultaBin finds one.
        /// </summary>
        private string _chassiRetornoBIN;
        /// <summary>
        /// Engine number from the BIN lookup; it stays null when there is no lookup number or the
        /// service returns nothing.
        /// </summary>
        private string _motorRetornoBIN;
        private int _qtdMotorDivergente;
        /// <summary>
        /// Vehicle lookup fetched by ObterConsultaBin using the report's NumeroConsultaBIN.
        /// </summary>
        private ConsultaVeiculo _consultaBIN;
        /// <summary>
        /// These six codes are parsed from application settings by
        /// CarregarItensDeVistoriaDivergentes while the form is being constructed.
        /// </summary>
        private int CodigoGrupoMotor;
        private int CodigoItemMotor;
        private int CodigoSubItemMotor;
        private int CodigoGrupoChassi;
        private int CodigoItemChassi;
        private int CodigoSubItemChassi;
        private List<string> ErrosTaxaDesvincular;
        private const int IdStatusFilmagemEnviado = 2;

        #endregion

        #region Controles

        /// <summary>
        /// Extra-photo boxes 01 to 15 receive the extra photos with indices 1 to 15, in that order,
        /// from AtualizaFotosExtras.
        /// </summary>
        public PictureBox picExtra01;
        public PictureBox picExtra02;
        public PictureBox picExtra03;
        public PictureBox picExtra04;
        public PictureBox picExtra05;
        public PictureBox picExtra06;
        public PictureBox picExtra07;
        public PictureBox picExtra08;
        public PictureBox picExtra09;
        public PictureBox picExtra10;
        public PictureBox picExtra11;
        public PictureBox picExtra12;
        public PictureBox picExtra13;
        public PictureBox picExtra14;
        public PictureBox picExtra15;
        private TabPage tabProprietario;
        private Label lblFundoAmarelo;
        private Label lblInspecaoAnterior;
        private GroupBox grpInspecao;
        private Label lblOS;
        private TextBox txtObs;
        private GroupBox grpCaracteristicasVeiculo;
        private Label lblRenavam;
        private Button btnSalvarLocalmente;
        private Label lblMarcaModelo;
        private TabPage tabItensVistoria;
        private TextBox txtOS;
        private TextBox txtNF;
        private Button btnCadastrar;
        private BindingSource bsInspecaoMovel;
        private OpenFileDialog openFileDialog1;
        private BindingSource bsInspecao;
        private System.Windows.Forms.Timer timerAlertas;
        private ComboBox cmbObservacao;
        private ComboBox cmbTipo;
        private ComboBox cmbCarrocaria;
        private ComboBox cmbCategoriaVeiculo;
        private TabPage tabVeiculo;
        private TabPage tabFotos;
        private GroupBox grpIdentificacaoVeiculo;
        private Button btnNovaConsultaBIN;
        private NumericUpDownEx nudPBT;
        private NumericUpDownEx nudCMT;
        private NumericUpDownEx nudPassageiros;
        private NumericUpDownEx nudCapacidadeCarga;
        private NumericUpDownEx nudPotencia;
        private NumericUpDownEx nudCilindradas;
        private Label label7;
        private NumericUpDownEx nudAnoModelo;
        private NumericUpDownEx nudAnoFabricacao;
        private ComboBox cmbCor;
        private ComboBox cmbCombustivel;
        private ComboBox cmbEspecie;
        private Label lblNumeroConsultaBIN;
        private Label label9;
        private PlanilhaTeste planilhaTeste1;
        private Label lblSelecioneTipoVeiculo;
        private Label lblAnoModelo;
        private Label lblAnoFabricacao;
        private NumericUpDownEx nudQtdEixos;
        private ComboBox cmbUFVeiculo;
        private CheckBox chkUsado;
        private TabPage tabServicos;
        private GroupBox grpServicos;
        private CheckedListBox clbServico;
        private GroupBox grpProprietario;
        private ComboBox cmbUFProprietarioAtual;
        private Label lblObsBairroProprietarioAtual;
        private Button btnBuscarBairroProprietarioAtual;
        private TextBox txtRGProprietarioAtual;
        private Label lblRGProprietarioAtual;
        private TextBox txtBairroProprietarioAtual;
        private TextBox txtComplementoEnderecoProprietarioAtual;
        private ComboBox cmbMunicipioProprietario;
        private TextBox txtNumeroEnderecoProprietarioAtual;
        private TextBox txtProprietario;
        private MaskedTextBox mskCPF;
        private MaskedTextBox mskCNPJ;
        private Button btnBuscarProprietarioAtual;
        private MaskedTextBox mskCEP;
        private Button btnBuscarCEPProprietarioAtual;
        private TextBox txtEndereco;
        private MaskedTextBox mskTelefone;
        private LinkLabel lnkLocalizarMotorChassi;
        private GroupBox grpOrdemServico;
        private Button btnOS;
        private Label label2;
        private Label label4;
        private Panel pnlRequisitosAnalise;
        private Panel pnlRequisitos;
        private LinkLabel lnkConsultarTentativas;
        private Label lblUsuarioLogado;
        private Label label5;
        private Label lblValidacaoVeiculo;
        private Label lblECVInativa;
        private Label lblNaoConformidade;
        private Label lblBloqueado;
        private Label lblTempoExcedido;
        private Label lblRequisitos;
        private Label lblTempoRestante;
        private PictureBox pictureBox1;
        private MaskedTextBox mskRenavam;
        private Panel pnlAnalise;
        private PictureBox pctLogoOcchio;
        private LinkLabel lnkConectar;
        private Label lblInformacoesAnalise;
        private Label lblAnalise;
        private Panel pnlChat;
        private Label lblChat;
        private TextBox txtChat;
        private TextBox txtChatEnvio;
        private System.Windows.Forms.Timer timerAnalise;
        private System.Windows.Forms.Timer timerAtualizarAnalise;
        private TabPage tabAnalises;
        private GroupBox groupBox1;
        private Label lblResultadoAnaliseMotor;
        private Label lblResultadoAnaliseChassi;
        private Label lblResultadoAnaliseTraseira;
        private Label lblAnaliseMotor;
        private Label lblAnaliseChassi;
        private Label lblAnaliseTraseira;
        private PictureBox picAnaliseChassi;
        private Label label13;
        private PictureBox picAnaliseMotor;
        private Label label14;
        private PictureBox picAnaliseTraseira;
        private Label label18;
        private GroupBox grpPreLaudos;
        protected DataGridView gridPreLaudos;
        private GroupBox grpVistoria;
        private Label lblResultado;
        private Label label19;
        private Label lblSituacao;
        private Label label20;
        private Label lblQtdPreLaudos;
        private Label label21;
        private Label lblNumeroAnalise;
        private Label label22;
        private Button btnAnalisar;
        private TableLayoutPanel pnlIdentificacao;
        private Label lblIdentificacao;
        private Button btnCorrigirPlaca;
        private Button btnCorrigirChassi;
        private CheckBox chkExigeCVC;
        private TextBox txtEmail;
        private ComboBox cmbUFPesquisa;
        private TabPage tbpVisualizacao;
        private WebBrowser wbbVisualizacao;
        private CheckBox chkRecall;
        private ComboBox cmbApontamentos;
        private DateTimePicker dtpDataNascimento;
        private Label label24;
        private Button btnImportarFotosApp;
        private Button btnCapturarCameraIP;
        private TabControl tabFotosControl;
        private TabPage tabFotosChassiMotor;
        private GroupBox grpChassi;
        private Label lblChassi;
        private Panel pnlOrigemChassi;
        private RadioButton rbtChassiVestigioAdulteracao;
        private RadioButton rbtChassiOriginal;
        private RadioButton rbtChassiRemarcado;
        private PictureBox picChassi;
        private TabPage tabFotosCRVHodometro;
        private GroupBox grpCRV;
        private PictureBox picCRLV;
        private TabPage tabFotoPanoramica;
        private TabPage tabFotosExtras;
        private GroupBox grpMotor;
        private PictureBox picMotor;
        private CheckBox chkDificilAcesso;
        private Label lblMotor;
        private MaskedTextBox mskMotor;
        private CheckBox chkPlaqueta;
        private Panel pnlOrigemMotor;
        private RadioButton rbtMotorVestigioAdulteracao;
        private RadioButton rbtMotorOriginal;
        private RadioButton rbtMotorRemarcado;
        private RadioButton rbtMotorSubstituido;
        private GroupBox grpFotoExtra01;
        private GroupBox groupBox2;
        private PictureBox picHodometro;
        private CheckBox chkSemKMHodometro;
        private GroupBox groupBox3;
        private PictureBox picPanoramica;
        private GroupBox grpFotoExtra03;
        private GroupBox grpFotoExtra02;
        private TabControl tabControl2;
        private TabPage extraPage1;
        private TabPage extraPage2;
        private TabPage extraPage3;
        private TabPage extraPage4;
        private TabPage extraPage5;
        private GroupBox groupBox6;
        private GroupBox groupBox7;
        private GroupBox groupBox8;
        private GroupBox groupBox9;
        private GroupBox groupBox10;
        private GroupBox groupBox11;
        private GroupBox groupBox12;
        private GroupBox groupBox13;
        private GroupBox groupBox14;
        private GroupBox groupBox15;
        private GroupBox groupBox16;
        private GroupBox groupBox17;
        private NumericUpDownEx nudQuilometragem;
        private MaskedTextBox mskLacre;
        private Label lblLacre;
        private TabPage tabFotosDianteiraTraseira;
        private GroupBox groupBox19;
        private PictureBox picTraseira;
        private GroupBox groupBox18;
        private PictureBox picDianteira;
        private ComboBox cmbCamera;
        private Label lblCameraIP;
        private Button btnSemMotor;
        private GroupBox grpTaxas;
        private Button btnTaxas;
        private TextBox txtTaxas;
        private Label lblTaxas;
        private Button btnPagarTaxa;
        private Label lblTaxa;
        private MaskedTextBox mskChassi;
        private Button btnVerificarPadrao;
        private TabPage tabFotosOutras;
        private GroupBox groupBox23;
        public PictureBox picPlacaTraseiraQRCode;
        private GroupBox groupBox22;
        public PictureBox picPlacaDianteiraQRCode;
        private GroupBox groupBox21;
        public PictureBox picVIS;
        private GroupBox groupBox20;
        public PictureBox picPneuDianteiroDireito;
        private GroupBox groupBox5;
        public PictureBox picEtiquetaETAVIS;
        private GroupBox groupBox4;
        public PictureBox picParabrisa;
        private Label lblCreditos;
        private Label lblCheckVideo;
        private System.Windows.Forms.Timer timerStatusFilmagem;
        private GroupBox groupBox24;
        private Button btnPedido;
        private TextBox txtNumeroPedido;
        private Label label3;
        private CheckBox chkParabrisaTrincado;
        private Label lblApontamentos;
        private Label label10;
        private IContainer components = null;

        #endregion

        #region Construtor

        /// <summary>
        /// Opens a new report for the given mobile inspection record. _inspecao is still null here,
        /// so Inicializa builds it from that record before the lines below read it.
        /// </summary>
        public FormCadastrarLaudoSCLV(InspecaoMovelLaudo inspecaoMovelLaudo)
        {
            InitializeComponent();            
            _inspecaoMovelLaudo = inspecaoMovelLaudo;
            _editar = false;

            Inicializa();

            // With no fee attached, the text box is left empty and TaxaId becomes 0.
            txtTaxas.Text = _inspecao.Taxa != null ? _inspecao.Taxa.Id.ToString() : string.Empty;
            _inspecao.TaxaId = _inspecao.Taxa != null ? _inspecao.Taxa.Id : 0;
            // Fallback chassi for when no lookup is stored; ObterConsultaBin runs after it, so a
            // lookup result wins.
            _chassiRetornoBIN = _inspecao.Taxa != null ? _inspecao.Taxa.Chassi : _inspecao.Chassi.Valor;
            ObterConsultaBin();
            CarregarItensDeVistoriaDivergentes();
            CarregarErrosTaxas();
            // Filming setup runs last because it reads CodTipoInspecaoMovel, which
            // ValidarTipoInspecaoMovel set during Inicializa.
            ProcessaInicializacaoFilmagem();
        }

        /// <summary>
        /// Opens a saved report for editing. The report is loaded by number before Inicializa, so
        /// BindingControles reuses it instead of building one, and the mobile record is taken from
        /// it. The check digit is only stored.
        /// </summary>
        public FormCadastrarLaudoSCLV(string numeroLaudo, int digitoVerificador)
        {
            InitializeComponent();
            _inspecao = InspecaoLaudoSCLV.ObterLaudoCompletoEditar(numeroLaudo);
            _inspecaoMovelLaudo = _inspecao.InspecaoMovelLaudo;
            Inicializa();

            // Identification and characteristics are locked while the photo groups and the test
            // sheet stay editable. These lines run after Inicializa, so they override the
            // visibility it gave btnAnalisar.
            grpIdentificacaoVeiculo.Enabled = false;
            grpCaracteristicasVeiculo.Enabled = false;
            grpChassi.Enabled = true;
            grpMotor.Enabled = true;
            grpFotoExtra01.Enabled = true;
            grpCRV.Enabled = true;
            planilhaTeste1.Enabled = true;
            btnSalvarLocalmente.Enabled = false;
            btnSalvarLocalmente.Visible = false;
            btnAnalisar.Enabled = false;
            btnAnalisar.Visible = false;
            _editar = true;
            _numeroLaudoEdicao = numeroLaudo;
            _digitoVerificadorEdicao = digitoVerificador;
            _enviouDENATRAN = true;
            // As in the other constructor, a chassi from the vehicle lookup replaces this one.
            _chassiRetornoBIN = _inspecao.Taxa != null ? _inspecao.Taxa.Chassi : _inspecao.Chassi.Valor;
            // Same order as the new-report constructor: lookup, divergence codes, fee errors, then
            // filming setup.
            ObterConsultaBin();
            CarregarItensDeVistoriaDivergentes();
            CarregarErrosTaxas();
            ProcessaInicializacaoFilmagem();
        }

        #endregion

        #region Métodos

        /// <summary>
        /// Order matters here: LimpaControles needs no report, BindingControles creates or binds
        /// _inspecao, and every later step reads _inspecao or the bound controls.
        /// </summary>
        private void Inicializa()
        {            
            LimpaControles();
            BindingControles();            
            MostraLegenda();
            DesabilitaSalvar();
            VerificaTempoExcedido();

            _carregou = true;
            this.Icon = Tema.Instancia.Icone;

            btnAnalisar.BackgroundImage = Tema.Instancia.FundoBotaoLogin;
            btnSalvarLocalmente.BackgroundImage = Tema.Instancia.FundoBotaoLogin;
            btnCadastrar.BackgroundImage = Tema.Instancia.FundoBotaoLogin;            

            _msgValidacaoVeiculo = string.Empty;
            DesabilitarAnalise();
            // The locate link needs both a known make and access to the Occhio analysis; the
            // analysis button needs only the access.
            lnkLocalizarMotorChassi.Visible = (_inspecao.Marca != null && Programa.ObterPodeAcessarOcchio());
            btnAnalisar.Visible = Programa.ObterPodeAcessarOcchio();
            PosicionarCampoMascara(this);
            GeraPlanilhaTeste();
            HabilitarIntegracaoOS();
            // The filming label starts on a waiting text. ProcessaInicializacaoFilmagem, run later
            // by the constructors, decides whether status polling begins.
            AtualizaRotuloStatusEnvioFilmagem("Aguardando status filmagem", true);
            FormPadrao.EnviaAceite = false;
            AtualizarMotorDivergente();
        }

        /// <summary>
        /// Polls the filming status only for inspection type 1 when the program's video-check
        /// setting is on. Otherwise filming is marked confirmed at once, so nothing waits for it.
        /// </summary>
        private void InicializaStatusFilmagem()
        {
            var iniciarVerificacaoStatusFilmagem = _inspecao.InspecaoMovelLaudo.CodTipoInspecaoMovel == 1 && Programa.ObterVerificarVideoFilmagemBA();
            lblCheckVideo.Visible = iniciarVerificacaoStatusFilmagem;
            timerStatusFilmagem.Enabled = iniciarVerificacaoStatusFilmagem;

            if (iniciarVerificacaoStatusFilmagem)
                timerStatusFilmagem.Start();
            else
                ConfirmadoEnvioFilmagem = true;
        }

        /// <summary>
        /// Sets CodTipoInspecaoMovel to 1 when the record has no original inspection code,
        /// otherwise to the type the UGC web service returns for that code. The test sheet gets the
        /// same type. Type 21 switches the titles to RENAVE and hides the windshield and remarks
        /// controls, and any other type shows them.
        /// </summary>
        private void ValidarTipoInspecaoMovel()
        {
            if (!_inspecao.InspecaoMovelLaudo.CodigoInspecaoMovelOriginal.HasValue)
                _inspecao.InspecaoMovelLaudo.CodTipoInspecaoMovel = 1;
            else
                _inspecao.InspecaoMovelLaudo.CodTipoInspecaoMovel = WSEnvioUGC.ObterCodTipoInspecaoMovel(_inspecaoMovelLaudo.CodigoInspecaoMovelOriginal.Value);

            planilhaTeste1.CodTipoInspecaoMovel = _inspecao.InspecaoMovelLaudo.CodTipoInspecaoMovel;

            if (_inspecao.InspecaoMovelLaudo.CodTipoInspecaoMovel == 21)
            {
                Text = @"Cadastro de Laudo de Identificação - RENAVE";
                lblTitulo.Text = @"Cadastro de Laudo de Identificação - RENAVE";
                chkParabrisaTrincado.Visible = false;
                lblApontamentos.Visible = false;
                cmbApontamentos.Visible = false;
            }
            else
            {
                Text = @"Cadastro de Laudo de Vistoria SCLV";
                lblTitulo.Text = @"Cadastro de Laudo de Vistoria SCLV";
                chkParabrisaTrincado.Visible = true;
                lblApontamentos.Visible = true;
                cmbApontamentos.Visible = true;
            }
        }

        /// <summary>
        /// Type 18 needs no filming, so it is marked confirmed and the panoramic photo tab is
        /// removed. For any other type, the status check in InicializaStatusFilmagem decides.
        /// </summary>
        private void ProcessaInicializacaoFilmagem()
        {
            if (_inspecao.InspecaoMovelLaudo.CodTipoInspecaoMovel == 18)
            {
                ConfirmadoEnvioFilmagem = true;
                tabFotosControl.Controls.Remove(tabFotoPanoramica);
                // When both plate and chassi are known, the heading shows the plate, replacing
                // what EscreveIdentificacao wrote.
                if (!string.IsNullOrEmpty(_inspecaoMovelLaudo.Placa) && !string.IsNullOrEmpty(_inspecaoMovelLaudo.Chassi))
                    lblIdentificacao.Text = _inspecaoMovelLaudo.Placa;
            }
            else
                InicializaStatusFilmagem();
        }

        /// <summary>
        /// Runs inside ExecutaMetodo with an empty message. It hides the logged-user label, forgets
        /// any user confirmed by biometrics and starts the alerts timer.
        /// </summary>
        private void LimpaControles()
        {
            ExecutaMetodo(string.Empty, () =>
            {
                lblUsuarioLogado.Visible = false;
                _usuarioBiometria = null;                
                timerAlertas.Start();
            });
        }

        /// <summary>
        /// Binds the report and the mobile record to their binding sources and fills each lookup
        /// combo from its BuscarTodos list, selecting the report's current value for most of them.
        /// </summary>
        private void BindingControles()
        {
            // Handlers are attached before DataSource is set, so the completion and errors of the
            // first bind also reach them.
            bsInspecao.BindingComplete += bs_BindingComplete;
            bsInspecao.DataError += bs_DataError;
            // The (numero, digito) constructor loads the report before Inicializa. A new report is
            // built here from the movement, so _inspecao.InspecaoMovelLaudo is _inspecaoMovelLaudo.
            if (_inspecao == null)
            {
                _inspecaoMovelLaudo.CarregaObjeto();
                _inspecao = new InspecaoLaudoSCLV(_inspecaoMovelLaudo);
            }
            bsInspecao.DataSource = _inspecao;
            bsInspecaoMovel.DataSource = _inspecaoMovelLaudo;
            // Each combo gets its own list, so their selections stay independent.
            cmbUFPesquisa.DataSource = UF.BuscarTodos();
            cmbUFPesquisa.ValueMember = "Sigla";
            // The search UF defaults to the vehicle's UF. Without one it takes the UF of
            // Orgao.Instancia's municipality, or null when that municipality is null.
            cmbUFPesquisa.SelectedItem = _inspecao.UFVeiculo ?? Orgao.Instancia.Municipio?.UF;
            cmbUFVeiculo.DataSource = UF.BuscarTodos();
            cmbUFVeiculo.ValueMember = "Sigla";
            cmbUFVeiculo.SelectedItem = _inspecao.UFVeiculo;
            cmbUFProprietarioAtual.DataSource = UF.BuscarTodos();
            cmbUFProprietarioAtual.ValueMember = "Sigla";
            cmbObservacao.DataSource = Observacao.BuscarTodos();
            cmbObservacao.ValueMember = "Descricao";
            // No remark selected, so choosing any of them appends it.
            cmbObservacao.SelectedIndex = -1;
            cmbTipo.DataSource = TipoVeiculo.BuscarTodos();
            cmbTipo.ValueMember = "Nome";
            cmbTipo.SelectedItem = _inspecao.Tipo;
            cmbCarrocaria.DataSource = Carrocaria.BuscarTodos();
            cmbCarrocaria.ValueMember = "Nome";
            cmbCarrocaria.SelectedItem = _inspecao.Carrocaria;
            cmbCategoriaVeiculo.DataSource = CategoriaVeiculo.BuscarTodos();
            cmbCategoriaVeiculo.ValueMember = "Nome";
            cmbCategoriaVeiculo.SelectedItem = _inspecao.CategoriaVeiculo;
            cmbCombustivel.DataSource = Combustivel.BuscarTodos();
            cmbCombustivel.ValueMember = "Nome";
            cmbCombustivel.SelectedItem = _inspecao.Combustivel;
            cmbEspecie.DataSource = Especie.BuscarTodos();
            cmbEspecie.ValueMember = "Nome";
            cmbEspecie.SelectedItem = _inspecao.Especie;
            cmbCor.DataSource = Cor.BuscarTodos();
            cmbCor.ValueMember = "Nome";
            cmbCor.SelectedItem = _inspecao.Cor;
            // No ValueMember is set here, so the selected value is the ApontamentoVistoria object
            // itself.
            cmbApontamentos.DataSource = ApontamentoVistoria.BuscarTodos();
            cmbApontamentos.SelectedItem = _inspecao.ApontamentoVistoria;
            // Filled item by item (not through DataSource) so the checks survive the tab being shown.
            clbServico.Items.Clear();
            // A service is checked only when the report's Servicos already contains it.
            foreach (var servico in Servico.BuscarTodos())
                clbServico.Items.Add(servico, _inspecao.Servicos.Contains(servico));
            cmbCamera.DataSource = Camera.BuscarTodos();
            // Runs after the owner UF combo has its list, since it selects within that list.
            SelecionaMunicipioProprietario();

            // The inspection type is fixed here, before the constructors' filming step reads it.
            ValidarTipoInspecaoMovel();
            EscreveIdentificacao();
            AtualizaFotosExtras();
        }

        /// <summary>
        /// Shows the owner's municipality: its UF, that UF's municipalities, then the municipality
        /// itself. Nothing changes when the report has none.
        /// </summary>
        private void SelecionaMunicipioProprietario()
        {
            var municipio = _inspecao.MunicipioProprietario;
            if (municipio == null)
                return;

            cmbUFProprietarioAtual.SelectedItem = municipio.UF;
            // The municipality combo is refilled for the UF first, so the owner's municipality is
            // in its list when it is selected.
            CarregaMunicipio(municipio.UF.Sigla, cmbMunicipioProprietario);
            cmbMunicipioProprietario.SelectedItem = municipio;
        }

        /// <summary>
        /// The heading shows the logical plate when the record is identified by plate, otherwise
        /// the chassi.
        /// </summary>
        private void EscreveIdentificacao()
        {
            lblIdentificacao.Text = _inspecaoMovelLaudo.IdentificadoPorPlaca ? _inspecaoMovelLaudo.PlacaLogica.Valor : _inspecaoMovelLaudo.Chassi.Valor;
        }

        /// <summary>
        /// Replaces a municipality combo's list with the municipalities of siglaUF, displayed and
        /// valued by Nome.
        /// </summary>
        private void CarregaMunicipio(string siglaUF, ComboBox cmbMunicipio)
        {
            cmbMunicipio.DataSource = Municipio.BuscarTodosUF(siglaUF);
            cmbMunicipio.ValueMember = "Nome";
            // No municipality of the new UF is picked until the user or the caller chooses one.
            cmbMunicipio.SelectedItem = null;
        }

        /// <summary>
        /// Shows the previous-inspection legend only when the report carries earlier data. It
        /// paints the owner and inspection fields either white or with the legend's background
        /// colour.
        /// </summary>
        private void MostraLegenda()
        {
            var cor = Color.White;
            lblFundoAmarelo.Visible = false;
            lblInspecaoAnterior.Visible = false;
            // Data brought from a draft or a previous inspection is painted with the legend's colour.
            if (_inspecao.CarregouAnterior)
            {
                lblFundoAmarelo.Visible = true;
                lblInspecaoAnterior.Visible = true;
                cor = lblFundoAmarelo.BackColor;
            }
            ColoreCampos(grpProprietario, cor);
            ColoreCampos(grpInspecao, cor);
        }

        private void HabilitarIntegracaoOS()
        {
            // With OS integration on, the OS number comes only from the lookup button.
            txtOS.Enabled = !Parametro.Instancia.IntegrarOSEmissaoLaudo;
            btnOS.Visible = Parametro.Instancia.IntegrarOSEmissaoLaudo;
        }

        /// <summary>
        /// Reads the group, item and subitem codes for engine and chassi from settings. int.Parse
        /// throws on a null or non-numeric setting, which aborts the constructor that called it.
        /// </summary>
        private void CarregarItensDeVistoriaDivergentes()
        {
            CodigoGrupoMotor = int.Parse(Settings.Default.CodigoGrupoMotor);
            CodigoItemMotor = int.Parse(Settings.Default.CodigoItemMotor);
            CodigoSubItemMotor = int.Parse(Settings.Default.CodigoSubItemMotor);
            CodigoGrupoChassi = int.Parse(Settings.Default.CodigoGrupoChassi);
            CodigoItemChassi = int.Parse(Settings.Default.CodigoItemChassi);
            CodigoSubItemChassi = int.Parse(Settings.Default.CodigoSubItemChassi);
        }

        /// <summary>
        /// Fetches the stored vehicle lookup when NumeroConsultaBIN is positive. A null number
        /// compares false with 0, so null skips the call just as 0 does.
        /// </summary>
        private void ObterConsultaBin()
        {
            if (_inspecao.NumeroConsultaBIN > 0)
            {
                _consultaBIN = WSEnvioUGC.ObterConsultaVeiculo(_inspecao.NumeroConsultaBIN.Value);

                // If the service returns nothing, _chassiRetornoBIN keeps the value the
                // constructor gave it and _motorRetornoBIN is left unchanged.
                if (_consultaBIN != null)
                {
                    _chassiRetornoBIN = _consultaBIN.Chassi;
                    _motorRetornoBIN = _consultaBIN.Motor;
                }
            }
        }

        /// <summary>
        /// Rebuilds all fifteen boxes from the record's FotosExtra list on every call, so each box
        /// reflects the current list.
        /// </summary>
        private void AtualizaFotosExtras()
        {
            picExtra01.Image = ObterFotoExtra(1);
            picExtra02.Image = ObterFotoExtra(2);
            picExtra03.Image = ObterFotoExtra(3);
            picExtra04.Image = ObterFotoExtra(4);
            picExtra05.Image = ObterFotoExtra(5);
            picExtra06.Image = ObterFotoExtra(6);
            picExtra07.Image = ObterFotoExtra(7);
            picExtra08.Image = ObterFotoExtra(8);
            picExtra09.Image = ObterFotoExtra(9);
            picExtra10.Image = ObterFotoExtra(10);
            picExtra11.Image = ObterFotoExtra(11);
            picExtra12.Image = ObterFotoExtra(12);
            picExtra13.Image = ObterFotoExtra(13);
            picExtra14.Image = ObterFotoExtra(14);
            picExtra15.Image = ObterFotoExtra(15);
        }

        /// <summary>
        /// Takes the first extra photo with the given index; if there is none, the null-conditional
        /// passes null bytes. When BytesToImage returns null, the record's default photo is shown.
        /// Example: with photos only at indices 1 and 3, boxes 1 and 3 show those photos and the
        /// others fall back as described.
        /// </summary>
        private Image ObterFotoExtra(int indice) => Imagem.BytesToImage(_inspecaoMovelLaudo.FotosExtra.FirstOrDefault(f => f.IndiceFotoExtra == indice)?.Foto) ?? _inspecaoMovelLaudo.ObterFotoPadrao();

        #endregion

        /// <summary>
        /// Stays false while the filming status is being polled. Start-up sets it to true for type
        /// 18, or when no polling starts.
        /// </summary>
        private bool ConfirmadoEnvioFilmagem = false;

        /// <summary>
        /// Reached through IDisposable because the class relists that interface. It disposes
        /// whichever of the report, rule and vistoria objects exist, drops the other references and
        /// clears the fee error list before base.Dispose() releases the form.
        /// </summary>
        public void Dispose()
        {
            _numeroLaudoEdicao = null;
            _inspecao?.Dispose();
            _msgValidacaoVeiculo = null;
            _regra?.Dispose();
            _vistoria?.Dispose();
            _browserControl = null;
            _consultaBIN = null;
            ErrosTaxaDesvincular.Clear();
            ErrosTaxaDesvincular = null;

            base.Dispose();
        }
    }
}
