/*
 * Runs the remote analysis of this inspection on the form and connects the form's controls to its
 * other routines. On load, timerAnalise fires once and InicializarAnalise fetches the rule and the
 * Vistoria for the plate. It gives the Vistoria AtualizarSituacaoAnalise and EscreveMensagemChat,
 * the methods that refill the status labels, the pre-report grid and the chat.
 * timerAtualizarAnalise then asks the Vistoria for updates on each tick. ConcluiuAnalise decides
 * whether emission may go on, and FinalizarAnalise saves the final situation; _vistoria and _regra
 * are the shared state, and a null _vistoria means no analysis. Fee, camera, photo and observation
 * handlers complete the file.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using UGC.Comum.Negocio.Dominio;
using ZenvaTro.OIC.Controles.Dialogos;
using ZenvaTro.OIC.Controles.Formularios;
using ZenvaTro.OIC.Controles.Formularios.Consultas;
using ZenvaTro.OIC.Controles.Formularios.Util;
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Negocio.Enums;
using ZenvaTro.OIC.Servicos;
using ZenvaTro.OIC.Servicos.SISCSV;
using ZenvaTro.OIC.Servicos.UGC;
using ZenvaTro.OIC.Uteis;
using ZenvaTro.OIC.Uteis.exception;
using ZenvaTro.OIC.Controles.Formularios.Rotinas;
using ZenvaTro.OIC.Controles.Formularios.Relatorios;

namespace ZenvaTro.OIC.CertificadosECV.Rotinas
{
    public partial class FormCadastrarLaudoSCLV : FormConfiguracao
    {
        #region Metodos Analise

        /// <summary>
        /// Acts only when access to the analysis service is allowed, the plate is filled and the
        /// form is not editing. habilitarReiniciar is true when the user asked to reconnect, and a
        /// failure then shows the reconnect link. When it is false, as on the automatic first
        /// attempt, a failure waits ten seconds and then replaces the label with a fixed
        /// promotional text that opens the information dialog on click.
        /// </summary>
        private void InicializarAnalise(bool habilitarReiniciar)
        {
            if (Negocio.Programa.ObterPodeAcessarOcchio())
            {
                try
                {
                    if (!string.IsNullOrEmpty(_inspecao.Placa) && !_editar)
                    {
                        // A null rule skips the whole session without any message, so the panel
                        // keeps whatever state it had.
                        _regra = RegraAnalise.ObterRegra();

                        if (_regra != null)
                        {
                            HabilitarAnalise();

                            // The label gets its default look and text before any data arrives,
                            // which undoes a promotional text left by an earlier failure.
                            lblInformacoesAnalise.Text = "Nenhum pré-laudo enviado!";
                            lblInformacoesAnalise.TextAlign = ContentAlignment.TopLeft;
                            lblInformacoesAnalise.Cursor = Cursors.Default;
                            toolTip2.SetToolTip(lblInformacoesAnalise, string.Empty);

                            // Clears the results of an earlier session, so a new Vistoria never
                            // shows stale numbers or photos.
                            LimpaDadosAnalise();

                            // The two methods handed over here are the ones that refresh the
                            // status and append chat lines, and both of them touch controls.
                            _vistoria = Vistoria.ObterVistoria(_inspecao.Placa, AtualizarSituacaoAnalise, EscreveMensagemChat);

                            // Polling starts only after _vistoria is set, since the tick handler
                            // does nothing while it is null.
                            timerAtualizarAnalise.Start();
                        }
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
                    {
                        // The wait runs on a worker thread so the form stays responsive. The label
                        // change goes through RodaThreadControles, the same route
                        // VerificaCreditosThread uses to reach controls from a worker thread.
                        Paralelo.RodaEmThread(() =>
                        {
                            Thread.Sleep(10000);
                            RodaThreadControles(() =>
                            {
                                lblAnalise.Visible = false;
                                lblInformacoesAnalise.Text = "A VISTORIA É SUA" + "\r\n" +
                                                             "A GARANTIA É NOSSA" + "\r\n" + "\r\n" +
                                                             "SUPORTE TÉCNICO ONLINE" + "\r\n" +
                                                             "RETORNO EM MENOS DE 120seg" + "\r\n" + "\r\n" +
                                                             "EXPERIMENTE" + "\r\n" +
                                                             "SOLICITE O TESTE" + "\r\n" +
                                                             "É GRÁTIS" + "\r\n" + "\r\n" +
                                                             "comercial@suporte.example";
                                lblInformacoesAnalise.TextAlign = ContentAlignment.MiddleCenter;
                                // The hand cursor and tooltip tie in with
                                // lblInformacoesAnalise_Click, which opens the information dialog
                                // while the chat panel is hidden.
                                lblInformacoesAnalise.Cursor = Cursors.Hand;
                                toolTip2.SetToolTip(lblInformacoesAnalise, "Saiba mais");
                            });
                        }, null, null);
                    }
                }
            }
        }

        /// <summary>
        /// Called when a poll throws. Nulling _vistoria makes the polling tick, ConcluiuAnalise and
        /// FinalizarAnalise all treat the form as having no analysis, and the link lets the user
        /// retry through ReiniciarAnalise.
        /// </summary>
        private void InterromperAnalise()
        {
            DesabilitarAnalise();

            _vistoria = null;
            lblInformacoesAnalise.Text = "Erro no serviço de análise de laudos.";
            lblInformacoesAnalise.TextAlign = ContentAlignment.TopLeft;
            lnkConectar.Visible = true;
        }

        /// <summary>
        /// DoEvents lets the "Conectando ..." text repaint before the blocking reconnect runs on
        /// the UI thread.
        /// </summary>
        private void ReiniciarAnalise()
        {
            lnkConectar.Visible = false;
            lblInformacoesAnalise.Text = "Conectando ...";
            lblInformacoesAnalise.TextAlign = ContentAlignment.TopLeft;
            Application.DoEvents();

            // Passes true so that a second failure shows the reconnect link again instead of the
            // delayed promotional text.
            InicializarAnalise(true);
        }

        /// <summary>
        /// Returns whether emission may go on. It returns true when there is no session, when the
        /// service is unavailable, or when any exception occurs; a NegocioException message is
        /// shown first. A session not yet sent (Codigo 0) is sent when the rule sends everything,
        /// or when the rule asks and the user agrees. The method returns false if the user then
        /// chooses to wait, or when the rule blocks emission and a sent analysis still has no
        /// verdict.
        /// </summary>
        private bool ConcluiuAnalise()
        {
            if (_vistoria != null && _regra != null)
            {
                try
                {
                    if (Vistoria.ObterDisponibilidade())
                    {
                        if (_vistoria.Codigo == 0)
                        {
                            if ((_regra.PerguntarEnvioAnalise && Dialogo.MostraPergunta("Deseja enviar laudo para análise?")) ||
                                _regra.AnalisarTodos)
                            {
                                // BloquearEmissao also decides whether the success message shows.
                                // When emission is not blocked, the question that follows already
                                // says the pre-report was created.
                                AnalisarPreLaudo(_regra.BloquearEmissao);

                                if (!_regra.BloquearEmissao && Dialogo.MostraPergunta("Pré-laudo criado com sucesso! Deseja aguardar o resultado da análise?"))
                                {
                                    return false;
                                }
                            }
                        }

                        // Codigo not 0 with Aprovado null means sent but not yet judged. Aprovado
                        // true or false lets emission continue even under a blocking rule.
                        if (_vistoria == null || (_vistoria.Codigo != 0 && _vistoria.Aprovado == null))
                        {
                            if (_regra.BloquearEmissao)
                            {
                                Dialogo.MostraAlerta("Por favor aguarde a análise do laudo!");
                                return false;
                            }
                        }
                    }
                }
                catch (NegocioException ex)
                {
                    Dialogo.MostraAlerta(ex.Message);
                }
                catch
                {
                }
            }

            return true;
        }

        /// <summary>
        /// Saves only a session that was actually sent (Codigo not 0), passing the inspection's
        /// situation as its int value. Errors are shown, and unexpected ones are also logged, so a
        /// failure here does not propagate out of the action.
        /// </summary>
        private void FinalizarAnalise()
        {
            ExecutaMetodo("Finalizando análise do laudo", () =>
            {
                if (_vistoria != null && _vistoria.Codigo != 0)
                {
                    try
                    {
                        _vistoria.SalvarDENATRAN((int)_inspecao.Situacao);
                    }
                    catch (NegocioException ex)
                    {
                        Dialogo.MostraAlerta(ex.Message);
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
        /// The visible chat panel stands for an active analysis. When it is hidden, the information
        /// dialog opens and nothing is sent.
        /// </summary>
        private void AnalisarPreLaudo(bool mostrarInformacao)
        {
            if (pnlChat.Visible)
            {
                if (!Negocio.NumeroPlaca.Validar(_inspecao.Placa))
                {
                    Dialogo.MostraAlerta("Digite uma placa válida.");
                }
                else
                {
                    // Clears validation marks left on the form before the pre-report goes out.
                    errorProvider1.Clear();

                    // A new InspecaoLaudo is built from _inspecao on each send, so the pre-report
                    // reflects edits made since the previous one.
                    _vistoria.Analisar(new InspecaoLaudo(_inspecao));

                    if (mostrarInformacao) Dialogo.MostraInformacao("Pré-laudo criado com sucesso! Aguarde a resposta do analista.");
                }
            }
            else
            {
                new FormOcchio().ShowDialog();
            }
        }

        /// <summary>
        /// The plate is checked first so an invalid plate gets an alert. An empty message is
        /// refused without any message.
        /// </summary>
        private bool ValidaMensagemChat()
        {
            if (!Negocio.NumeroPlaca.Validar(_inspecao.Placa))
            {
                Dialogo.MostraAlerta("Digite uma placa válida.");
                return false;
            }
            else
            {
                return !string.IsNullOrEmpty(txtChatEnvio.Text);
            }
        }

        /// <summary>
        /// Each message is followed by a blank line. Selecting all and then ScrollToCaret moves the
        /// view to the end, so the newest message is visible.
        /// </summary>
        private void EscreveMensagemChat(string mensagem)
        {
            txtChat.Text += mensagem + Environment.NewLine + Environment.NewLine;

            txtChat.SelectAll();
            txtChat.ScrollToCaret();
        }

        /// <summary>
        /// Handler given to the Vistoria. podeEnviarPreLaudo sets the send button's state, caption
        /// and background together; false gives a disabled "Aguardando Análise" button with no
        /// background image.
        /// </summary>
        private void AtualizarSituacaoAnalise(Negocio.Vistoria vistoriaAnalise, string mensagem, bool podeEnviarPreLaudo)
        {
            lblInformacoesAnalise.Text = mensagem;

            lblInformacoesAnalise.TextAlign = ContentAlignment.TopLeft;
            btnAnalisar.Enabled = podeEnviarPreLaudo;
            btnAnalisar.Text = podeEnviarPreLaudo ? "Analisar Pré-Laudo" : "Aguardando Análise";
            btnAnalisar.BackgroundImage = podeEnviarPreLaudo ? Controles.Tema.Instancia.FundoBotaoLogin : null;

            CarregarDadosAnalise(vistoriaAnalise);
        }

        private void ColoreLabelResultadoAnalise(Label label, bool? aprovado)
        {
            // Three-way colour: true is green, false is red, and null (no verdict yet) is black.
            label.ForeColor = aprovado.HasValue ? aprovado.Value ? Color.Green : Color.Red : Color.Black;
        }

        private void CarregarDadosAnalise(Negocio.Vistoria vistoriaAnalise)
        {
            lblNumeroAnalise.Text = vistoriaAnalise.Codigo.ToString();
            lblQtdPreLaudos.Text = vistoriaAnalise.PreLaudos.Count.ToString();
            // The situation text is looked up only when at least one pre-report exists. With zero
            // pre-reports it stays empty.
            lblSituacao.Text = vistoriaAnalise.PreLaudos.Count > 0 ? Enums.SituacoesAnaliseVistoria()[vistoriaAnalise.Situacao] : string.Empty;

            AlteraRotuloRequisito(lblResultado, vistoriaAnalise.Resultado, true, false);
            AlteraIconeRequisito(lblResultado, vistoriaAnalise.Aprovado);
            ColoreLabelResultadoAnalise(lblResultado, vistoriaAnalise.Aprovado);

            // Unbinding and clearing the columns makes the grid regenerate them from
            // PreLaudosCabecalho. The renames that follow then title its first three columns, and
            // column 0 is the code CarregarFotosAnalise reads.
            gridPreLaudos.DataSource = null;
            gridPreLaudos.Columns.Clear();

            gridPreLaudos.AutoSize = true;
            gridPreLaudos.DataSource = vistoriaAnalise.PreLaudosCabecalho;
            gridPreLaudos.Columns[0].HeaderText = "Número";
            gridPreLaudos.Columns[1].HeaderText = "Data/Hora";
            gridPreLaudos.Columns[2].HeaderText = "Analisado";
        }

        /// <summary>
        /// Reads the pre-report code from column 0 of the current row, the column titled "Número".
        /// It then fills the three photos, the evaluation lists and the per-part verdicts with
        /// their colours and icons. A code that ObterPreLaudo does not find leaves the panel
        /// unchanged.
        /// </summary>
        private void CarregarFotosAnalise()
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
                    
                    // Each evaluation list is joined with newlines, so two evaluations become two
                    // lines on the label.
                    AlteraRotuloRequisito(lblAnaliseTraseira, string.Join("\n", preLaudo.AvaliacoesTraseira.ToArray()), false, false);
                    AlteraRotuloRequisito(lblAnaliseMotor, string.Join("\n", preLaudo.AvaliacoesMotor.ToArray()), false, false);
                    AlteraRotuloRequisito(lblAnaliseChassi, string.Join("\n", preLaudo.AvaliacoesChassi.ToArray()), false, false);

                    AlteraRotuloRequisito(lblResultadoAnaliseChassi, preLaudo.ResultadoChassi, true, false);
                    AlteraRotuloRequisito(lblResultadoAnaliseMotor, preLaudo.ResultadoMotor, true, false);
                    AlteraRotuloRequisito(lblResultadoAnaliseTraseira, preLaudo.ResultadoTraseira, true, false);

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
        /// Resets every field that CarregarDadosAnalise and CarregarFotosAnalise fill, using empty
        /// text and null verdicts so colours return to black.
        /// </summary>
        private void LimpaDadosAnalise()
        {
            lblNumeroAnalise.Text = string.Empty;
            lblQtdPreLaudos.Text = string.Empty;
            lblSituacao.Text = string.Empty;

            AlteraRotuloRequisito(lblResultado, string.Empty, true, false);
            AlteraIconeRequisito(lblResultado, null);
            ColoreLabelResultadoAnalise(lblResultado, null);

            gridPreLaudos.DataSource = null;
            gridPreLaudos.Columns.Clear();

            picAnaliseTraseira.Image = null;
            picAnaliseChassi.Image = null;
            picAnaliseMotor.Image = null;

            AlteraRotuloRequisito(lblAnaliseTraseira, string.Empty, false, false);
            AlteraRotuloRequisito(lblAnaliseMotor, string.Empty, false, false);
            AlteraRotuloRequisito(lblAnaliseChassi, string.Empty, false, false);

            AlteraRotuloRequisito(lblResultadoAnaliseChassi, string.Empty, true, false);
            AlteraRotuloRequisito(lblResultadoAnaliseMotor, string.Empty, true, false);
            AlteraRotuloRequisito(lblResultadoAnaliseTraseira, string.Empty, true, false);

            ColoreLabelResultadoAnalise(lblResultadoAnaliseChassi, null);
            ColoreLabelResultadoAnalise(lblResultadoAnaliseMotor, null);
            ColoreLabelResultadoAnalise(lblResultadoAnaliseTraseira, null);

            AlteraIconeRequisito(lblResultadoAnaliseChassi, null);
            AlteraIconeRequisito(lblResultadoAnaliseMotor, null);
            AlteraIconeRequisito(lblResultadoAnaliseTraseira, null);
        }

        private void InformacoesOcchio()
        {
            // The dialog opens only while no analysis panel is active, which matches the hand
            // cursor set on a failed start.
            if (!pnlChat.Visible)
            {
                new FormOcchio().ShowDialog();
            }
        }

        /// <summary>
        /// Starts timerAnalise instead of calling InicializarAnalise directly, so the first
        /// analysis attempt runs on a later timer tick. The tick handler stops the timer after that
        /// one call.
        /// </summary>
        private void FormCadastrarLaudoSCLV_Load(object sender, EventArgs e)
        {
            FocarPrimeiroCampo();
            VerificaLaudoThread();
            VerificaCreditosThread();
            timerAnalise.Start();
            // The no-odometer box is set from the loaded mileage before TratarCheckBoxSemKM locks
            // the field to match it.
            VerificarKmZerado();
            TratarCheckBoxSemKM();
        }

        private void VerificarKmZerado()
        {
            // Checked only for an explicit 0; a null mileage leaves the box unchecked.
            chkSemKMHodometro.Checked = _inspecao.Quilometragem == 0 && _inspecao.Quilometragem != null;
        }

        private void TratarCheckBoxSemKM()
        {
            // A checked box makes the mileage field read-only and disabled, and an unchecked box
            // makes it editable again.
            nudQuilometragem.ReadOnly = chkSemKMHodometro.Checked;
            nudQuilometragem.Enabled = !chkSemKMHodometro.Checked;
        }

        private void bs_BindingComplete(object sender, BindingCompleteEventArgs e)
        {
            // A value the report can't take, or a control can't show, is told to the user.
            if (e.BindingCompleteState != BindingCompleteState.Success)
                Dialogo.MostraAlerta(e.ErrorText);
        }

        private void bs_DataError(object sender, BindingManagerDataErrorEventArgs e)
        {
            // Shows the message of the exception raised while binding, instead of letting it reach
            // the user unhandled.
            Dialogo.MostraAlerta(e.Exception.Message);
        }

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
            // The button stays disabled while SalvarUGC runs, so a second click cannot start
            // another send.
            DesativarBotaoCadastrar();
            SalvarUGC();
            AtivarBotaoCadastrar();
        }

        private void timerAlertas_Tick(object sender, EventArgs e)
        {
            MostraAlertas();
        }

        private void lnkConsultarTentativas_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ConsultaTentativas();
        }

        private void FormCadastrarLaudoSCLV_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stops the analysis, alert and polling timers so their ticks no longer run against
            // the closing form.
            timerAtualizarAnalise.Stop();
            timerAlertas.Stop();
            timerAnalise.Stop();
        }

        private void btnCorrigirPlaca_Click(object sender, EventArgs e)
        {
            CorrigePlaca();
        }

        private void btnCorrigirChassi_Click(object sender, EventArgs e)
        {
            CorrigirChassi();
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
        }

        private void picTraseira_Click(object sender, EventArgs e)
        {
            // This picture zooms on a single click, while most of the other photos zoom on double
            // click.
            ZoomFoto("Foto Traseira", _inspecao.InspecaoMovelLaudo.FotoTraseira);
        }

        private void picDianteira_DoubleClick(object sender, EventArgs e)
        {
        }

        private void picDianteira_Click(object sender, EventArgs e)
        {
            ZoomFoto("Foto Dianteira", _inspecao.InspecaoMovelLaudo.FotoDianteira);
        }

        private void picPanoramica_DoubleClick(object sender, EventArgs e)
        {
            ZoomFoto("Foto Panorâmica", _inspecao.InspecaoMovelLaudo.FotoPanoramica);
        }

        private void lnkLocalizarMotorChassi_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            LocalizarMotorChassi();
        }

        private void btnSemMotor_Click(object sender, EventArgs e)
        {
            AnexarFotoSemMotor();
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
            ZoomFoto("Foto do CRV/CRLV", _inspecao.InspecaoMovelLaudo.FotoCRLV);
        }

        private void picHodometro_DoubleClick(object sender, EventArgs e)
        {
            ZoomFoto("Foto do Hodômetro", _inspecao.InspecaoMovelLaudo.FotoHodometro);
        }

        private void picExtra_DoubleClick(object sender, EventArgs e)
        {
            // Extra photos 1 to 15 are fetched by number through ObterFotoExtra, and the caption
            // pads the number to two digits.
            ZoomFoto("Foto Extra 01", ObterFotoExtra(1));
        }

        private void picExtra2_DoubleClick(object sender, EventArgs e)
        {
            ZoomFoto("Foto Extra 02", ObterFotoExtra(2));
        }

        private void picExtra3_DoubleClick(object sender, EventArgs e)
        {
            ZoomFoto("Foto Extra 03", ObterFotoExtra(3));
        }

        private void picExtra4_DoubleClick(object sender, EventArgs e)
        {
            ZoomFoto("Foto Extra 04", ObterFotoExtra(4));
        }

        private void picExtra5_DoubleClick(object sender, EventArgs e)
        {
            ZoomFoto("Foto Extra 05", ObterFotoExtra(5));
        }

        private void picExtra6_DoubleClick(object sender, EventArgs e)
        {
            ZoomFoto("Foto Extra 06", ObterFotoExtra(6));
        }

        private void picExtra7_DoubleClick(object sender, EventArgs e)
        {
            ZoomFoto("Foto Extra 07", ObterFotoExtra(7));
        }

        private void picExtra8_DoubleClick(object sender, EventArgs e)
        {
            ZoomFoto("Foto Extra 08", ObterFotoExtra(8));
        }

        private void picExtra9_DoubleClick(object sender, EventArgs e)
        {
            ZoomFoto("Foto Extra 09", ObterFotoExtra(9));
        }

        private void picExtra10_DoubleClick(object sender, EventArgs e)
        {
            ZoomFoto("Foto Extra 10", ObterFotoExtra(10));
        }

        private void picExtra11_DoubleClick(object sender, EventArgs e)
        {
            ZoomFoto("Foto Extra 11", ObterFotoExtra(11));
        }

        private void picExtra12_DoubleClick(object sender, EventArgs e)
        {
            ZoomFoto("Foto Extra 12", ObterFotoExtra(12));
        }

        private void picExtra13_DoubleClick(object sender, EventArgs e)
        {
            ZoomFoto("Foto Extra 13", ObterFotoExtra(13));
        }

        private void picExtra14_DoubleClick(object sender, EventArgs e)
        {
            ZoomFoto("Foto Extra 14", ObterFotoExtra(14));
        }

        private void picExtra15_DoubleClick(object sender, EventArgs e)
        {
            ZoomFoto("Foto Extra 15", ObterFotoExtra(15));
        }

        private void mskChassi_Validated(object sender, EventArgs e)
        {
            ValidarChassi();
        }

        private void tabItensVistoria_Enter(object sender, EventArgs e)
        {
            GeraPlanilhaTeste();
        }

        private void cmbObservacao_SelectedIndexChanged(object sender, EventArgs e)
        {
            AcrescentarObservacao();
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

        private void cmbUFProprietarioAtual_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selected state's value is used to fill the municipality list for the owner's
            // address.
            CarregaMunicipio(cmbUFProprietarioAtual.SelectedValue.ToString(), cmbMunicipioProprietario);
        }

        private void btnBuscarBairroProprietarioAtual_Click(object sender, EventArgs e)
        {
            BuscarBairro();
        }

        private void tabDENATRAN_Enter(object sender, EventArgs e)
        {
            HabilitaEnvioDENATRAN();
        }

        private void btnSalvarDENATRAN_Click(object sender, EventArgs e)
        {
            CadastrarLaudoDENATRAN();
        }

        private void btnImprimirLaudoDENATRAN_Click(object sender, EventArgs e)
        {
            ImprimirLaudoDENATRAN();
        }

        private void btnAnalisar_Click(object sender, EventArgs e)
        {
            // Passes true so a manual send always confirms that the pre-report was created.
            AnalisarPreLaudo(true);
        }

        private void txtChatEnvio_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter sends the message. Handled stops the text box from processing the key any
            // further.
            if (e.KeyChar == Convert.ToChar(Keys.Return))
            {
                e.Handled = true;

                if (ValidaMensagemChat())
                {
                    // Each message carries a fresh InspecaoLaudo of the current inspection, and
                    // the box is cleared only after the send returns.
                    _vistoria.EnviaMensagem(txtChatEnvio.Text, new InspecaoLaudo(_inspecao));
                    txtChatEnvio.Clear();
                }
            }
        }

        private void gridPreLaudos_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            CarregarFotosAnalise();
        }

        private void gridPreLaudos_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Reloading on cell entry as well as on click makes keyboard navigation in the grid
            // update the photos too.
            CarregarFotosAnalise();
        }

        private void picAnaliseTraseira_DoubleClick(object sender, EventArgs e)
        {
            // Zooms the image currently in the box, which is the analysed photo of the selected
            // pre-report.
            ZoomFoto("Foto Traseira Analisada", picAnaliseTraseira.Image);
        }

        private void picAnaliseChassi_DoubleClick(object sender, EventArgs e)
        {
            ZoomFoto("Foto do Chassi Analisada", picAnaliseChassi.Image);
        }

        private void picAnaliseMotor_DoubleClick(object sender, EventArgs e)
        {
            ZoomFoto("Foto do Motor Analisada", picAnaliseMotor.Image);
        }

        /// <summary>
        /// Runs once: it stops after the first tick whether or not the analysis started. Later
        /// attempts come only from the reconnect link.
        /// </summary>
        private void timerAnalise_Tick(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(_inspecao.Placa) && !_editar)
            {
                InicializarAnalise(false);
            }

            timerAnalise.Stop();
        }

        private void lnkConectar_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ReiniciarAnalise();
        }

        /// <summary>
        /// Each tick asks the Vistoria for updates. Any exception ends the session through
        /// InterromperAnalise, and after that _vistoria is null, so later ticks do nothing.
        /// </summary>
        private void timerAtualizarAnalise_Tick(object sender, EventArgs e)
        {
            if (_vistoria != null)
            {
                try
                {
                    _vistoria.RecebeVistoriaAtualizada();
                }
                catch
                {
                    InterromperAnalise();
                }
            }
        }

        private void lblInformacoesAnalise_Click(object sender, EventArgs e)
        {
            InformacoesOcchio();
        }

        private void btnImportarFotosApp_Click(object sender, EventArgs e)
        {
            ImportarFotosAPP();
        }

        private void btnCapturarCameraIP_Click(object sender, EventArgs e)
        {
            CapturarPanoramicaIP();

        }
        #endregion

        #region Métodos

        /// <summary>
        /// After the app-photo dialog closes, the extra photos are refreshed and the binding is
        /// reset with true so the property list is read again. ConfirmadoEnvioFilmagem is cleared
        /// and timerStatusFilmagem is started to track the filming status again.
        /// </summary>
        protected void ImportarFotosAPP()
        {
            FormRelatorioInspecaoMovel frmRelatorio = new FormRelatorioInspecaoMovel(_inspecaoMovelLaudo, _inspecao.InspecaoMovelLaudo.CodTipoInspecaoMovel, true);
            frmRelatorio.ShowDialog();
            AtualizaFotosExtras();
            bsInspecaoMovel.DataSource = _inspecaoMovelLaudo;
            bsInspecaoMovel.ResetBindings(true);
            ConfirmadoEnvioFilmagem = false;
            timerStatusFilmagem.Enabled = true;
            timerStatusFilmagem.Start();
        }

        /// <summary>
        /// The capture dialog opens only for a camera that passes ValidarCamera. Resetting the
        /// bindings afterwards makes a newly captured panoramic photo show.
        /// </summary>
        protected void CapturarPanoramicaIP()
        {
            Camera cameraSelecionada = cmbCamera.SelectedItem as Camera;
            if (ValidarCamera(cameraSelecionada))
            {
                var frm = new FormCameraIP(_inspecao, cameraSelecionada.EnderecoIP, "CameraIP");
                frm.ShowDialog();
                bsInspecaoMovel.ResetBindings(false);
            }
        }

        /// <summary>
        /// A null selection means no camera kit is configured. Otherwise a connection test on the
        /// camera's Ip and Porta must succeed before the capture dialog opens.
        /// </summary>
        private bool ValidarCamera(Camera cameraSelecionada)
        {
            if (cameraSelecionada == null)
            {
                Dialogo.MostraAlerta("Por favor, selecione um kit câmera em Configurações -> Kit câmera.");
                return false;
            }

            if (!PingTester.testarConexaoComPorta(cameraSelecionada.Ip, cameraSelecionada.Porta))
            {
                Dialogo.MostraAlerta("Sem conexão com a câmera IP.\nFavor verificar seu equipamento.");
                return false;
            }
            return true;
        }

        private void btnTaxas_Click(object sender, EventArgs e)
        {
            // A fee needs a BIN lookup first, and a filled lookup-number label is taken as proof
            // that one was done.
            if (!string.IsNullOrEmpty(lblNumeroConsultaBIN.Text))
                EditarTaxas();
            else
                Dialogo.MostraAlerta("É necessário realizar a consulta BIN para gerar uma taxa.");
        }

        /// <summary>
        /// Services are refreshed first so the fee form receives the current service codes. Only an
        /// OK result stores the returned fee and its Id, shows the Id, and recomputes the alerts.
        /// </summary>
        private void EditarTaxas()
        {
            AtualizaServicos();
            FormTaxa frm = new FormTaxa(_chassiRetornoBIN, _inspecao.Servicos.Select(x => x.Codigo).ToList(), _inspecao.Taxa, Orgao.Instancia.CNPJ);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                _inspecao.Taxa = frm.Saida;
                _inspecao.TaxaId = frm.Saida.Id;

                txtTaxas.Text = _inspecao.Taxa.Id.ToString();

                MostraAlertas();
            }
        }
        /// <summary>
        /// Pays the linked fee after the user confirms that the payment cannot be reversed. The fee
        /// is marked paid locally only when the returned Pago is the string "0", and a service
        /// message, if present, replaces the default success text.
        /// </summary>
        private void btnPagarTaxa_Click(object sender, EventArgs e)
        {
            if (_inspecao.Taxa != null)
            {
                if (_inspecao.Taxa.Pago)
                    Dialogo.MostraAlerta("Não é possível pagar uma taxa já paga.");
                else
                {
                    bool confirmado = Dialogo.MostraPergunta("Após realizar esta operação, o pagamento não poderá ser estornado. Deseja continuar?");
                    if (confirmado)
                    {
                        ExecutaMetodo("Pagando taxa...", () =>
                        {
                            try
                            {
                                AtualizaServicos();
                                var saida = WSEnvioUGC.PagarTaxa(_inspecao.Taxa.Id, _inspecao.Servicos.Select(x => x.Codigo).ToList());
                                if (saida.Retorno.Pago == "0")
                                {
                                    _inspecao.Taxa.Pago = true;

                                    if (string.IsNullOrEmpty(saida.MensagemRetorno))
                                        Dialogo.MostraAlerta("Taxa paga com sucesso.");
                                    else
                                        Dialogo.MostraAlerta(saida.MensagemRetorno);
                                }
                            }
                            catch (Exception ex)
                            {
                                Dialogo.MostraAlerta(ex.Message);
                            }
                        });
                    }
                    else
                        Dialogo.MostraAlerta("Caso não deseje pagar a taxa, por favor realize o cancelamento da taxa gerada no Detran.");
                }

            }
            else
                Dialogo.MostraAlerta("Não há taxa vinculada para pagamento.");

            // Runs on every branch, including refusals and failures, so the alerts and the fee
            // totals show the latest state.
            MostraAlertas();
            VerificaCreditosThread();
        }

        private void VerificaCreditosThread()
        {
            // The ECV's fees at the DETRAN, read on a worker thread; a failure is only logged.
            Paralelo.RodaEmThread(() =>
            {
                // Lists the fees for this body's CNPJ and sums paid and unpaid values separately.
                // For example, paid 100 and 50 with 30 unpaid gives "Taxas pagas: R$ 150,00 | a
                // pagar: R$ 30,00" under a Brazilian culture.
                var taxas = Taxa.Listar(Orgao.Instancia.CNPJ, null);
                var texto = string.Format("Taxas pagas: R$ {0:N2} | a pagar: R$ {1:N2}",
                    taxas.Where(t => t.Pago).Sum(t => t.Valor), taxas.Where(t => !t.Pago).Sum(t => t.Valor));
                RodaThreadControles(() => lblCreditos.Text = texto);
            });
        }

        private void ZoomFoto(string legenda, Image imagem)
        {
            new FormImagem(legenda, imagem).ShowDialog();
        }

        private void AnexarFotoSemMotor()
        {
            // Attaches the configured substitute photo under the missing-engine category, then
            // resets the bindings so it appears.
            _inspecaoMovelLaudo.AnexarFoto(TipoCategoriaFoto.MotorAusente, Parametro.FotoSemMotor);
            bsInspecaoMovel.ResetBindings(false);
        }

        /// <summary>Appends the chosen standard remark to the observation, up to 1000 characters.</summary>
        private void AcrescentarObservacao()
        {
            // Skips the changes fired while the list is filled, and the cleared selection below.
            if (!_carregou || cmbObservacao.SelectedIndex < 0)
                return;

            // The first remark goes in alone, and later ones go on a new line. For example, "A"
            // plus "B" gives "A", a newline, then "B"; the 1000-character limit counts that
            // newline.
            var observacao = string.IsNullOrEmpty(_inspecao.Observacao) ? cmbObservacao.SelectedValue.ToString()
                : _inspecao.Observacao + Environment.NewLine + cmbObservacao.SelectedValue;
            if (observacao.Length > 1000)
                Dialogo.MostraAlerta("A observação deve conter no máximo 1000 caracteres.");
            else
            {
                _inspecao.Observacao = observacao;
                bsInspecao.ResetBindings(false);
            }
            // Cleared so the same remark can be added again.
            cmbObservacao.SelectedIndex = -1;
        }

        private void OnMskChassiTextChanged(object sender, EventArgs args)
        {
            // Copies the masked box's text into _inspecao.Chassi on every change, so the model
            // follows each keystroke.
            _inspecao.Chassi = ((MaskedTextBox)(sender)).Text;
        }

        /// <summary>
        /// Decomposes the text to FormD and drops the non-spacing marks, so "ção" becomes "cao". A
        /// null input throws here; RemoverCaracteresEspeciais checks for null before calling it.
        /// </summary>
        public static string RemoverAcentosTexto(string entrada)
        {
            return new string(entrada.Normalize(System.Text.NormalizationForm.FormD)
                .ToCharArray()
                .Where(ch => char.GetUnicodeCategory(ch) != System.Globalization.UnicodeCategory.NonSpacingMark)
            .ToArray());
        }

        private static string RemoverCaracteresEspeciais(string campo)
        {
            // A null field gives an empty string instead of an exception.
            if (campo == null)
                return string.Empty;

            campo = RemoverAcentosTexto(campo);
            // Keeps digits, ASCII letters, space, '.', '/', ';', ',' and '-', and removes
            // everything else. For example, "Rua São João, 12º" becomes "Rua Sao Joao, 12".
            return System.Text.RegularExpressions.Regex.Replace(campo, "[^0-9A-Za-z .//;,-]", "");
        }
        #endregion
    }
}
