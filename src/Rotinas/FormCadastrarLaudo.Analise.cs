/*
 * Holds the validation, vehicle lookup, test-sheet and remote analysis logic of the report form,
 * plus the event handlers that route control events into these helpers and into form methods kept
 * in other parts of the class. The validators read the bound `_inspecao`, mark each faulty control
 * on `errorProvider1` and return false if any check failed. `InicializarAnalise` picks one of two
 * analysis paths from permission flags on `Programa`. One path loads `_regra` and `_vistoria`,
 * whose callbacks `AtualizarSituacaoAnalise` and `EscreveMensagemChat` refresh the chat, grid and
 * labels while `timerAtualizarAnalise` runs. The other path uses `_analiseProcede`.
 * `ConcluiuAnalise` decides before emission whether the report may go on, and `FinalizarAnalise`
 * records the report's situation afterwards.
 */
using System;
using ZenvaTro.OIC.Controles.Dialogos;
using ZenvaTro.OIC.Controles.Formularios.Consultas;
using ZenvaTro.OIC.Controles.Formularios.Rotinas;

using ZenvaTro.OIC.Negocio;
using UGC.Comum.Negocio.Dominio;
using System.Windows.Forms;
using ZenvaTro.OIC.Negocio.Enums;
using ZenvaTro.OIC.Uteis;
using ZenvaTro.OIC.Uteis.exception;
using ZenvaTro.OIC.Controles.Formularios;
using ZenvaTro.OIC.Controles;
using System.Drawing;

namespace ZenvaTro.OIC.CertificadosECV.Rotinas
{
    public partial class FormCadastrarLaudo : FormConfiguracao
    {
		#region Métodos

        /// <summary>
        /// Has two checks. A destination municipality must be selected, both on the bound object
        /// and in the combo. Once it is, at least one of the origin and destination municipalities
        /// must belong to `Orgao.Instancia.Municipios`.
        /// </summary>
        bool ValidarProprietarioDestino()
        {
            bool valida = true;

            if (_inspecao.Destino == null || cmbMunicipioDestino.SelectedItem == null)
            {
                valida = false;
                errorProvider1.SetError(cmbMunicipioDestino, "Selecione o município de destino.");
            }

            if (cmbMunicipioDestino.SelectedItem != null && _inspecao.Destino != null)
            {

                // Fails only when both municipalities are outside the list. For example, an origin
                // inside the list with a destination outside it passes, and both outside marks
                // both combos with the same message.
                if ((!Orgao.Instancia.Municipios.Contains((Municipio)cmbMunicipioOrigem.SelectedItem)) && (!Orgao.Instancia.Municipios.Contains((Municipio)cmbMunicipioDestino.SelectedItem)))
                {
                    valida = false;
                    errorProvider1.SetError(cmbMunicipioOrigem, "Município do proprietário ou de destino deve pertencer a circunscrição da ECV.");
                    errorProvider1.SetError(cmbMunicipioDestino, "Município do proprietário ou de destino deve pertencer a circunscrição da ECV.");
                }
            }
            
            return valida;
        }

        /// <summary>
        /// Runs every check instead of stopping at the first failure, so all faulty fields are
        /// marked at once. The result is false if any single check set `valida` to false.
        /// </summary>
        bool ValidarProprietarioAtual()
        {
            bool valida = true;

            if (string.IsNullOrEmpty(_inspecao.Proprietario))
            {
                valida = false;
                errorProvider1.SetError(txtProprietario, "Digite o proprietário.");
            }

            // `&&` binds tighter than `||`, so this reads as "both CPF and CNPJ filled" or "both
            // empty". Exactly one of the two must be given. Only the one that is filled is then
            // checked by its own validator in the branches below.
            if (!string.IsNullOrEmpty(_inspecao.CPF) && !string.IsNullOrEmpty(_inspecao.CNPJ) 
                || (string.IsNullOrEmpty(_inspecao.CPF) && string.IsNullOrEmpty(_inspecao.CNPJ)))
            {
                valida = false;
                errorProvider1.SetError(mskCNPJ, "Digite obrigatoriamente o CPF ou o CNPJ!");
            }
            else if (!string.IsNullOrEmpty(_inspecao.CPF))
            {
                if (!NumeroCPF.Validar(_inspecao.CPF))
                {
                    valida = false;
                    errorProvider1.SetError(mskCPF, "Digite um CPF válido.");
                }
            }
            else if (!string.IsNullOrEmpty(_inspecao.CNPJ))
            {
                if (!NumeroCNPJ.Validar(_inspecao.CNPJ))
                {
                    valida = false;
                    errorProvider1.SetError(mskCNPJ, "Digite um CNPJ válido.");
                }
            }

            // The null test short-circuits before `Length` is read. The CEP must be exactly 8
            // characters, so 7 or 9 characters both fail.
            if ((string.IsNullOrEmpty(_inspecao.CEP)) || (!(_inspecao.CEP.Length == 8)))
            {
                valida = false;
                errorProvider1.SetError(mskCEP, "Digite um CEP com 8 dígitos.");
            }

            if (string.IsNullOrEmpty(_inspecao.Endereco))
            {
                valida = false;
                errorProvider1.SetError(txtEndereco, "Digite o endereço.");
            }

            if (_inspecao.Origem == null || cmbMunicipioOrigem.SelectedItem == null)
            {
                valida = false;
                errorProvider1.SetError(cmbMunicipioOrigem, "Selecione o município do proprietário.");
            }

            // The phone is optional. Null or whitespace-only values skip validation, and only a
            // non-blank value must pass `NumeroTelefone.Validar`.
            if (_inspecao.Telefone != null)
                if (!string.IsNullOrEmpty(_inspecao.Telefone.Trim()))
                    if (!UGC.Comum.Negocio.Dominio.NumeroTelefone.Validar(_inspecao.Telefone))
                    {
                        valida = false;
                        errorProvider1.SetError(mskTelefone, "Digite um telefone válido com no mínimo 10 dígitos");
                    }

            // The e-mail field may hold several addresses separated by ';'. Each piece is
            // validated on its own, and any failing piece marks `txtEmail`. The same message is
            // set again for each further bad piece.
            if (!string.IsNullOrEmpty(_inspecao.Email))
            {
                var emailsDividos = _inspecao.Email.Split(';');
                foreach (string email in emailsDividos)
                {
                    if (!UGC.Comum.Negocio.Dominio.EnderecoEmail.Validar(email))
                    {
                        valida = false;
                        errorProvider1.SetError(txtEmail, "Digite um endereço de e-mail válido.");
                    }
                }
            }
            return valida;
        }

        /// <summary>
        /// Called from the Load handler so the user starts typing in the RENAVAM box.
        /// </summary>
        void FocarPrimeiroCampo()
        {
            ActiveControl = mskRenavam;
        }

        /// <summary>
        /// The RENAVAM must be valid before any lookup. On failure the method alerts, refocuses the
        /// RENAVAM box and returns without calling `ExecutaMetodo`.
        /// </summary>
        void NovaConsultaBIN()
        {
            if (!UGC.Comum.Negocio.Dominio.NumeroRENAVAM.Validar(_inspecao.Renavam))
            {
                Dialogo.MostraAlerta("Digite o número do RENAVAM!");
                ActiveControl = mskRenavam;
                return;
            }
            ExecutaMetodo("Consultando dados do veículo na BIN", () =>
            {
                _inspecao.CopiarBIN();
                // `ResetBindings(true)` tells the bound controls that the metadata changed, so
                // they re-read every property of `_inspecao` after `CopiarBIN` overwrote it.
                bsInspecao.ResetBindings(true);
                // The link that opens `FormConsultaLocalizacao` appears only when
                // `Programa.ObterPodeAcessarOcchio` allows it.
                lnkLocalizarMotorChassi.Visible = Programa.ObterPodeAcessarOcchio();
                ActiveControl = cmbEspecie;
            });
        }

        /// <summary>
        /// Runs when the inspection-items tab is entered. With no vehicle type the sheet is hidden.
        /// Otherwise the sheet is shown and loaded with the type and any conditions already marked.
        /// </summary>
        void GeraPlanilhaTeste()
        {
            if (_inspecao.Tipo != null)
            {
                planilhaTeste1.Visible = true;

                // Marked conditions are discarded when the type's group changes. For example, a
                // sheet last built for group code 1 and a current type of group 2 set `Condicoes`
                // to null. On the first visit `TipoDeVeiculo` is still null, so existing
                // conditions are kept.
                if (planilhaTeste1.TipoDeVeiculo != null && planilhaTeste1.TipoDeVeiculo.Grupo.Codigo != _inspecao.Tipo.Grupo.Codigo)
                {
                    _inspecao.Condicoes = null;
                }

                // The type is set before `CondicoesMarcadas`, so the conditions are applied to the
                // tree of the current type.
                planilhaTeste1.TipoDeVeiculo = _inspecao.Tipo;

                if (_inspecao.Condicoes != null)
                {
                    planilhaTeste1.CondicoesMarcadas = _inspecao.Condicoes;

                    planilhaTeste1.ColoreArvore();
                    planilhaTeste1.MostraLegenda();
                }
            }
            else
                planilhaTeste1.Visible = false;
        }

        /// <summary>
        /// `NumeroConsultaBIN` is nullable. A null value means no BIN lookup was made, so the
        /// dialog opens only when there is a number to pass as `int`.
        /// </summary>
        void ConsultaTentativas()
        {
            if (_inspecao.NumeroConsultaBIN != null)
            {
                FormTentativasConsultaBIN formTentativasConsultaBIN = new FormTentativasConsultaBIN((int)_inspecao.NumeroConsultaBIN);
                formTentativasConsultaBIN.ShowDialog();
            }
            else 
            {
                Dialogo.MostraAlerta("Consulta à BIN não foi realizada.");
            }
        }

        /// <summary>
        /// Opens the location lookup pre-filled with the code and name of the brand currently on
        /// `_inspecao`.
        /// </summary>
        void LocalizarMotorChassi()
        {
            FormConsultaLocalizacao formConsultaLocalizacao = new FormConsultaLocalizacao();
            formConsultaLocalizacao.Codigo = _inspecao.Marca.Codigo;
            formConsultaLocalizacao.Nome = _inspecao.Marca.Nome;
            formConsultaLocalizacao.ShowDialog();
        }

        /// <summary>
        /// Passed as the message callback to `AnaliseProcede.ObterAnaliseVeiculoProcede`. Besides
        /// showing the opinion text, it clears every error mark on the form.
        /// </summary>
        void EscreverAnaliseProcede(string msg)
        {
            lblParecerProcede.Text = msg;
            errorProvider1.Clear();
        }

        /// <summary>
        /// Adds the analysis tab back, shows the chat panel and hides the reconnect link and logo.
        /// This is the counterpart of `DesabilitarAnalise`, which removes the tab again.
        /// </summary>
        void HabilitarAnalise()
        {
            tabControl1.TabPages.Add(tabAnalises);
            pnlChat.Visible = true;
            lnkConectar.Visible = false;
            lblAnalise.Visible = true;
            pctLogoOcchio.Visible = false;
        }

        /// <summary>
        /// Stops the refresh timer first, so no further ticks run once the chat and tab are gone.
        /// The layout then follows the permission flags: the logo branch, the opinion-only branch,
        /// or neither, where the requirements panel takes all the space.
        /// </summary>
        void DesabilitarAnalise()
        {
            timerAtualizarAnalise.Stop();
            pnlChat.Visible = false;
            lnkConectar.Visible = false;
            tabControl1.TabPages.Remove(tabAnalises);

            if (Programa.ObterPodeAcessarOcchio())
            {
                // The logo replaces the analysis label only when no `_vistoria` exists.
                // `InterromperAnalise` calls this method before it clears `_vistoria`, so in that
                // case the label stays.
                if (_vistoria == null)
                {
                    lblAnalise.Visible = false;
                    pctLogoOcchio.Visible = true;
                }
                pnlAnaliseProcede.Visible = false;
            }
            else if (Programa.ObterPodeAnalisarProcede())
            {
                pnlAnalise.Visible = false;
            }
            else
            {
                pnlAnalise.Visible = false;
                pnlAnaliseProcede.Visible = false;
                pnlRequisitos.Dock = DockStyle.Fill;
            }
        }

        /// <summary>
        /// `habilitarReiniciar` only matters on failure. When it is true, as from
        /// `ReiniciarAnalise`, the reconnect link is offered. When it is false, a fixed promotional
        /// text replaces the label after a 10-second delay.
        /// </summary>
        void InicializarAnalise(bool habilitarReiniciar)
        {
            if (Programa.ObterPodeAcessarOcchio())
            {
                try
                {
                    // If `ObterRegra` returns null, nothing is enabled and no exception is raised,
                    // so the analysis UI stays as it was.
                    _regra = RegraAnalise.ObterRegra();
                    if (_regra != null)
                    {
                        HabilitarAnalise();
                        lblInformacoesAnalise.Text = "Nenhum pré-laudo enviado!";
                        lblInformacoesAnalise.TextAlign = ContentAlignment.TopLeft;
                        lblInformacoesAnalise.Cursor = Cursors.Default;
                        toolTip2.SetToolTip(lblInformacoesAnalise, string.Empty);
                        LimpaDadosAnalise();

                        // The vehicle's plate and the two UI callbacks are handed to
                        // `ObterVistoria`. Only then does the refresh timer start, so ticks never
                        // run without a `_vistoria`.
                        _vistoria = Negocio.Vistoria.ObterVistoria(_inspecao.Placa, AtualizarSituacaoAnalise, EscreveMensagemChat);
                        timerAtualizarAnalise.Start();
                    }   
                }
                catch 
                {
                    // HabilitarAnalise may have run: the chat panel goes, as with no analysis.
                    DesabilitarAnalise();
                    lblInformacoesAnalise.Text = "Falha ao acessar o serviço de análise de laudos.";
                    lblInformacoesAnalise.TextAlign = ContentAlignment.TopLeft;
                    lblInformacoesAnalise.Cursor = Cursors.Default;
                    toolTip2.SetToolTip(lblInformacoesAnalise, string.Empty);
                    if (habilitarReiniciar)
                    {
                        lnkConectar.Visible = true;
                        lblAnalise.Visible = true;
                        pctLogoOcchio.Visible = false;
                    }
                    else
                        Paralelo.RodaEmThread(() =>
                        {
                            System.Threading.Thread.Sleep(10000);

                            RodaThreadControles(() =>
                            {
                                lblAnalise.Visible = false;
                                lblInformacoesAnalise.Text = "A VISTORIA É SUA\r\nA GARANTIA É NOSSA\r\n\r\nSUPORTE TÉCNICO ONLINE\r\nRETORNO EM MENOS DE 120seg\r\n\r\nEXPERIMENTE\r\nSOLICITE O TESTE\r\nÉ GRÁTIS\r\n\r\ncomercial@analise-laudos.example";
                                lblInformacoesAnalise.TextAlign = ContentAlignment.MiddleCenter;
                                lblInformacoesAnalise.Cursor = Cursors.Hand;
                                toolTip2.SetToolTip(lblInformacoesAnalise, "Saiba mais");
                            });

                        });
                }
            }
            else if (Programa.ObterPodeAnalisarProcede())
            {
                // In this path the send button is enabled only when no report has been sent
                // (`CodigoLaudo` 0) or the last one already has an opinion. For example,
                // `CodigoLaudo` 15 with a null `DataHoraParecer` leaves it disabled until
                // `ObterParecerProcede` receives the opinion.
                _analiseProcede = AnaliseProcede.ObterAnaliseVeiculoProcede(_inspecao.Placa, EscreverAnaliseProcede);
                btnEnviarAnaliseProcede.Visible = true;
                btnReceberAnaliseProcede.Visible = true;
                btnEnviarAnaliseProcede.Enabled = (_analiseProcede.CodigoLaudo == 0 || _analiseProcede.DataHoraParecer != null);
            }
        }

        /// <summary>
        /// Clearing `_vistoria` makes `ConcluiuAnalise` skip all analysis checks and return true,
        /// so a broken service does not hold up emission. The reconnect link lets the user retry
        /// through `ReiniciarAnalise`.
        /// </summary>
        void InterromperAnalise()
        {
            DesabilitarAnalise();
            _vistoria = null;
            lblInformacoesAnalise.Text = "Erro no serviço de análise de laudos.";
            lnkConectar.Visible = true;
        }

        void ReiniciarAnalise()
        {
            lnkConectar.Visible = false;
            lblInformacoesAnalise.Text = "Conectando ...";
            // `DoEvents` lets "Conectando ..." paint before `InicializarAnalise` blocks the UI
            // thread while it contacts the service.
            Application.DoEvents();
            InicializarAnalise(true);
        }

        /// <summary>
        /// True means emission may go on and false means hold. It returns true when there is no
        /// analysis, when the service reports it is unavailable, or after any exception. Business
        /// exceptions are shown to the user, and all others are dropped.
        /// </summary>
        bool ConcluiuAnalise()
        {
            if (_vistoria != null && _regra != null)
            {
                try
                {
                    if (Negocio.Vistoria.ObterDisponibilidade())
                    {
                        // A `Codigo` of 0 means no pre-report has been sent for this vistoria yet,
                        // so this is the only point where one is offered or sent automatically.
                        if (_vistoria.Codigo == 0)
                        {
                            // The test is `(PerguntarEnvioAnalise && user says yes) ||
                            // AnalisarTodos`. With both flags true the question is still asked,
                            // but a "no" sends anyway. With only `AnalisarTodos` true, the
                            // pre-report is sent without asking.
                            if (((_regra.PerguntarEnvioAnalise) && Dialogo.MostraPergunta("Deseja enviar laudo para análise?")) || _regra.AnalisarTodos)
                            {
                                // `BloquearEmissao` is passed as `mostrarInformacao`. When
                                // emission is blocked the "created" notice comes from
                                // `AnalisarPreLaudo`. Otherwise the question below carries that
                                // news, and a "yes" holds emission so the user can wait.
                                AnalisarPreLaudo(_regra.BloquearEmissao);
                                if (!_regra.BloquearEmissao && Dialogo.MostraPergunta("Pré-laudo criado com sucesso! Deseja aguardar o resultado da análise?"))
                                    return false;
                            }
                        }
                        // A pre-report that was sent (`Codigo` not 0) but not yet decided
                        // (`Aprovado` null) holds emission only if the rule blocks it. An approved
                        // or rejected result lets emission go on either way.
                        if (_vistoria == null || (_vistoria.Codigo != 0 && _vistoria.Aprovado == null))
                            if (_regra.BloquearEmissao)
                            {
                                Dialogo.MostraAlerta("Por favor aguarde a análise do laudo!");
                                return false; 
                            }
                    }
                }
                catch (NegocioException ne)
                {
                    Dialogo.MostraAlerta(ne.Message);
                }
                catch { }
            }
            return true;
        }

        /// <summary>
        /// Acts only when a pre-report analysis exists, passing the inspection's situation as an
        /// `int` to `SalvarDENATRAN`. Failures are alerted, and non-business ones are also logged.
        /// None are rethrown, so the caller continues.
        /// </summary>
        void FinalizarAnalise()
        {
            ExecutaMetodo("Finalizando análise do laudo", () =>
            {
                if (_vistoria != null && _vistoria.Codigo != 0)
                {
                    try
                    {
                        _vistoria.SalvarDENATRAN((int)_inspecao.Situacao);

                    }
                    catch (NegocioException ne)
                    {
                        Dialogo.MostraAlerta(ne.Message);
                    }
                    catch (Exception ex)
                    {
                        Dialogo.MostraAlerta("Erro ao finalizar análise do laudo");
                        LogClass.Escreve(ex.ToString());
                    }
                }

            });
        }

        /// <summary>
        /// `pnlChat.Visible` serves as the sign that analysis is active, since only
        /// `HabilitarAnalise` shows it. Without it, the `FormOcchio` dialog opens instead of
        /// sending.
        /// </summary>
        void AnalisarPreLaudo(bool mostrarInformacao)
        {
            if (pnlChat.Visible)
            {
                if (!NumeroPlaca.Validar(_inspecao.Placa))
                {
                    Dialogo.MostraAlerta("Digite uma placa válida.");
                    return;
                }

                // Old error marks are cleared before sending, so only fresh problems stay marked.
                errorProvider1.Clear();
                _vistoria.Analisar(_inspecao);
                if (mostrarInformacao)Dialogo.MostraInformacao("Pré-laudo criado com sucesso! Aguarde a resposta do analista.");
            }
            else
                new FormOcchio().ShowDialog();
        }

        /// <summary>
        /// An invalid plate alerts the user. Empty chat text just returns false with no message, so
        /// pressing Enter on an empty box does nothing.
        /// </summary>
        bool ValidaMensagemChat()
        {
            if (!NumeroPlaca.Validar(_inspecao.Placa))
            {
                Dialogo.MostraAlerta("Digite uma placa válida.");
                return false;
            }

            return !string.IsNullOrEmpty(txtChatEnvio.Text);
        }

        void EscreveMensagemChat(string mensagem)
        {
            // Each message is followed by a blank line. Selecting all and scrolling to the caret
            // moves the view to the newest text.
            txtChat.Text += mensagem + Environment.NewLine + Environment.NewLine;
            txtChat.SelectAll();
            txtChat.ScrollToCaret();
        }

        /// <summary>
        /// Callback given to `ObterVistoria`. The button is enabled, captioned and given a
        /// background image only while a new pre-report may be sent. Otherwise it shows the waiting
        /// caption with no image.
        /// </summary>
        void AtualizarSituacaoAnalise(Negocio.Vistoria vistoriaAnalise, string mensagem, bool podeEnviarPreLaudo)
        {
            lblInformacoesAnalise.Text = mensagem;
            btnAnalisar.Enabled = podeEnviarPreLaudo;
            btnAnalisar.Text = podeEnviarPreLaudo ? "Analisar Pré-Laudo" : "Aguardando Análise";
            btnAnalisar.BackgroundImage = podeEnviarPreLaudo ? Tema.Instancia.FundoBotaoLogin : null;
            CarregarDadosAnalise(vistoriaAnalise);
        }

        void ColoreLabelResultadoAnalise(Label label, bool? aprovado)
        {
            // A null result shows black, true shows green and false shows red.
            label.ForeColor = aprovado == null ? Color.Black : (bool)aprovado ? Color.Green : Color.Red;
        }

        void CarregarDadosAnalise(Negocio.Vistoria vistoriaAnalise)
        {
            lblNumeroAnalise.Text = vistoriaAnalise.Codigo.ToString();
            lblQtdPreLaudos.Text = vistoriaAnalise.PreLaudos.Count.ToString();
            // The situation text is looked up by the indexer of `SituacoesAnaliseVistoria` only
            // when at least one pre-report exists. With zero pre-reports it stays blank.
            lblSituacao.Text = vistoriaAnalise.PreLaudos.Count > 0 ? Enums.SituacoesAnaliseVistoria()[vistoriaAnalise.Situacao] : string.Empty;
            AlteraRotuloRequisito(lblResultado, vistoriaAnalise.Resultado);
            AlteraIconeRequisito(lblResultado, vistoriaAnalise.Aprovado);
            ColoreLabelResultadoAnalise(lblResultado, vistoriaAnalise.Aprovado);

            // Clearing the source and the columns before rebinding makes the grid regenerate its
            // columns from `PreLaudosCabecalho`. The headers below are set by position, so the
            // first three columns are taken as number, date/time and analysed.
            gridPreLaudos.DataSource = null;
            gridPreLaudos.Columns.Clear();
            gridPreLaudos.AutoSize = true;
            gridPreLaudos.DataSource = vistoriaAnalise.PreLaudosCabecalho;

            gridPreLaudos.Columns[0].HeaderText = "Número";
            gridPreLaudos.Columns[1].HeaderText = "Data/Hora";
            gridPreLaudos.Columns[2].HeaderText = "Analisado";
        }

        /// <summary>
        /// Reads the pre-report code from column 0 of the current row, the "Número" column, then
        /// loads that pre-report's photos, evaluations and per-part results. A row whose code is
        /// not found by `ObterPreLaudo` leaves the panel unchanged.
        /// </summary>
        void CarregarFotosAnalise()
        {
            if (_vistoria != null && gridPreLaudos.CurrentRow != null)
            {
                int codigo = int.Parse(gridPreLaudos[0, gridPreLaudos.CurrentRow.Index].Value.ToString());
                PreLaudo preLaudo = _vistoria.ObterPreLaudo(codigo);
                if (preLaudo != null)
                {
                    picAnaliseTraseira.Image = Imagem.BytesToImage(preLaudo.FotoTraseira);
                    picAnaliseChassi.Image = Imagem.BytesToImage(preLaudo.FotoChassi);
                    picAnaliseMotor.Image = Imagem.BytesToImage(preLaudo.FotoMotor);
                    // Each part's evaluation list is joined with line breaks, so every evaluation
                    // shows on its own line of the label.
                    AlteraRotuloRequisito(lblAnaliseTraseira, string.Join("\n", preLaudo.AvaliacoesTraseira.ToArray()), false);
                    AlteraRotuloRequisito(lblAnaliseMotor, string.Join("\n", preLaudo.AvaliacoesMotor.ToArray()), false);
                    AlteraRotuloRequisito(lblAnaliseChassi, string.Join("\n", preLaudo.AvaliacoesChassi.ToArray()), false);
                    AlteraRotuloRequisito(lblResultadoAnaliseChassi, preLaudo.ResultadoChassi);
                    AlteraRotuloRequisito(lblResultadoAnaliseMotor, preLaudo.ResultadoMotor);
                    AlteraRotuloRequisito(lblResultadoAnaliseTraseira, preLaudo.ResultadoTraseira);
                    ColoreLabelResultadoAnalise(lblResultadoAnaliseChassi, preLaudo.AprovadoChassi);
                    ColoreLabelResultadoAnalise(lblResultadoAnaliseMotor, preLaudo.AprovadoMotor);
                    ColoreLabelResultadoAnalise(lblResultadoAnaliseTraseira, preLaudo.AprovadoTraseira);
                    AlteraIconeRequisito(lblResultadoAnaliseChassi, preLaudo.AprovadoChassi);
                    AlteraIconeRequisito(lblResultadoAnaliseMotor, preLaudo.AprovadoMotor);
                    AlteraIconeRequisito(lblResultadoAnaliseTraseira, preLaudo.AprovadoTraseira);
                }
            }
        }

        /// <summary>
        /// Resets everything `CarregarDadosAnalise` and `CarregarFotosAnalise` fill.
        /// `InicializarAnalise` calls it before a new vistoria is loaded, so no data from an
        /// earlier vehicle remains.
        /// </summary>
        void LimpaDadosAnalise()
        {
            lblNumeroAnalise.Text = string.Empty;
            lblQtdPreLaudos.Text = string.Empty;
            lblSituacao.Text = string.Empty;
            AlteraRotuloRequisito(lblResultado, string.Empty);
            AlteraIconeRequisito(lblResultado, null);
            ColoreLabelResultadoAnalise(lblResultado, null);

            gridPreLaudos.DataSource = null;
            gridPreLaudos.Columns.Clear();

            picAnaliseTraseira.Image = null;
            picAnaliseChassi.Image = null;
            picAnaliseMotor.Image = null;

            AlteraRotuloRequisito(lblAnaliseTraseira, string.Empty, false);
            AlteraRotuloRequisito(lblAnaliseMotor, string.Empty, false);
            AlteraRotuloRequisito(lblAnaliseChassi, string.Empty, false);
            AlteraRotuloRequisito(lblResultadoAnaliseChassi, string.Empty);
            AlteraRotuloRequisito(lblResultadoAnaliseMotor, string.Empty);
            AlteraRotuloRequisito(lblResultadoAnaliseTraseira, string.Empty);
            ColoreLabelResultadoAnalise(lblResultadoAnaliseChassi, null);
            ColoreLabelResultadoAnalise(lblResultadoAnaliseMotor, null);
            ColoreLabelResultadoAnalise(lblResultadoAnaliseTraseira, null);
            AlteraIconeRequisito(lblResultadoAnaliseChassi, null);
            AlteraIconeRequisito(lblResultadoAnaliseMotor, null);
            AlteraIconeRequisito(lblResultadoAnaliseTraseira, null);
        }

        /// <summary>
        /// Shows the `FormOcchio` dialog only while analysis is inactive. When the chat is visible,
        /// it does nothing.
        /// </summary>
        void InformacoesOcchio()
        {
            if (!pnlChat.Visible)
            {
                new FormOcchio().ShowDialog();
            }
        }

        /// <summary>
        /// When an opinion has arrived (`DataHoraParecer` set), sending is allowed again. This
        /// matches the enabling rule applied in `InicializarAnalise`.
        /// </summary>
        void ObterParecerProcede()
        {
            if (_analiseProcede != null)
                ExecutaMetodo("Consultando dados", () => {
                    _analiseProcede.ObterParecer();
                    if (_analiseProcede.DataHoraParecer != null)
                    {
                        btnEnviarAnaliseProcede.Enabled = true;
                    }
                });
        }

        /// <summary>
        /// Sends only if `ValidaFormulario(false, true)` passes. The send button is then disabled
        /// until `ObterParecerProcede` gets an opinion.
        /// </summary>
        void EnviarAnaliseProcede()
        {
            if (_analiseProcede != null)
            {
                if (ValidaFormulario(false, true))
                    ExecutaMetodo("Enviando laudo para análise", () =>
                    {

                        _analiseProcede.Analisar(_inspecao);
                        btnEnviarAnaliseProcede.Enabled = false;
                    });
            }
        }

		#endregion

		#region Eventos

        /// <summary>
        /// Focuses the first field before starting the form's background checks and the analysis
        /// timer.
        /// </summary>
        private void FormCadastrarLaudo_Load(object sender, EventArgs e)
        {
            FocarPrimeiroCampo();
            VerificaLaudoThread();
            ConsultarUltimoLaudoThread();
            timerAnalise.Start();
        }

        private void bs_BindingComplete(object sender, BindingCompleteEventArgs e)
        {
            // A value the report can't take marks its control.
            if (e.BindingCompleteState != BindingCompleteState.Success && e.Binding != null)
                errorProvider1.SetError(e.Binding.Control, e.ErrorText);
        }

        /// <summary>
        /// Shows the message of the exception that the binding raised.
        /// </summary>
        private void bs_DataError(object sender, BindingManagerDataErrorEventArgs e)
        {
            Dialogo.MostraAlerta(e.Exception.Message);
        }

        /// <summary>
        /// Switching tabs calls `VisualizaImpressao` every time, whichever tab is chosen.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            VisualizaImpressao();
        }

        private void btnSalvarLocalmente_Click(object sender, EventArgs e)
        {
            SalvarLocalmente();
        }

        private void btnCadastrar_Click(object sender, EventArgs e)
        {
            SalvarZALDENEX();
        }

        private void timerAlertas_Tick(object sender, EventArgs e)
        {
            MostraAlertas();
        }

        private void lnkConsultarTentativas_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ConsultaTentativas();
        }

        /// <summary>
        /// All three timers are stopped before `Dispose`, so no tick runs against a disposed form.
        /// </summary>
        private void FormCadastrarLaudo_FormClosing(object sender, FormClosingEventArgs e)
        {
            timerAtualizarAnalise.Stop();
            timerAlertas.Stop();
            timerAnalise.Stop();
            Dispose();
        }

        private void btnCorrigirPlaca_Click(object sender, EventArgs e)
        {
            CorrigePlaca();
        }

        private void mskRenavam_Validated(object sender, EventArgs e)
        {
            ValidarRenavam();
        }

        private void btnNovaConsultaBIN_Click(object sender, EventArgs e)
        {
            NovaConsultaBIN();
        }
     
        private void picTraseira_DoubleClick(object sender, EventArgs e)
        {
            ZoomFoto("Foto Traseira", _inspecao.InspecaoMovelLaudo.FotoTraseira);
        }

        private void picDianteira_DoubleClick(object sender, EventArgs e)
        {
            ZoomFoto("Foto Dianteira", _inspecao.InspecaoMovelLaudo.FotoDianteira);
        }

        private void picPanoramica_DoubleClick(object sender, EventArgs e)
        {
            ZoomFoto("Foto Panorâmica", _inspecao.InspecaoMovelLaudo.FotoPanoramica);
        }

        /// <summary>
        /// A single click on the OCR picture opens the same rear photo that a double click on the
        /// rear box opens.
        /// </summary>
        private void picTraseiraOCR_Click(object sender, EventArgs e)
        {
            ZoomFoto("Foto Traseira", _inspecao.InspecaoMovelLaudo.FotoTraseira);
        }

        private void lnkLocalizarMotorChassi_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            LocalizarMotorChassi();
        }

        private void mskChassi_Validated(object sender, EventArgs e)
        {
            ValidarChassi();
        }

        private void btnAnexarChassi_Click(object sender, EventArgs e)
        {
            AnexarFoto("do chassi", TipoCategoriaFoto.FotoChassi);
        }

        private void btnAnexarMotor_Click(object sender, EventArgs e)
        {
            AnexarFoto("do motor", TipoCategoriaFoto.FotoMotor);
        }

        private void btnAnexarCRLV_Click(object sender, EventArgs e)
        {
            AnexarFoto("do CRLV", TipoCategoriaFoto.FotoCRLV);
        }

        private void btnExtra_Click(object sender, EventArgs e)
        {
            AnexarFoto("extra", TipoCategoriaFoto.FotoExtra);
        }

        private void btnAnexarHodometro_Click(object sender, EventArgs e)
        {
            AnexarFoto("do hodômetro", TipoCategoriaFoto.FotoHodometro);
        }

        private void btnAnexarPlacaLacre_Click(object sender, EventArgs e)
        {
            AnexarFoto("da placa/lacre", TipoCategoriaFoto.FotoLacrePlaca);
        }

        private void btnAnexarEtiqueta_Click(object sender, EventArgs e)
        {
            AnexarFoto("da etiqueta", TipoCategoriaFoto.FotoEtiqueta);
        }

        private void btnSemMotor_Click(object sender, EventArgs e)
        {
            AnexaFotoSemMotor();
        }

        private void btnAnexarDianteira_Click(object sender, EventArgs e)
        {
            AnexarFoto("dianteira", TipoCategoriaFoto.FotoDianteira);
        }

        private void pctChassi_DoubleClick(object sender, EventArgs e)
        {
            ZoomFoto("Foto do Chassi", _inspecao.InspecaoMovelLaudo.FotoChassi);
        }

        private void picMotor_DoubleClick(object sender, EventArgs e)
        {
            ZoomFoto("Foto do Motor", _inspecao.InspecaoMovelLaudo.FotoMotor);
        }

        private void picCRLV_DoubleClick(object sender, EventArgs e)
        {
            ZoomFoto("CRV/CRLV", _inspecao.InspecaoMovelLaudo.FotoCRLV);
        }

        private void picExtra_DoubleClick(object sender, EventArgs e)
        {
            // The extra photo the box shows: the newest, or the placeholder when none is attached.
            ZoomFoto("Extra", _inspecao.InspecaoMovelLaudo.FotoExtra);
        }

        private void picHodometro_DoubleClick(object sender, EventArgs e)
        {
            ZoomFoto("Hodômetro", _inspecao.InspecaoMovelLaudo.FotoHodometro);
        }

        private void picPlacaLacre_DoubleClick(object sender, EventArgs e)
        {
            ZoomFoto("Placa/Lacre", _inspecao.InspecaoMovelLaudo.FotoPlacaLacre);
        }

        private void picEtiquetasIdentificacao_DoubleClick(object sender, EventArgs e)
        {
            ZoomFoto("Etiqueta", _inspecao.InspecaoMovelLaudo.FotoEtiqueta);
        }

        private void tabItensVistoria_Enter(object sender, EventArgs e)
        {
            GeraPlanilhaTeste();
        }
        
        private void btnBuscarOS_Click(object sender, EventArgs e)
        {
            BuscarOS();
        }

        private void btnBuscarProprietario_Click(object sender, EventArgs e)
        {
            BuscaDadosProprietario();
        }

        private void btnCep_Click(object sender, EventArgs e)
        {
            BuscaDadosCEP();
        }

        private void cmbObservacao_SelectedIndexChanged(object sender, EventArgs e)
        {
            AcrescentarObservacao();
        }

        private void cmbUFOrigem_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selected state value is passed as text to load that state's municipalities into
            // the paired combo. The destination handler below does the same.
            CarregaMunicipio(cmbUFOrigem.SelectedValue.ToString(), cmbMunicipioOrigem);
        }

        private void cmbUFDestino_SelectedIndexChanged(object sender, EventArgs e)
        {
            CarregaMunicipio(cmbUFDestino.SelectedValue.ToString(), cmbMunicipioDestino);
        }

        private void btnAnalisar_Click(object sender, EventArgs e)
        {
            AnalisarPreLaudo(true);
        }

        private void txtChatEnvio_KeyPress(object sender, KeyPressEventArgs e)
        {
            // `Keys.Return` converts to the carriage-return character, so Enter sends the message.
            // `Handled` keeps the key from reaching the text box.
            if (e.KeyChar == Convert.ToChar(Keys.Return))
            {
                e.Handled = true;
                if (ValidaMensagemChat())
                {
                    // The text box is cleared only after `EnviaMensagem` returns, so a failed send
                    // keeps the typed text.
                    _vistoria.EnviaMensagem(txtChatEnvio.Text, _inspecao);
                    txtChatEnvio.Clear();
                }
            }
        }

        private void gridPreLaudos_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Both clicking a cell and entering one by keyboard reload the photos, so arrow-key
            // moves through the pre-reports refresh the panel too.
            CarregarFotosAnalise();
        }

        private void gridPreLaudos_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            CarregarFotosAnalise();
        }

		#endregion

    }
}
