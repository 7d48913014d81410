/*
 * Runs the sending stage of the SCLV report form: correcting a vehicle's plate or chassis,
 * checking the vehicle with the traffic department registry on a worker thread, showing the
 * requirement labels that decide whether the save button appears, sending the report and saving
 * its PDF, and rendering an HTML preview. Sending goes through EnviarLaudo, which checks the form,
 * the analysis and the biometric user before it runs the action it is given. SalvarUGC supplies
 * that action: it asks about reports already issued today, deactivates the report being reused,
 * sends, and clears fee or order data on some business errors. VerificaLaudo writes shared flags
 * that MostraAlertas later reads.
 */
using GeradorLaudoSclvDominio;
using GeradorLaudoSclvHtml;
using UGC.Comum.Negocio.Dominio;
using ZenvaTro.OIC.Controles.Controles;
using ZenvaTro.OIC.Controles.Dialogos;
using ZenvaTro.OIC.Controles.Formularios;
using ZenvaTro.OIC.Controles.Formularios.Autenticacao;
using ZenvaTro.OIC.Controles.Web;
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Negocio.Enums;
using ZenvaTro.OIC.Uteis;
using ZenvaTro.OIC.Uteis.exception;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace ZenvaTro.OIC.CertificadosECV.Rotinas
{
    public partial class FormCadastrarLaudoSCLV : FormConfiguracao
    {
        /// <summary>
        /// Copies the previous inspection into _inspecao, then pushes every value back into the
        /// screen: both binding sources are reset and each combo box and numeric field is set by
        /// hand, with empty numbers becoming 0 through GetValueOrDefault. A NegocioException from
        /// the copy skips every later step; CorrigirIdentificacao catches it.
        /// </summary>
        private void Corrigir()
        {
            _inspecao.CopiarInspecaoAnterior();
            MostraLegenda();
            bsInspecao.ResetBindings(false);
            bsInspecaoMovel.ResetBindings(false);
            cmbTipo.SelectedItem = _inspecao.Tipo;
            cmbCarrocaria.SelectedItem = _inspecao.Carrocaria;
            cmbCategoriaVeiculo.SelectedItem = _inspecao.CategoriaVeiculo;
            cmbCombustivel.SelectedItem = _inspecao.Combustivel;
            cmbEspecie.SelectedItem = _inspecao.Especie;
            cmbCor.SelectedItem = _inspecao.Cor;
            cmbUFVeiculo.SelectedItem = _inspecao.UFVeiculo;
            // Setting a NumericUpDown Value outside its Minimum..Maximum throws, so a stored
            // number beyond a control's range stops the reload at that field.
            nudAnoFabricacao.Value = _inspecao.AnoFabricacao.GetValueOrDefault();
            nudAnoModelo.Value = _inspecao.AnoModelo.GetValueOrDefault();
            nudCapacidadeCarga.Value = _inspecao.CapacidadeCarga.GetValueOrDefault();
            nudCilindradas.Value = _inspecao.Cilindrada.GetValueOrDefault();
            nudCMT.Value = _inspecao.CMT.GetValueOrDefault();
            nudPassageiros.Value = _inspecao.CapacidadePassageiros.GetValueOrDefault();
            nudPBT.Value = _inspecao.PBT.GetValueOrDefault();
            nudPotencia.Value = _inspecao.Potencia.GetValueOrDefault();
            nudQuilometragem.Value = _inspecao.Quilometragem.GetValueOrDefault();
            nudQtdEixos.Value = _inspecao.QuantidadeEixos.GetValueOrDefault();
            // Starts the registry check again for the corrected vehicle; it runs in the
            // background, and its result reaches the labels only through MostraAlertas.
            VerificaLaudoThread();
            lnkLocalizarMotorChassi.Visible = false;
            DesabilitarAnalise();
            InicializarAnalise(false);
            EscreveIdentificacao();
            // Focus returns to the RENAVAM field once the reload is done.
            ActiveControl = mskRenavam;
        }

        /// <summary>
        /// Offers the current plate for editing; cancelling leaves everything unchanged. An invalid
        /// plate only shows an alert, so neither the movement nor the inspection is touched.
        /// </summary>
        private void CorrigePlaca()
        {
            var placa = PerguntarCorrecao("Corrigir placa", "Nova placa:", _inspecaoMovelLaudo.Placa);
            if (placa == null)
                return;

            if (!NumeroPlaca.Validar(placa))
            {
                Dialogo.MostraAlerta("Digite uma placa válida.");
                return;
            }

            // The movement keeps the corrected plate, so the panel and a reopened report show it too.
            _inspecaoMovelLaudo.Placa = new NumeroPlaca(placa).Valor;
            // The movement is saved before the inspection is updated, and the inspection then
            // takes PlacaLogica from the movement rather than the typed text, so both hold the
            // same form of the plate.
            _inspecaoMovelLaudo.Salvar();
            _inspecao.Placa = _inspecaoMovelLaudo.PlacaLogica;
            CorrigirIdentificacao();
        }

        /// <summary>
        /// Follows the same flow as CorrigePlaca, but the text is trimmed and upper-cased before
        /// validation. A value typed with surrounding spaces therefore still passes.
        /// </summary>
        private void CorrigirChassi()
        {
            var chassi = PerguntarCorrecao("Corrigir chassi", "Novo chassi:", _inspecaoMovelLaudo.Chassi.Valor);
            if (chassi == null)
                return;

            chassi = chassi.Trim().ToUpper();
            if (!NumeroChassi.Validar(chassi))
            {
                Dialogo.MostraAlerta("Digite um chassi válido.");
                return;
            }

            // The same normalized text goes to the movement, which is saved, and then to the
            // inspection, before the identification is reloaded.
            _inspecaoMovelLaudo.Chassi = chassi;
            _inspecaoMovelLaudo.Salvar();
            _inspecao.Chassi = chassi;
            CorrigirIdentificacao();
        }

        /// <summary>
        /// Reloads the previous inspection of the corrected vehicle. Without one the data typed
        /// stays, and only the identification and the vehicle validation are refreshed.
        /// </summary>
        private void CorrigirIdentificacao()
        {
            try
            {
                Corrigir();
            }
            catch (NegocioException)
            {
                // This fallback repeats the refresh steps of Corrigir but leaves out the copy, the
                // combo boxes, the numeric fields and the focus change. Only bsInspecao is reset
                // here.
                bsInspecao.ResetBindings(false);
                VerificaLaudoThread();
                DesabilitarAnalise();
                InicializarAnalise(false);
                EscreveIdentificacao();
            }
        }

        /// <summary>Asks for the corrected value in a small dialog; null when cancelled.</summary>
        private string PerguntarCorrecao(string titulo, string rotulo, string valorAtual)
        {
            // Builds the dialog in code and disposes it in the using block. AutoSize with
            // GrowAndShrink fits the form to the flow panel, so no size is set.
            using (var form = new Form { Text = titulo, FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterParent,
                MinimizeBox = false, MaximizeBox = false, ShowInTaskbar = false, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink })
            {
                var txtValor = new TextBox { Text = valorAtual, CharacterCasing = CharacterCasing.Upper, Width = 200 };
                var btnOK = new Button { Text = "OK", DialogResult = DialogResult.OK };
                var btnCancelar = new Button { Text = "Cancelar", DialogResult = DialogResult.Cancel };
                var painel = new FlowLayoutPanel { AutoSize = true, Padding = new Padding(6) };
                painel.Controls.AddRange(new Control[] { new Label { Text = rotulo, AutoSize = true, Anchor = AnchorStyles.Left }, txtValor, btnOK, btnCancelar });
                form.Controls.Add(painel);
                // Enter presses OK and Escape presses Cancel. Because the buttons carry a
                // DialogResult, clicking either one closes the dialog without any handler.
                form.AcceptButton = btnOK;
                form.CancelButton = btnCancelar;
                // The text is read inside the using block, before disposal. CharacterCasing.Upper
                // upper-cases it, but it is not trimmed here. Closing by the title bar returns
                // Cancel, so the result is null.
                return form.ShowDialog(this) == DialogResult.OK ? txtValor.Text : null;
            }
        }

        private void DesabilitaSalvar()
        {
            // Changes visibility only; AtivarBotaoCadastrar and DesativarBotaoCadastrar control
            // the separate Enabled state.
            btnCadastrar.Visible = false;
        }

        private void HabilitaSalvar()
        {
            btnCadastrar.Visible = true;
        }

        private void SalvarLocalmente()
        {
            // Runs ValidaFormulario with false, whereas sending calls it with true. On success the
            // inspection is stored locally, a message is shown and the form closes.
            if (ValidaFormulario(false))
            {
                _inspecao.SalvarLocalmente();
                Dialogo.MostraInformacao("Laudo salvo localmente com sucesso!");
                Close();
            }
        }

        private void SalvarUGC()
        {
            // The action runs only after ValidarLaudo passes. If the user declines the duplicate
            // warning, nothing is sent and the divergent-engine update is skipped. Otherwise the
            // reused report is deactivated, the report is sent, and AtualizarMotorDivergente runs.
            EnviarLaudo(() =>
            {
                var salvarLaudo = true;
                if (VerificarLaudoExistente())
                {
                    salvarLaudo = EditarLaudo();
                    if (salvarLaudo)
                        EnviarLaudoUGC();

                    AtualizarMotorDivergente();
                }
            });
        }

        /// <summary>
        /// Returns true when no report was issued today for the vehicle, and otherwise returns the
        /// user's answer. The message names the plate, the chassis and the time of the first report
        /// in the list only.
        /// </summary>
        private bool VerificarLaudoExistente()
        {
            var salvarLaudo = true;
            var laudos = _inspecao.BuscarLaudosHoje();
            if (laudos.Count() > 0)
            {
                var message = "Existe vistoria emitida para o veículo '{0}', '{1}' em '{2}'. " +
                              "Consulte o laudo em Consultas -> Consultar Laudo SCLV. Deseja continuar com a emissão do laudo?";

                var dataHora = FormatadorRelatorio.FormataDataHora(laudos[0].DataHoraEmissao);
                salvarLaudo = Dialogo.MostraPergunta(string.Format(message, _inspecao.Placa.Valor, _inspecao.Chassi.Valor, dataHora));
            }

            return salvarLaudo;
        }

        /// <summary>
        /// Deactivates the report identified by the edit number and check digit as reused, and
        /// always returns true. In SalvarUGC, sending therefore follows whenever the user did not
        /// decline.
        /// </summary>
        private bool EditarLaudo()
        {
            DesativarInspecao(
                new FormCancelarLaudo(),
                "Laudo está sendo reutilizado em outro laudo.");

            return true;
        }

        private static FormCancelarLaudo CriarForm()
        {
            FormCancelarLaudo form = new FormCancelarLaudo();
            form.ShowDialog();
            return form;
        }

        private static bool MostrarErro()
        {
            // Shows the missing-reason alert and returns false.
            Dialogo.MostraAlerta("Motivo do cancelamento não informado!");
            return false;
        }

        private void DesativarInspecao(FormCancelarLaudo formCancelar, string observacao)
        {
            // Records the deactivation under the biometric inspector's DENATRAN number; Value
            // needs ValidarUsuario to have already rejected a null number. Afterwards the
            // movement's link to its original inspection is cleared.
            InspecaoLaudoSCLV.Desativar(
                    _numeroLaudoEdicao,
                    _digitoVerificadorEdicao,
                    _usuarioBiometria.NumeroDENATRAN.Value,
                    false,
                    MotivoCancelamento.Reutilizado,
                    observacao);

            _inspecao.InspecaoMovelLaudo.CodigoInspecaoMovelOriginal = null;
        }

        private void AlterarRotuloUsuarioBiometria()
        {
            // Shows the biometric user's name in the logged-user label, through ExecutaMetodo with
            // an empty message.
            ExecutaMetodo(string.Empty,
                () =>
                {
                    AlteraRotuloRequisito(lblUsuarioLogado, _usuarioBiometria.Nome, true);
                    lblUsuarioLogado.Visible = true;
                });
        }

        private void EnviarLaudoUGC()
        {
            // Sends the report behind a progress message. A null PDF means the report could not be
            // produced as a PDF: the user is told where to look it up and the form closes. A byte
            // array is saved and opened before the form closes.
            ExecutaMetodo("Enviando vistoria para o DETRAN", () =>
            {
                try
                {
                    var laudo = EnviarUGC();
                    if (laudo == null)
                    {
                        Dialogo.MostraAlerta(
                           "Retorno UGC: Ocorreu um erro ao gerar o PDF da vistoria. Por favor, aguarde um momento e consulte o documento em " +
                           "Consultas -> Consultar Laudo SCLV. "
                          );
                        Close();
                    }
                    else
                    {
                        FinalizarLaudo(laudo);
                    }
                }
                catch (NegocioException ex)
                {
                    var msgErro = "";
                    // Any takes Contains as a predicate, so this is true when the message contains
                    // any listed text. In that case the fee is cleared and the server message is
                    // shown as is. The checks run in order, so a message that matches several
                    // branches takes the first.
                    if (ErrosTaxaDesvincular.Any(ex.Message.Contains))
                    {
                        ApagarInformacoesTaxa();
                    }
                    else
                    if (ex.Message.Contains("Taxa já utilizada"))
                    {
                        ApagarInformacoesTaxa();
                        msgErro = "A taxa atual já foi utilizada. Por favor, gere a taxa novamente e efetue o pagamento ou verifique se o laudo já foi gerado no Detran.";
                    }
                    else
                    if (ex.Message.ToLower().Contains("pedido"))
                    {
                        _inspecao.NumeroPedido = null;
                        txtNumeroPedido.Text = string.Empty;
                    }

                    // A replacement text exists only for the used-fee case; every other error
                    // shows the server's message.
                    Dialogo.MostraAlerta(string.IsNullOrEmpty(msgErro) ? ex.Message : msgErro);
                }
                finally
                {
                    // Runs on success and on caught errors alike, so the button is enabled again
                    // for another try.
                    AtivarBotaoCadastrar();
                }
            });

            // Runs after ExecutaMetodo returns, whatever the outcome of the send.
            FinalizarAnalise();
        }

        private void ApagarInformacoesTaxa()
        {
            // Clears the fee id, the fee and its text box; MostraAlertas then refreshes the labels
            // and the save button's visibility.
            _inspecao.TaxaId = 0;
            _inspecao.Taxa = null;
            txtTaxas.Text = string.Empty;
            MostraAlertas();
        }

        private void AtivarBotaoCadastrar() => btnCadastrar.Enabled = true;

        private void DesativarBotaoCadastrar() => btnCadastrar.Enabled = false;

        /// <summary>
        /// The PDF is saved and opened before the form closes (closing disposes it, and the
        /// save-folder dialog needs it as owner); the report already exists at the traffic
        /// department at this point.
        /// </summary>
        private void FinalizarLaudo(byte[] laudo)
        {
            SalvarLaudo(laudo);
            Close();
        }

        private byte[] EnviarUGC()
        {
            // Attaches the biometric inspector and the fingerprint code just before SalvarUGC,
            // which returns the PDF bytes, or null, to EnviarLaudoUGC.
            _inspecao.Vistoriador = _usuarioBiometria;
            _inspecao.CodigoBinarioBiometriaDedo = _usuarioBiometria.CodBinarioBiometriaDedo;
            return _inspecao.SalvarUGC(FormPadrao.EnviaAceite);
        }

        private void EnviarLaudo(Action metodoEnviar)
        {
            if (ValidarLaudo())
            {
                AlterarRotuloUsuarioBiometria();
                metodoEnviar.Invoke();
            }
        }

        private bool ValidarLaudo()
        {
            // && short-circuits, so the biometric dialog inside ValidarUsuario opens only after
            // the form and the analysis have passed.
            return ValidaFormulario(true) && ConcluiuAnalise() && ValidarUsuario();
        }

        private bool ValidarUsuario()
        {
            // Returns false when no user came back from the biometric dialog. With a user who has
            // no DENATRAN number, it enables the button and then throws, so the exception leaves
            // EnviarLaudo before the send action runs. Reaching the last line means both checks
            // passed, so it returns true.
            BuscarUsuarioBiometria();
            if (_usuarioBiometria == null)
                return false;

            if (_usuarioBiometria.NumeroDENATRAN == null)
            {
                AtivarBotaoCadastrar();
                throw new NegocioException("Erro: Usuário não cadastrado como vistoriador.");
            }

            return _usuarioBiometria != null && _usuarioBiometria.NumeroDENATRAN != null;
        }

        private void chkSemKMHodometro_CheckedChanged(object sender, EventArgs e)
        {
            // Checking the box sets the mileage to 0 in both the model and the control. Unchecking
            // it keeps whatever value is there; TratarCheckBoxSemKM handles the rest.
            if (chkSemKMHodometro.Checked)
            {
                _inspecao.Quilometragem = 0;
                nudQuilometragem.Text = "0";
            }

            TratarCheckBoxSemKM();
        }

        private void BuscarUsuarioBiometria()
        {
            // The user is captured once per form: later sends reuse _usuarioBiometria without a
            // dialog. If the dialog yields no user, the next send asks again.
            if (_usuarioBiometria == null)
            {
                var formBiometria = FormBiometria.FormBiometriaVistoriador();
                formBiometria.ShowDialog();
                _usuarioBiometria = formBiometria.Usuario;
            }
        }

        private void SalvarLaudo(byte[] laudo)
        {
            string path = ObterCaminhoSalvarCertificado("Escolha a pasta para salvar o laudo.");

            // An empty path from the folder dialog skips saving entirely. Any failure while
            // exporting or opening shows the same alert, and the report already sent is not
            // affected.
            if (!string.IsNullOrEmpty(path))
            {
                // The file name is the folder plus LaudoSCLV and the report number; for example,
                // report 123 becomes "LaudoSCLV123.pdf" in the folder. An existing file with that
                // name is written over if the export allows it.
                path = Path.Combine(path, "LaudoSCLV" + _inspecao.NumeroLaudo + ".pdf");

                try
                {
                    Adobe.Exportar(path, laudo);
                    Adobe.Abrir(path);
                }
                catch
                {
                    Dialogo.MostraAlerta("Erro na visualização do laudo. Para imprimir, acesse o menu Consultas > Consultar Laudo.");
                }
            }
        }

        private void VerificaTempoExcedido()
        {
            // Recomputed on each MostraAlertas call from the movement's time limit for SCLV.
            _excedido = _inspecao.InspecaoMovelLaudo.TempoExcedido(Certificado.SCLV);
        }

        /// <summary>
        /// Runs on a worker thread. The registry's answer comes through the ref flags, which keep
        /// what it wrote even when it then throws with its message.
        /// </summary>
        private void VerificaLaudo()
        {
            // The in-progress flag is raised, and the error and message from any earlier run are
            // cleared, before the registry call. MostraAlertas reads these fields from the UI
            // thread while this method runs.
            _processandoValidacaoLaudo = true;
            _erroValidarVeiculo = false;
            _msgValidacaoVeiculo = string.Empty;
            try
            {
                _inspecao.InspecaoMovelLaudo.ValidaVeiculo(ref _naoConforme, ref _bloqueado, ref _processouValidacaoLaudo);
            }
            catch (NegocioException ne)
            {
                _erroValidarVeiculo = true;
                _msgValidacaoVeiculo = ne.Message;
            }
        }

        private void VerificaLaudoThread()
        {
            // Any other failure also counts as a validation error; the in-progress flag is always cleared.
            Paralelo.RodaEmThread(VerificaLaudo, () => { _erroValidarVeiculo = true; }, () => { _processandoValidacaoLaudo = false; });
        }

        private void MostraAlertas()
        {
            // With no inspection or movement, nothing is refreshed and the button is left as it
            // is.
            if (_inspecao == null || _inspecao.InspecaoMovelLaudo == null)
                return;

            lblTempoRestante.Text = _inspecao.InspecaoMovelLaudo.TempoRestante(Certificado.SCLV);
            VerificaTempoExcedido();
            var suspenso = Orgao.Instancia.Suspenso;
            // Any failed requirement hides the save button. With all of them clear, the button is
            // shown only once validation has finished and produced a result. For example, if the
            // check is still running and no flag is set, visibility stays unchanged until a later
            // call.
            if (_bloqueado || _naoConforme || _excedido || suspenso || _erroValidarVeiculo || !ConfirmadoEnvioFilmagem)
            {
                DesabilitaSalvar();
            }
            else
            {
                if (!_processandoValidacaoLaudo && _processouValidacaoLaudo)
                {
                    HabilitaSalvar();
                }
            }

            AlteraRotuloRequisito(lblTempoExcedido, _excedido ? "Tempo excedido para emissão" : "Tempo hábil para emissão", true, false);
            AlteraIconeRequisito(lblTempoExcedido, _excedido);
            lblTempoExcedido.Visible = true;
            AlteraRotuloRequisito(lblECVInativa, suspenso ? "ECV inativa" : "ECV ativa", true, false);
            AlteraIconeRequisito(lblECVInativa, suspenso);
            lblECVInativa.Visible = true;
            // While validating, the label shows progress text with no icon, and the blocked and
            // non-conformity labels are hidden because their flags may not match the current
            // vehicle yet.
            if (_processandoValidacaoLaudo)
            {
                lblValidacaoVeiculo.Visible = true;
                lblValidacaoVeiculo.Text = "Validando veículo (DETRAN)";
                lblValidacaoVeiculo.Image = null;
                lblBloqueado.Visible = false;
                lblNaoConformidade.Visible = false;
            }
            else
            {
                if (_processouValidacaoLaudo || _erroValidarVeiculo)
                {
                    lblValidacaoVeiculo.Visible = true;
                    toolTip2.SetToolTip(lblValidacaoVeiculo, _msgValidacaoVeiculo);
                    // A registry message wins as the label text and is also the tooltip; without
                    // one, the label reads as an error or as validated, according to the error
                    // flag.
                    AlteraRotuloRequisito(lblValidacaoVeiculo, !string.IsNullOrEmpty(_msgValidacaoVeiculo) ? _msgValidacaoVeiculo :
                    _erroValidarVeiculo ? "Erro ao validar veículo" : "Veículo validado", true, false);
                    AlteraIconeRequisito(lblValidacaoVeiculo, _erroValidarVeiculo);
                    // The blocked and non-conformity results are shown only after a validation
                    // that finished without error.
                    if (_processouValidacaoLaudo && !_erroValidarVeiculo)
                    {
                        AlteraRotuloRequisito(lblBloqueado, _bloqueado ? "Veículo com laudo bloqueado" : "Veículo sem laudo bloqueado", true, false);
                        AlteraIconeRequisito(lblBloqueado, _bloqueado);
                        lblBloqueado.Visible = true;
                        AlteraRotuloRequisito(lblNaoConformidade, _naoConforme ? "Veículo reprovado outra ECV" : "Veículo sem reprovação", true, false);
                        AlteraIconeRequisito(lblNaoConformidade, _naoConforme);
                        lblNaoConformidade.Visible = true;
                    }
                }
            }
            
            // For the organ with company code 69 and exactly this trimmed trade name, the save
            // button is shown after all the checks above, whatever their result.
            if(Orgao.Instancia.CodigoEmpresa == 69 && Orgao.Instancia.NomeFantasia.Trim() == "ECV TESTE BAHIA")
                HabilitaSalvar();
        }

        private bool ObterEstadoTaxa()
        {
            // A fee counts as paid only when one is attached and its Pago flag is set; a null fee
            // gives false.
            return _inspecao.Taxa != null && _inspecao.Taxa.Pago;
        }

        private void AtualizaServicos()
        {
            // Replaces the services with the items checked in the list. When Servicos is null,
            // nothing is done and no list is created.
            if (_inspecao.Servicos != null)
            {
                _inspecao.Servicos.Clear();
                foreach (Negocio.Servico servico in clbServico.CheckedItems)
                {
                    _inspecao.Servicos.Add(servico);
                }
            }
        }

        private void VisualizaImpressao()
        {
            // Runs only while the preview tab is selected. The services and the marked conditions
            // are copied into the inspection first, so the preview matches the screen.
            if (tabControl1.SelectedTab == tbpVisualizacao)
            {
                AtualizaServicos();
                ExecutaMetodo("Gerando visualização do laudo", () =>
                {
                    if (planilhaTeste1.CondicoesMarcadas != null)
                    {
                        _inspecao.Condicoes = planilhaTeste1.CondicoesMarcadas;
                        // The inspection is compliant only when no marked condition has the Nao
                        // result. When no conditions are marked, the previous Conforme value is
                        // kept.
                        _inspecao.Conforme = _inspecao.Condicoes.FirstOrDefault(x => x.Resultado == CondicaoVistoria.EnResultado.Nao) == null;
                    }

                    var geradorLaudo = new GeradorHtml();                    

                    // GeraDados runs outside the try below, so a failure there does not produce
                    // the preview alert.
                    EntradaLaudoSCLV entradaLaudo = GeraDados();

                    try
                    {
                        // The preview HTML is written under the common program files folder, in a
                        // "zenvatro" subfolder. The browser then loads sclv_index.html from
                        // that same folder. GetFullPath: under Mono that folder is "", so the
                        // preview goes under the working folder.
                        var diretorioBase = System.IO.Path.GetFullPath(System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonProgramFiles), "zenvatro"));

                        // The folder is passed to GeraHtml with a trailing backslash appended.
                        geradorLaudo.GeraHtml(entradaLaudo, diretorioBase + "\\");

                        // The browser wrapper is created on the first preview and reused
                        // afterwards.
                        if (_browserControl == null) _browserControl = new BrowserControl(wbbVisualizacao);

                        // Setting Url loads sclv_index.html again on each preview.
                        wbbVisualizacao.Url = new System.Uri(System.IO.Path.Combine(diretorioBase, "sclv_index.html"));
                    }
                    catch (Exception)
                    {
                        // Any failure while generating the HTML or loading it shows this one
                        // generic alert.
                        Dialogo.MostraAlerta("Não foi possível gerar a visualização do laudo. Verifique o preenchimento do formulário.");
                    }
                });
            }
        }
    }
}
