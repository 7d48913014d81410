/*
 * Screen for filling in and sending a vehicle inspection report built from one InspecaoMovelLaudo
 * movement. The constructor wraps the movement in an InspecaoLaudo that both binding sources and
 * the lookup combos read from and write to. Vehicle validation and the last-report lookup run on
 * worker threads and write flags or label text that MostraAlertas turns into the requirements
 * panel and the visibility of btnCadastrar. Sending goes through SalvarZALDENEX, which checks the
 * form and the analysis, reads the inspector's fingerprint, submits, and then exports the PDFs.
 * Plate correction, owner lookup, CEP lookup, service orders and photo attachment each change
 * _inspecao or its movement and then reset the bindings so the controls show the new values.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ZenvaTro.OIC.Controles.Controles;
using ZenvaTro.OIC.Controles.Dialogos;
using ZenvaTro.OIC.Controles.Formularios;
using ZenvaTro.OIC.Controles.Formularios.Autenticacao;
using ZenvaTro.OIC.Controles.Formularios.Consultas;
using ZenvaTro.OIC.Controles.Formularios.Util;
using ZenvaTro.OIC.Controles.Formularios.Rotinas;
using ZenvaTro.OIC.Controles.Web;
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Negocio.Enums;
using ZenvaTro.OIC.Uteis.exception;
using ZenvaTro.OIC.Servicos.WebApi.Models;
using ZenvaTro.OIC.Uteis;

namespace ZenvaTro.OIC.CertificadosECV.Rotinas {
	public partial class FormCadastrarLaudo : FormConfiguracao {
		/// <summary>
		/// Movement passed to the constructor; BindingControles loads it and _inspecao wraps it, so
		/// both views share its data.
		/// </summary>
		InspecaoMovelLaudo _movimento;
		AnaliseProcede _analiseProcede;
		/// <summary>
		/// The blocked, non-conformity and processed flags are written by reference in
		/// VerificaLaudo, on a worker thread, and read by MostraAlertas.
		/// </summary>
		bool _bloqueado;
		/// <summary>
		/// Stays false until Inicializa has bound and filled every control, so
		/// AcrescentarObservacao ignores the selection changes fired while the lists load.
		/// </summary>
		bool _carregou;
		bool _erroValidarVeiculo;
		/// <summary>
		/// Result of the last TempoExcedido check; it is recomputed on every MostraAlertas pass, so
		/// the deadline can pass while the screen is open.
		/// </summary>
		bool _excedido;
		InspecaoLaudo _inspecao;
		/// <summary>
		/// The registry message from the last failed validation; MostraAlertas shows it as label
		/// text and tooltip in place of the generic wording.
		/// </summary>
		string _msgValidacaoVeiculo;
		bool _naoConforme;
		/// <summary>
		/// True from the start of VerificaLaudo until the worker's completion callback clears it;
		/// while it is set, MostraAlertas shows "Validando" and leaves the send button as it was.
		/// </summary>
		bool _processandoValidacaoLaudo;
		bool _processouValidacaoLaudo;
		RegraAnalise _regra;

		/// <summary>
		/// Inspector read from the fingerprint; ValidarUsuario reuses it, and the send stores it as
		/// the report's Vistoriador.
		/// </summary>
		Usuario _usuarioBiometria;

		Vistoria _vistoria;
		BrowserControl _browserControl;

		TabPage tabProprietario;
		GroupBox grpProprietario;
		Button btnCep;
		MaskedTextBox mskCNPJ;
		MaskedTextBox mskCEP;
		Button btnBuscarProprietario;
		TextBox txtProprietario;
		TextBox txtEndereco;
		MaskedTextBox mskCPF;
		MaskedTextBox mskTelefone;
		Label lblFundoAmarelo;
		Label lblInspecaoAnterior;
		Label lblObrigatorio;
		GroupBox grpInspecao;
		Label lblDataInspecao;
		Label lblVencimento;
		DateTimePicker dtpVencimento;
		Label lblOS;
		TextBox txtObs;
		GroupBox grpVeiculo;
		Label lblPlaca;
		Label lblChassi;
		MaskedTextBox mskChassi;
		MaskedTextBox mskMotor;
		Label lblMotor;
		RadioButton rbtChassiRemarcado;
		RadioButton rbtChassiOriginal;
		RadioButton rbtMotorSubstituido;
		MaskedTextBox mskLacre;
		Label lblLacre;
		MaskedTextBox mskRenavam;
		Label lblRenavam;
		Panel pnlOrigemMotor;
		RadioButton rbtMotorRemarcado;
		RadioButton rbtMotorOriginal;
		Panel pnlOrigemChassi;
		PictureBox picChassi;
		PictureBox picTraseira;
		PictureBox picPanoramica;
		PictureBox picMotor;
		PictureBox picDianteira;
		Button btnAnexarMotor;
		Button btnAnexarChassi;
		Label lblMarcaModelo;
		TabPage tabItensVistoria;
		TextBox txtOS;
		TextBox txtNF;
		Button btnCadastrar;
		BindingSource bsMovimento;
		OpenFileDialog openFileDialog1;
		BindingSource bsInspecao;
		ComboBox cmbMunicipioOrigem;
		Timer timerAlertas;
		ComboBox cmbObservacao;
		ComboBox cmbTipo;
		ComboBox cmbCarrocaria;
		ComboBox cmbCategoriaVeiculo;
		TabPage tabVeiculo;
		Button btnExtra;
		PictureBox picExtra;
		GroupBox grpDestino;
		ComboBox cmbUFDestino;
		ComboBox cmbMunicipioDestino;
		ComboBox cmbUFOrigem;
		GroupBox grpIdentificacao;
		RadioButton rbtChassiVestigioAdulteracao;
		Button btnConsultarBIN;
		RadioButton rbtMotorVestigioAdulteracao;
		NumericUpDownEx nudPBT;
		NumericUpDownEx nudCMT;
		NumericUpDownEx nudPassageiros;
		NumericUpDownEx nudCapacidadeCarga;
		NumericUpDownEx nudPotencia;
		NumericUpDownEx nudCilindradas;
		Label label7;
		NumericUpDownEx nudAnoModelo;
		NumericUpDownEx nudAnoFabricacao;
		ComboBox cmbCor;
		ComboBox cmbCombustivel;
		ComboBox cmbEspecie;
		CheckBox chkPlaqueta;
		CheckBox chkDificilAcesso;
		CheckBox chkRecall;
		Label lblNumeroConsultaBIN;
		Label label9;
		Label label10;
		Button btnSemMotor;
		PlanilhaTeste planilhaTeste1;
		Label lblSelecioneTipoVeiculo;
		NumericUpDownEx nudQuilometragem;
		Label lblAnoModelo;
		Label lblAnoFabricacao;
		Label lblDescricaoFotoExtra;
		TextBox txtDescricaoFotoExtra;
		TextBox txtChatEnvio;
		TextBox txtChat;
		Panel pnlRequisitosAnalise;
		Panel pnlRequisitos;
		Label lblRequisitos;
		Label lblCredenciamentoVencido;
		Label lblValidacaoVeiculo;
		Label lblECVInativa;
		Label lblBloqueado;
		Label lblNaoConformidade;
		Label lblTempoExcedido;
		Panel pnlChat;
		Label lblChat;
		Button btnSalvarLocalmente;
		Button btnAnalisar;
		Label lblTempoRestante;
		TabPage tabAnalises;
		PictureBox pictureBox1;
		Panel panel1;
		GroupBox grpVistoria;
		Label lblResultado;
		Label label13;
		Label lblSituacao;
		Label label11;
		Label lblQtdPreLaudos;
		Label label12;
		Label lblNumeroAnalise;
		Label label3;
		GroupBox grpPreLaudos;
		GroupBox groupBox1;
		PictureBox picAnaliseTraseira;
		Label label14;
		Label lblAnaliseMotor;
		Label lblAnaliseChassi;
		Label lblAnaliseTraseira;
		PictureBox picAnaliseChassi;
		Label label15;
		PictureBox picAnaliseMotor;
		Label label16;
		protected DataGridView gridPreLaudos;
		Label lblResultadoAnaliseMotor;
		Label lblResultadoAnaliseChassi;
		Label lblResultadoAnaliseTraseira;
		Label lblAnalise;
		Label lblInformacoesAnalise;
		Panel pnlAnalise;
		Timer timerAnalise;
		LinkLabel lnkConectar;
		Label lblPanoramica;
		Label lblDianteira;
		Label lblUltimoEmitido;
		Label label2;
		GroupBox grpOrdemServico;
		Button btnOS;
		Label lblUsuarioLogado;
		LinkLabel lnkConsultarTentativas;
		LinkLabel lnkLocalizarMotorChassi;
		PictureBox pctLogoOcchio;
		Timer timerAtualizarAnalise;
		PictureBox picCRLV;
		Button btnAnexarCRLV;
		TextBox txtEmail;
		TableLayoutPanel pnlIdentificacao;
		Label lblIdentificacao;
		Button btnCorrigirPlaca;
		Label label18;
		Label label19;
		TabPage tabChassiMotor;
		TabPage tabFotosOCR;
		TabPage tabFotosExtras;
		PictureBox picTraseiraOCR;
		Label label20;
		Button btnAnexarDianteira;
		Panel pnlAnaliseProcede;
		Button btnReceberAnaliseProcede;
		Button btnEnviarAnaliseProcede;
		Label lblParecerProcede;
		Label lblAnaliseProcede;
		Button btnAnexarHodometro;
		PictureBox picHodometro;
		Label label22;
		PictureBox picPlacaLacre;
		Label label21;
		Button btnAnexarEtiqueta;
		Label label23;
		PictureBox picEtiquetasIdentificacao;
		Button btnAnexarPlacaLacre;
		TextBox txtNumeroEixo;
		Label label26;
		TextBox txtNumeroCarroceria;
		Label label25;
		Label label24;
		TextBox txtNumeroCambio;
		Label label27;
		TabPage tbpVisualizacao;
		WebBrowser wbbVisualizacao;

		#region Dispose

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		public new void Dispose() {
			// Hides the base Dispose with new; it releases the business objects this form owns
			// before the base clean-up runs.
			_movimento?.Dispose();
			_analiseProcede?.Dispose();
			_inspecao?.Dispose();
			_msgValidacaoVeiculo = null;
			_regra?.Dispose();
			_usuarioBiometria?.Dispose();
			_vistoria?.Dispose();
			base.Dispose();
		}

		#endregion

		System.ComponentModel.IContainer components = null;

		#region Construtor

		/// <summary>
		/// The movement must be set before Inicializa, because BindingControles loads and wraps it.
		/// </summary>
		public FormCadastrarLaudo(InspecaoMovelLaudo movimento) {
			InitializeComponent();
			_movimento = movimento;
			Inicializa();
		}

		#endregion

		#region Metodos

		/// <summary>
		/// The order matters: _inspecao exists only after BindingControles, and MostraLegenda,
		/// VerificaTempoExcedido and the Marca check below all read it. Sending starts hidden and
		/// only MostraAlertas can show it again.
		/// </summary>
		void Inicializa() {
			LimpaControles();
			BindingControles();
			MostraLegenda();
			DesabilitaSalvar();
			VerificaTempoExcedido();
			_carregou = true;
			Icon = ZenvaTro.OIC.Controles.Tema.Instancia.Icone;
			btnAnalisar.BackgroundImage = ZenvaTro.OIC.Controles.Tema.Instancia.FundoBotaoLogin;
			btnSalvarLocalmente.BackgroundImage = ZenvaTro.OIC.Controles.Tema.Instancia.FundoBotaoLogin;
			btnCadastrar.BackgroundImage = ZenvaTro.OIC.Controles.Tema.Instancia.FundoBotaoLogin;
			_msgValidacaoVeiculo = string.Empty;
			DesabilitarAnalise();
			// The motor/chassis locator needs a known make and access granted by
			// Programa.ObterPodeAcessarOcchio.
			lnkLocalizarMotorChassi.Visible = _inspecao.Marca != null && Programa.ObterPodeAcessarOcchio();
			btnAnalisar.Visible = Programa.ObterPodeAcessarOcchio();
			btnAnexarDianteira.Visible = Parametro.Instancia.AnexarFotoDianteiraOCR;
			PosicionarCampoMascara(this);
			GeraPlanilhaTeste();
			HabilitarIntegracaoOS();
		}

		/// <summary>
		/// Starts with no inspector shown, so a fingerprint is needed again before the first send.
		/// </summary>
		void LimpaControles() {
			ExecutaMetodo(string.Empty, () => {
				lblUsuarioLogado.Visible = false;
				_usuarioBiometria = null;
				timerAlertas.Start();
			});
		}

		/// <summary>
		/// The binding-source handlers are attached before DataSource is set, so errors from the
		/// first bind already reach them.
		/// </summary>
		void BindingControles() {
			List<BindingSource> bindings = new List<BindingSource>() { bsInspecao, bsMovimento };
			bindings.ForEach(t => {
				t.BindingComplete += bs_BindingComplete;
				t.DataError += bs_DataError;
			});
			_movimento.CarregaObjeto();
			_inspecao = new InspecaoLaudo(_movimento);
			bsInspecao.DataSource = _inspecao;
			bsMovimento.DataSource = _inspecao.InspecaoMovelLaudo;
			// Origin and destination are read from the inspection before the combos are filled,
			// and are applied once the lists exist.
			var origem = _inspecao.Origem;
			var destino = _inspecao.Destino;
			cmbUFOrigem.DataSource = UF.BuscarTodos();
			cmbUFOrigem.ValueMember = "Sigla";
			// The destination list leaves out states with an empty Sigla; the origin list keeps
			// them.
			var ufsBuscadas = UF.BuscarTodos().Where(x => !string.IsNullOrEmpty(x.Sigla)).ToList();
			cmbUFDestino.DataSource = ufsBuscadas;
			cmbUFDestino.ValueMember = "Sigla";
			cmbObservacao.DataSource = Observacao.BuscarTodos();
			cmbObservacao.ValueMember = "Descricao";
			cmbTipo.DataSource = TipoVeiculo.BuscarTodos();
			cmbTipo.ValueMember = "Nome";
			// Each lookup combo gets its list first and then the inspection's current value, so
			// SelectedItem can match an item in the list.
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
			cmbCor.DataSource = Negocio.Cor.BuscarTodos();
			cmbCor.ValueMember = "Nome";
			cmbCor.SelectedItem = _inspecao.Cor;
			// With no origin or destination (an ECV without a municipality), those combos stay as filled.
			if (origem != null) {
				cmbUFOrigem.SelectedItem = origem.UF;
				cmbMunicipioOrigem.SelectedItem = origem;
			}
			if (destino != null) {
				cmbUFDestino.SelectedItem = destino.UF;
				cmbMunicipioDestino.SelectedItem = destino;
			}

			EscreveIdentificacao();
		}

		/// <summary>
		/// Shows the plate when the vehicle is identified by plate, otherwise the chassis; with no
		/// usable plate value the label is empty in plate mode.
		/// </summary>
		void EscreveIdentificacao() {
			var placa = string.Empty;
			var placaLogica = _inspecao.InspecaoMovelLaudo.PlacaLogica;
			if (!string.IsNullOrEmpty(placaLogica) && placaLogica.Valor != null)
				placa = placaLogica.Valor;
			lblIdentificacao.Text = _inspecao.InspecaoMovelLaudo.IdentificadoPorPlaca ? placa : _inspecao.InspecaoMovelLaudo.Chassi.Valor;
		}

		/// <summary>
		/// Cancelling leaves everything unchanged. An invalid plate only flags btnCorrigirPlaca,
		/// with nothing saved. A valid one is normalised through NumeroPlaca, saved on the movement
		/// and copied to the inspection before any plate-dependent step runs.
		/// </summary>
		void CorrigePlaca() {
			var placa = PerguntarPlaca(_inspecao.InspecaoMovelLaudo.PlacaLogica);
			if (placa == null)
				return;
			if (!NumeroPlaca.Validar(placa)) {
				errorProvider1.SetError(btnCorrigirPlaca, "Digite uma placa válida.");
				return;
			}
			// Clears the error left by an earlier invalid attempt.
			errorProvider1.SetError(btnCorrigirPlaca, string.Empty);
			// The movement keeps the corrected plate, so the panel and a reopened report show it too.
			_inspecao.InspecaoMovelLaudo.Placa = new NumeroPlaca(placa).Valor;
			_inspecao.InspecaoMovelLaudo.Salvar();
			_inspecao.Placa = _inspecao.InspecaoMovelLaudo.PlacaLogica;
			// The previous inspection of the corrected plate is brought back; with none, an alert says so
			// and the data typed stays.
			ExecutaMetodo(string.Empty, _inspecao.CopiarInspecaoAnterior);
			MostraLegenda();
			// The bindings are reset before the combos are set again, because combos selected by
			// SelectedItem are not refreshed by ResetBindings.
			bsInspecao.ResetBindings(false);
			bsMovimento.ResetBindings(false);
			cmbTipo.SelectedItem = _inspecao.Tipo;
			cmbCarrocaria.SelectedItem = _inspecao.Carrocaria;
			cmbCategoriaVeiculo.SelectedItem = _inspecao.CategoriaVeiculo;
			cmbCombustivel.SelectedItem = _inspecao.Combustivel;
			cmbEspecie.SelectedItem = _inspecao.Especie;
			cmbCor.SelectedItem = _inspecao.Cor;
			var origem = _inspecao.Origem;
			if (origem != null) {
				cmbUFOrigem.SelectedItem = origem.UF;
				cmbMunicipioOrigem.SelectedItem = origem;
			}
			// The registry checks, the last report and the analysis all depend on the plate.
			VerificaLaudoThread();
			ConsultarUltimoLaudoThread();
			lnkLocalizarMotorChassi.Visible = _inspecao.Marca != null && Programa.ObterPodeAcessarOcchio();
			// The analysis is disabled and then restarted for the new plate.
			DesabilitarAnalise();
			InicializarAnalise(false);
			EscreveIdentificacao();
			// Puts focus on the RENAVAM field, the next field to check after a plate change.
			ActiveControl = mskRenavam;
		}

		/// <summary>Asks for the plate; null when cancelled.</summary>
		string PerguntarPlaca(string placaAtual) {
			// Modal prompt built in code and disposed when the using block ends. It returns the
			// raw upper-cased text of up to 8 characters, and validation is left to the caller.
			using (var form = new Form { Text = "Corrigir placa", FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterParent,
				MinimizeBox = false, MaximizeBox = false, ShowInTaskbar = false, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink }) {
				var txtPlaca = new TextBox { Text = placaAtual, CharacterCasing = CharacterCasing.Upper, MaxLength = 8 };
				var btnOK = new Button { Text = "OK", DialogResult = DialogResult.OK };
				var btnCancelar = new Button { Text = "Cancelar", DialogResult = DialogResult.Cancel };
				var painel = new FlowLayoutPanel { AutoSize = true, Padding = new Padding(6) };
				painel.Controls.AddRange(new Control[] { new Label { Text = "Nova placa:", AutoSize = true, Anchor = AnchorStyles.Left }, txtPlaca, btnOK, btnCancelar });
				form.Controls.Add(painel);
				form.AcceptButton = btnOK;
				form.CancelButton = btnCancelar;
				// Enter and Esc map to OK and Cancel through AcceptButton and CancelButton, so
				// closing the window any other way also returns null.
				return form.ShowDialog(this) == DialogResult.OK ? txtPlaca.Text : null;
			}
		}

		/// <summary>
		/// Reloads a municipality combo for a state and leaves nothing selected; callers set the
		/// municipality afterwards when they have one.
		/// </summary>
		void CarregaMunicipio(string siglaUF, ComboBox cmbMunicipio) {
			var municipios = Municipio.BuscarTodosUF(siglaUF);
			cmbMunicipio.DataSource = municipios;
			cmbMunicipio.ValueMember = "Nome";
			cmbMunicipio.SelectedItem = null;
		}

		/// <summary>
		/// Both panels go back to white unless the data came from a previous inspection, in which
		/// case they take the yellow legend colour and the legend labels are shown.
		/// </summary>
		void MostraLegenda() {
			var cor = Color.White;
			lblFundoAmarelo.Visible = false;
			lblInspecaoAnterior.Visible = false;
			if (_inspecao.CarregouAnterior) {
				lblFundoAmarelo.Visible = true;
				lblInspecaoAnterior.Visible = true;
				cor = lblFundoAmarelo.BackColor;
			}
			ColoreCampos(grpProprietario, cor);
			ColoreCampos(grpInspecao, cor);
		}

		void VerificaTempoExcedido() {
			_excedido = _inspecao.InspecaoMovelLaudo.TempoExcedido(Certificado.ECV);
		}

		#endregion

		#region Validação

		#region Métodos

		/// <summary>
		/// Returns the first Saldo in Retorno, or 0 when Retorno is empty, because FirstOrDefault
		/// on decimal gives 0.
		/// </summary>
		static decimal GetSaldoTaxa(RetornoListarSaldoPorCNPJDTO saldoTaxa)
		{
		    return saldoTaxa.Retorno.Select(s => s.Saldo).FirstOrDefault();
		}

		/// <summary>
		/// Runs on a worker thread. It resets the error state first, so a retry after a plate
		/// correction starts clean. Only NegocioException is turned into a message here.
		/// </summary>
		void VerificaLaudo()
		{
			_processandoValidacaoLaudo = true;
			_erroValidarVeiculo = false;
			_msgValidacaoVeiculo = string.Empty;
			try
			{
				// ValidaVeiculo writes the blocked, non-conformity and processed flags through
				// ref.
				_inspecao.InspecaoMovelLaudo.ValidaVeiculo(ref _naoConforme, ref _bloqueado, ref _processouValidacaoLaudo);
			}
			catch(NegocioException ne)
			{
				_erroValidarVeiculo = true;
				_msgValidacaoVeiculo = ne.Message;
			}
		}

		void VerificaLaudoThread()
		{
			// Besides the work itself, the call gets one callback that marks the validation as
			// failed and one that clears _processandoValidacaoLaudo.
			Paralelo.RodaEmThread(VerificaLaudo, () => { _erroValidarVeiculo = true; },
				() => { _processandoValidacaoLaudo = false; });
		}

		/// <summary>
		/// An invalid plate skips the lookup, so the label is set to an empty string. The label
		/// update is passed to RodaThreadControles because this method is started through
		/// Paralelo.RodaEmThread.
		/// </summary>
		void ConsultarUltimoLaudo()
		{
			var retorno = string.Empty;
			var placa = _inspecao.InspecaoMovelLaudo.PlacaLogica;
		    if (NumeroPlaca.Validar(placa))
			{
				retorno = InspecaoLaudo.ObterUltimoLaudo(placa);
			}
			RodaThreadControles(() => { AlteraRotuloRequisito(lblUltimoEmitido, retorno); });
		}

		void ConsultarUltimoLaudoThread()
		{
			Paralelo.RodaEmThread(ConsultarUltimoLaudo, null, null);
		}

		/// <summary>
		/// Refreshes the requirements panel. Sending stays hidden while any requirement fails, and is
		/// shown only once the vehicle validation has finished.
		/// </summary>
		void MostraAlertas()
		{
			// This can run before binding has created the inspection, so it returns quietly.
			if (_inspecao == null || _inspecao.InspecaoMovelLaudo == null)
				return;

			lblTempoRestante.Text = _inspecao.InspecaoMovelLaudo.TempoRestante(Certificado.ECV);
			VerificaTempoExcedido();
			var suspenso = Orgao.Instancia.Suspenso;
			// Credentials expire at the start of the day after DataValidade: a value of today
			// still counts as valid.
			var vencido = Orgao.Instancia.DataValidade < DateTime.Today;
			// Any failing requirement hides sending. It shows again only when nothing fails, no
			// validation is running and one has completed; otherwise the button keeps its current
			// state.
			if (_bloqueado || _naoConforme || _excedido || suspenso || vencido || _erroValidarVeiculo)
				DesabilitaSalvar();
			else if (!_processandoValidacaoLaudo && _processouValidacaoLaudo)
				HabilitaSalvar();

			AlteraRotuloRequisito(lblTempoExcedido, _excedido ? "Tempo excedido para emissão" : "Tempo hábil para emissão");
			AlteraIconeRequisito(lblTempoExcedido, _excedido);
			lblTempoExcedido.Visible = true;
			AlteraRotuloRequisito(lblECVInativa, suspenso ? "ECV inativa" : "ECV ativa");
			AlteraIconeRequisito(lblECVInativa, suspenso);
			lblECVInativa.Visible = true;
			AlteraRotuloRequisito(lblCredenciamentoVencido, vencido ? "Credenciamento vencido" : "Credenciamento válido");
			AlteraIconeRequisito(lblCredenciamentoVencido, vencido);
			lblCredenciamentoVencido.Visible = true;
			if (_processandoValidacaoLaudo)
			{
				lblValidacaoVeiculo.Visible = true;
				lblValidacaoVeiculo.Text = "Validando veículo (SISCSV)";
				lblValidacaoVeiculo.Image = null;
				lblBloqueado.Visible = false;
				lblNaoConformidade.Visible = false;
			}
			else if (_processouValidacaoLaudo || _erroValidarVeiculo)
			{
				lblValidacaoVeiculo.Visible = true;
				toolTip2.SetToolTip(lblValidacaoVeiculo, _msgValidacaoVeiculo);
				// The registry's own message, when there is one, replaces the generic text.
				AlteraRotuloRequisito(lblValidacaoVeiculo, !string.IsNullOrEmpty(_msgValidacaoVeiculo) ? _msgValidacaoVeiculo :
					_erroValidarVeiculo ? "Erro ao validar veículo" : "Veículo validado");
				AlteraIconeRequisito(lblValidacaoVeiculo, _erroValidarVeiculo);
				// Blocked and non-conformity are shown only from a validation that finished without error.
				if (_processouValidacaoLaudo && !_erroValidarVeiculo)
				{
					AlteraRotuloRequisito(lblBloqueado, _bloqueado ? "Veículo com laudo bloqueado" : "Veículo sem laudo bloqueado");
					AlteraIconeRequisito(lblBloqueado, _bloqueado);
					lblBloqueado.Visible = true;
					AlteraRotuloRequisito(lblNaoConformidade, _naoConforme ? "Veículo reprovado outra ECV" : "Veículo sem reprovação");
					AlteraIconeRequisito(lblNaoConformidade, _naoConforme);
					lblNaoConformidade.Visible = true;
				}
			}
		}

		#endregion

		#endregion

		#region Funcionalidades

		#region OS

		/// <summary>
		/// With OS integration on, the service order cannot be typed and must come from btnOS
		/// (BuscarOS); with it off, the field is typed by hand and the button is hidden.
		/// </summary>
		void HabilitarIntegracaoOS()
		{
			txtOS.Enabled = !Parametro.Instancia.IntegrarOSEmissaoLaudo;
			btnOS.Visible = Parametro.Instancia.IntegrarOSEmissaoLaudo;
		}

		#endregion

		#region Salvar

		void DesabilitaSalvar() {
			btnCadastrar.Visible = false;
		}

		void HabilitaSalvar() {
			btnCadastrar.Visible = true;
		}

		/// <summary>
		/// Passes false for both ValidaFormulario arguments and does not send anything; a
		/// successful save closes the form.
		/// </summary>
		void SalvarLocalmente() {
			if (ValidaFormulario(false, false)) {
				_inspecao.SalvarLocalmente();
				Dialogo.MostraInformacao("Laudo salvo localmente com sucesso!");
				Close();
			}
		}

		/// <summary>
		/// Sends the report to the SISCSV registry signed by the inspector's fingerprint, then saves and
		/// opens its PDF. The fingerprint is asked only after the form and the analysis pass.
		/// </summary>
		void SalvarZALDENEX() {
			// Fails fast in this order: form, analysis, fingerprint. Each later check runs only
			// after the earlier one passes, so the fingerprint reader opens only when everything
			// else is ready.
			if (!ValidaFormulario(true, true) || !ConcluiuAnalise() || !ValidarUsuario())
				return;
			// Set only after SalvarUGC returns inside ExecutaMetodo, so the PDFs are exported and
			// the form closes only after a completed send.
			var enviado = false;
			ExecutaMetodo("Enviando vistoria para o SISCSV", () => {
				_inspecao.Vistoriador = _usuarioBiometria;
				_inspecao.SalvarUGC();
				enviado = true;
			});
			// Runs whether or not the send completed.
			FinalizarAnalise();
			if (enviado) {
				SalvarLaudo();
				Close();
			}
		}

		/// <summary>
		/// Returns false when no user was read or the user has no NumeroDENATRAN. On success the
		/// inspector's name goes into the label that LimpaControles hid.
		/// </summary>
		bool ValidarUsuario() {
			// The fingerprint is read once per screen; later sends reuse the same inspector.
			if (_usuarioBiometria == null)
				using (var formBiometria = FormBiometria.FormBiometriaVistoriador()) {
					formBiometria.ShowDialog();
					_usuarioBiometria = formBiometria.Usuario;
				}
			if (_usuarioBiometria == null || _usuarioBiometria.NumeroDENATRAN == null)
				return false;
			AlteraRotuloRequisito(lblUsuarioLogado, _usuarioBiometria.Nome);
			lblUsuarioLogado.Visible = true;
			return true;
		}

		/// <summary>The report is already issued here, so a failure only tells where to print it from.</summary>
		void SalvarLaudo() {
			// If the folder chooser returns nothing, the report stays issued and no file is
			// written.
			var pasta = ObterCaminhoSalvarCertificado("Escolha a pasta para salvar o laudo.");
			if (string.IsNullOrEmpty(pasta))
				return;
			var numero = _inspecao.NumeroLaudo;
			// A missing check digit is passed as 0.
			var digito = _inspecao.DigitoVerificador.GetValueOrDefault();
			try {
				// For report 123 the files are LaudoSISCSV123.pdf and LaudoSISCSV123-Anexo.pdf in
				// the chosen folder.
				var caminho = Path.Combine(pasta, "LaudoSISCSV" + numero + ".pdf");
				Adobe.Exportar(caminho, InspecaoLaudo.ObterLaudo(numero, digito));
				// The annex is written only when the parameter asks for it and the report has one.
				var anexo = Parametro.Instancia.ImprimirAnexoLaudoSISCSV ? InspecaoLaudo.ObterAnexoLaudo(numero, digito) : null;
				var caminhoAnexo = Path.Combine(pasta, string.Format("LaudoSISCSV{0}-Anexo.pdf", numero));
				if (anexo != null)
					Adobe.Exportar(caminhoAnexo, anexo);
				Adobe.Abrir(caminho);
				if (anexo != null)
					Adobe.Abrir(caminhoAnexo);
			}
			catch {
				// Any failure in export or open ends up here, including one after the main PDF is
				// already written.
				Dialogo.MostraAlerta("Erro na visualização do laudo. Para imprimir, acesse o menu Consultas > Consultar Laudo.");
			}
		}

		#endregion

		#region Anexar

		/// <summary>
		/// Returns null when the dialog is cancelled or the file is gone; a file that cannot be
		/// read as an image raises a NegocioException with a message for the user.
		/// </summary>
		Image AnexarImagem(string tipo) {
			openFileDialog1.Filter = "(Jpeg Files)| *.jpg; *.jpeg";
			openFileDialog1.Title = "Selecione um arquivo JPG para a imagem " + tipo;
			if (openFileDialog1.ShowDialog() == DialogResult.OK && File.Exists(openFileDialog1.FileName)) {
				try {
					return Image.FromFile(openFileDialog1.FileName);
				}
				catch {
					throw new NegocioException("Não foi possível carregar a imagem. Tente outro arquivo.");
				}
			}
			return null;
		}

		/// <summary>
		/// Nothing changes when no image was chosen; otherwise the photo is stored on the movement
		/// under the category, and the movement binding is reset so bound controls show it.
		/// </summary>
		void AnexarFoto(string tipo, TipoCategoriaFoto categoria) {
			var image = AnexarImagem(tipo);
			if (image != null) {
				_inspecao.InspecaoMovelLaudo.AnexarFoto(categoria, image);
				bsMovimento.ResetBindings(false);
			}
		}

		/// <summary>
		/// Attaches the stock "no engine" image from Parametro under MotorAusente instead of asking
		/// for a file; when that image is null, nothing happens.
		/// </summary>
		void AnexaFotoSemMotor()
		{
			var image = Parametro.FotoSemMotor;
			if (image != null)
			{
				_inspecao.InspecaoMovelLaudo.AnexarFoto(TipoCategoriaFoto.MotorAusente, image);
				bsMovimento.ResetBindings(false);
			}
		}

		/// <summary>
		/// The viewer is modal, so the screen waits until it is closed.
		/// </summary>
		void ZoomFoto(string legenda, Image imagem) {
			new FormImagem(legenda, imagem).ShowDialog();
		}

		#endregion

		#region OS

		/// <summary>
		/// Needs a plate. The new-order form is used only when payment after issue is enabled and
		/// no order was found, including when the query failed and left dados null. In every other
		/// case the list form opens, even if the list is empty.
		/// </summary>
		void BuscarOS() {
			if (string.IsNullOrEmpty(_inspecao.InspecaoMovelLaudo.PlacaLogica)) {
				Dialogo.MostraAlerta("Infome uma placa válida!");
				return;
			}
			List<OrdemServico> dados = null;
			ExecutaMetodo("Consultando ordens de serviço do veículo",
				() => { dados = OrdemServico.ListarOrdemServicoVeiculo(_inspecao.InspecaoMovelLaudo.PlacaLogica); });
			OrdemServico os = null;
			if (Parametro.Instancia.PagarOSAposEmissaoLaudo && (dados == null || !dados.Any())) {
				var formNovaOs = new FormNovaOS(_inspecao.InspecaoMovelLaudo.PlacaLogica);
				formNovaOs.ShowDialog();
				if (formNovaOs.DialogResult == DialogResult.OK)
					os = formNovaOs.Saida;
			}
			else {
				var form = new FormOrdemServico(dados, _inspecao.InspecaoMovelLaudo.PlacaLogica, null, Certificado.ECV);
				form.ShowDialog();
				if (form.DialogResult == DialogResult.OK)
					os = form.Saida;
			}
			// Cancelling either dialog leaves the inspection unchanged, but focus still moves to
			// the invoice field.
			if (os != null) {
				_inspecao.CopiarOrdemServico(os);
				bsInspecao.ResetBindings(false);
			}
			ActiveControl = txtNF;
		}

		#endregion

		#region Observação

		/// <summary>
		/// Appends the selected text on a new line. For example, 995 existing characters + 2 for
		/// the Windows newline + 10 new gives 1007, which is over 1000, so the alert is shown and
		/// the observation stays as it was.
		/// </summary>
		void AcrescentarObservacao() {
			// Skips the changes fired while the list is being filled.
			if (!_carregou || cmbObservacao.SelectedIndex < 0)
				return;
			var observacao = string.IsNullOrEmpty(_inspecao.Observacao) ? cmbObservacao.SelectedValue.ToString()
				: _inspecao.Observacao + Environment.NewLine + cmbObservacao.SelectedValue;
			if (observacao.Length > 1000)
				Dialogo.MostraAlerta("A observação deve conter no máximo 1000 caracteres.");
			else {
				_inspecao.Observacao = observacao;
				bsInspecao.ResetBindings(false);
			}
		}

		#endregion

		#region Proprietario

		/// <summary>
		/// Opens the customer search pre-filled with the most specific data typed: CPF first, then
		/// CNPJ, then name only, then empty.
		/// </summary>
		void BuscaDadosProprietario() {
			FormCliente formCliente;
			if (!string.IsNullOrEmpty(mskCPF.Text))
				formCliente = new FormCliente(txtProprietario.Text, mskCPF.Text, null);
			else if (!string.IsNullOrEmpty(mskCNPJ.Text))
				formCliente = new FormCliente(txtProprietario.Text, null, mskCNPJ.Text);
			else if (!string.IsNullOrEmpty(txtProprietario.Text))
				formCliente = new FormCliente(txtProprietario.Text, null, null);
			else
				formCliente = new FormCliente();
			formCliente.ShowDialog();
			if (formCliente.DialogResult == DialogResult.OK) {
				// The chosen customer is copied into the inspection before the origin combos are
				// set, because they read Origem from it.
				_inspecao.CopiarCliente(formCliente.Cliente);
				bsInspecao.ResetBindings(false);
				var origem = _inspecao.Origem;
				// A customer whose municipality is not registered leaves Origem null; the rest of
				// the customer's data is shown all the same.
				if (origem != null) {
					cmbUFOrigem.SelectedItem = origem.UF;
					// Municipalities are reloaded for the customer's state before selecting, so
					// the item is in the list.
					CarregaMunicipio(origem.UF.Sigla, cmbMunicipioOrigem);
					cmbMunicipioOrigem.SelectedItem = origem;
					ActiveControl = cmbUFDestino;
				}
				else
					Dialogo.MostraAlerta("Município não cadastrado!");
			}
		}

		/// <summary>
		/// A cancel, or an OK without an address, changes nothing.
		/// </summary>
		void BuscaDadosCEP() {
			var formConsultaCEP = new FormConsultaCEP(mskCEP.Text);
			formConsultaCEP.ShowDialog();
			if (formConsultaCEP.DialogResult == DialogResult.OK && formConsultaCEP.Logradouro != null) {
				_inspecao.CopiarCEP(formConsultaCEP.Logradouro, formConsultaCEP.ManterEndereco);
				// When the existing address is kept, focus jumps to the phone; otherwise it goes
				// to the address, with the caret placed after the text.
				var control = (Control)(formConsultaCEP.ManterEndereco ? mskTelefone : txtEndereco);
				ActiveControl = control;
				if (control is TextBox textbox)
					textbox.Select(control.Text.Length, 0);
				bsInspecao.ResetBindings(false);
				// Selecting the CEP's state reloads its municipalities (cmbUFOrigem_SelectedIndexChanged).
				cmbUFOrigem.SelectedItem = _inspecao.UF;
				cmbMunicipioOrigem.SelectedItem = _inspecao.Origem;
			}
		}

		#endregion

		#endregion
	}
}
