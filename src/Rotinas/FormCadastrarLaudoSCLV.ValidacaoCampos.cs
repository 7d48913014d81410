/*
 * Holds the checks and actions of a vehicle inspection report form. Each Validar/Valida method
 * reads the shared _inspecao (or _inspecaoMovelLaudo) model. It runs every check instead of
 * stopping at the first failure, puts a message on the offending control through errorProvider1,
 * and returns false if any check failed. The action methods change the model through its Copiar
 * methods, query the BIN, pick a service order or customer, look up a CEP, or issue and export the
 * DENATRAN report. They then call bsInspecao.ResetBindings so the controls show the new values.
 * The DENATRAN report must be registered by CadastrarLaudoDENATRAN, which stores its number and
 * digit, before ImprimirLaudoDENATRAN can export it.
 */
#region [ USING ]
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using UGC.Comum.Negocio.Dominio;
using ZenvaTro.OIC.Controles.Dialogos;
using ZenvaTro.OIC.Controles.Formularios;
using ZenvaTro.OIC.Controles.Formularios.Autenticacao;
using ZenvaTro.OIC.Controles.Formularios.Consultas;
using ZenvaTro.OIC.Controles.Formularios.Rotinas;
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Negocio.Enums;
using ZenvaTro.OIC.Negocio.Properties;
using ZenvaTro.OIC.Uteis.exception;
#endregion

namespace ZenvaTro.OIC.CertificadosECV.Rotinas
{
    public partial class FormCadastrarLaudoSCLV : FormConfiguracao
    {
        /// <summary>
        /// Checks the chassis/engine tab: both photos, the chassis number, and one origin chosen
        /// for each of chassis and engine. It also checks that an unauthorized origin is not marked
        /// as conforming. On any failure it selects that tab so the marked controls are visible.
        /// </summary>
        private bool ValidarTabFotosChassiMotor()
        {
            bool retorno = true;

            // A photo counts as missing when no photo of that category is in Fotos, or when the
            // stored picture is still the no_image placeholder.
            if (_inspecao.InspecaoMovelLaudo.Fotos.FirstOrDefault(f => f.CodCategoriaFoto == (int)TipoCategoriaFoto.FotoChassi) == null || _inspecao.InspecaoMovelLaudo.FotoChassi == Resources.no_image)
            {
                retorno = false;
                this.errorProvider1.SetError(picChassi, "Anexe a foto do chassi.");
            }

            if (_inspecao.InspecaoMovelLaudo.Fotos.FirstOrDefault(f => f.CodCategoriaFoto == (int)TipoCategoriaFoto.FotoMotor) == null || _inspecao.InspecaoMovelLaudo.FotoMotor == Resources.no_image)
            {
                retorno = false;
                this.errorProvider1.SetError(picMotor, "Anexe a foto do motor.");
            }

            if (!NumeroChassi.Validar(_inspecao.Chassi.Valor))
            {
                retorno = false;
                this.errorProvider1.SetError(this.mskChassi, "Digite um chassi contendo apenas letras e números, sendo no mínimo 3 e no máximo 21 caracteres.");
            }

            // At least one of the three chassis flags must be set. Setting several is not rejected
            // here.
            if (!_inspecao.ChassiOriginal && !_inspecao.ChassiRemarcado && !_inspecao.ChassiVestigioAdulteracao)
            {
                retorno = false;
                this.errorProvider1.SetError(pnlOrigemChassi, "Selecione a origem do chassi.");
            }
            if (!_inspecao.MotorOriginal && !_inspecao.MotorRemarcado && !_inspecao.MotorSubstituido && !_inspecao.MotorVestigioAdulteracao)
            {
                retorno = false;
                this.errorProvider1.SetError(pnlOrigemMotor, "Selecione a origem do motor.");
            }

            // SetError replaces the message already on a control, so this message overwrites the
            // "select origin" message on pnlOrigemChassi when both apply.
            if (_inspecao.OrigemChassi == OrigemChassi.NaoAutorizado && _inspecao.Conforme)
            {
                retorno = false;
                this.errorProvider1.SetError(pnlOrigemChassi, "Marque a condição de reprovação correspondente");
            }
            if (_inspecao.OrigemMotor == OrigemMotor.NaoAutorizado && _inspecao.Conforme)
            {
                retorno = false;
                this.errorProvider1.SetError(pnlOrigemMotor, "Marque a condição de reprovação correspondente");
            }

            if (!retorno)
                tabFotosControl.SelectTab(tabFotosChassiMotor);
            return retorno;
        }
        /// <summary>
        /// Checks the CRLV/odometer tab: both photos and, when required, the mileage. On failure it
        /// switches to that tab.
        /// </summary>
        private bool ValidarTabFotosCRVHodometro()
        {
            bool retorno = true;

            if (_inspecao.InspecaoMovelLaudo.Fotos.FirstOrDefault(f => f.CodCategoriaFoto == (int)TipoCategoriaFoto.FotoCRLV) == null || _inspecao.InspecaoMovelLaudo.FotoCRLV == Resources.no_image)
            {
                retorno = false;
                this.errorProvider1.SetError(picCRLV, "Anexe a foto do CRLV.");
            }
            if (_inspecao.InspecaoMovelLaudo.Fotos.FirstOrDefault(f => f.CodCategoriaFoto == (int)TipoCategoriaFoto.FotoHodometro) == null || _inspecao.InspecaoMovelLaudo.FotoHodometro == Resources.no_image)
            {
                retorno = false;
                this.errorProvider1.SetError(picHodometro, "Anexe a foto do Hodômetro.");
            }

            // ValidarInspecaoQuilometragem returns true when the mileage is missing, so a true
            // result here is an error.
            if (ValidarInspecaoQuilometragem())
            {
                retorno = false;
                this.errorProvider1.SetError(nudQuilometragem, "Digite a quilometragem do veículo.");
            }

            if (!retorno)
                tabFotosControl.SelectTab(tabFotosCRVHodometro);

            return retorno;
        }
        /// <summary>
        /// True only when every condition holds. A null mileage counts as 0. The vehicle type must
        /// be set and its group must have ValidaMotor, and the "no odometer" box must be unchecked.
        /// For example, null mileage on a type whose group has ValidaMotor, with the box clear,
        /// gives true.
        /// </summary>
        private bool ValidarInspecaoQuilometragem()
        {
            return _inspecao.Quilometragem.GetValueOrDefault() == 0 && _inspecao.Tipo != null && _inspecao.Tipo.Grupo.ValidaMotor && !chkSemKMHodometro.Checked;
        }
        /// <summary>
        /// The panoramic photo is required only when CodTipoInspecaoMovel is 1 or 21. Every other
        /// code passes without a check.
        /// </summary>
        private bool ValidarTabFotoPanoramica()
        {
            var retorno = true;
            if (1 == _inspecao.InspecaoMovelLaudo.CodTipoInspecaoMovel || 21 == _inspecao.InspecaoMovelLaudo.CodTipoInspecaoMovel)
            {
                if (_inspecao.InspecaoMovelLaudo.Fotos.FirstOrDefault(f => f.CodCategoriaFoto == (int)TipoCategoriaFoto.FotoPanoramica) == null || _inspecao.InspecaoMovelLaudo.FotoPanoramica == Resources.no_image)
                {
                    retorno = false;
                    this.errorProvider1.SetError(picPanoramica, "Capture uma foto da panorâmica.");
                }
                if (!retorno)
                    tabFotosControl.SelectTab(tabFotoPanoramica);
                return retorno;
            }
            return retorno;
        }
        /// <summary>
        /// Checks the vehicle characteristics: each combo selection is non-null and both years are
        /// non-zero. The make is checked only when the caller passes validarMarcaModelo. This
        /// method does not switch tabs.
        /// </summary>
        private bool ValidarCaracteristicasVeiculo(bool validarMarcaModelo)
        {
            bool retorno = true;
            if (_inspecao.Tipo == null)
            {
                retorno = false;
                this.errorProvider1.SetError(cmbTipo, "Selecione o tipo de veículo.");
            }
            if (_inspecao.Carrocaria == null)
            {
                retorno = false;
                this.errorProvider1.SetError(cmbCarrocaria, "Selecione a carroçaria de veículo.");
            }
            if (_inspecao.CategoriaVeiculo == null)
            {
                retorno = false;
                this.errorProvider1.SetError(cmbCategoriaVeiculo, "Selecione a categoria do veículo.");
            }
            if (_inspecao.Especie == null)
            {
                retorno = false;
                this.errorProvider1.SetError(cmbEspecie, "Selecione a espécie do veículo.");
            }
            if (_inspecao.Combustivel == null)
            {
                retorno = false;
                this.errorProvider1.SetError(cmbCombustivel, "Selecione o combustível do veículo.");
            }
            if (_inspecao.Cor == null)
            {
                retorno = false;
                this.errorProvider1.SetError(cmbCor, "Selecione a cor do veículo.");
            }

            if (_inspecao.UFVeiculo == null)
            {
                retorno = false;
                this.errorProvider1.SetError(cmbUFVeiculo, "Selecione a UF do veículo.");
            }
            // The make is filled by the BIN query, so its error is shown on the make/model label
            // and asks for that query rather than a selection.
            if (validarMarcaModelo && _inspecao.Marca == null)
            {
                retorno = false;
                this.errorProvider1.SetError(lblMarcaModelo, "Consulte os dados do veículo na BIN.");
            }

            // A null year counts as 0 and is rejected the same as a typed 0.
            if (_inspecao.AnoModelo.GetValueOrDefault() == 0)
            {
                retorno = false;
                this.errorProvider1.SetError(nudAnoModelo, "Digite o ano do modelo.");
            }
            if (_inspecao.AnoFabricacao.GetValueOrDefault() == 0)
            {
                retorno = false;
                this.errorProvider1.SetError(nudAnoFabricacao, "Digite o ano de fabricação.");
            }
            return retorno;
        }
        /// <summary>
        /// Checks the plate when the report is identified by plate, otherwise the chassis. The
        /// RENAVAM is checked in both cases.
        /// </summary>
        private bool ValidarIdentificacaoVeiculo()
        {
            bool retorno = true;
            if (_inspecaoMovelLaudo.IdentificadoPorPlaca)
            {
                if (!NumeroPlaca.Validar(_inspecaoMovelLaudo.PlacaLogica))
                {
                    retorno = false;
                    // The plate error is attached to btnCorrigirChassi, with a message that
                    // accepts either plate or chassis.
                    this.errorProvider1.SetError(this.btnCorrigirChassi, "Digite uma placa ou chassi válido.");
                }
            }
            else
            {
                if (!NumeroChassi.Validar(_inspecaoMovelLaudo.Chassi))
                {
                    retorno = false;
                    this.errorProvider1.SetError(pnlIdentificacao, "Digite um chassi contendo apenas letras e números, sendo o máximo 21 caracteres.");
                }
            }
            if (!NumeroRENAVAM.Validar(_inspecao.Renavam))
            {
                retorno = false;
                this.errorProvider1.SetError(mskRenavam, "Digite um número de Renavam válido.");
            }

            return retorno;
        }
        private bool ValidarOS()
        {
            bool retorno = true;

            if (String.IsNullOrEmpty(_inspecao.NumeroOS))
            {
                // When btnOS is hidden, the order is typed in txtOS, so the error goes there.
                // Otherwise it goes on the button.
                Control erroPara = !btnOS.Visible ? (Control)txtOS : btnOS;

                retorno = false;
                this.errorProvider1.SetError(erroPara, "Digite/Selecione a Ordem de Serviço.");
            }

            return retorno;
        }
        /// <summary>
        /// Checks the current owner's data: name, exactly one of CPF/CNPJ, RG rules, full address,
        /// municipality, telephone and optional e-mails. Every field is checked even after an
        /// earlier failure.
        /// </summary>
        private bool ValidaProprietarioAtual()
        {
            bool retorno = true;

            if (String.IsNullOrEmpty(_inspecao.Proprietario))
            {
                retorno = false;
                this.errorProvider1.SetError(this.txtProprietario, "Digite o proprietário.");
            }
            else if (!AlfanumericoSemAcento.Validar(_inspecao.Proprietario))
            {
                retorno = false;
                this.errorProvider1.SetError(this.txtProprietario, "Nome do proprietário contém caracteres inválidos.");
            }

            // Exactly one of CPF and CNPJ must be filled. With both empty or both filled, the
            // error goes on mskCNPJ. Only when exactly one is filled is that one's check-digit
            // validation reached.
            if (String.IsNullOrEmpty(_inspecao.CPF) && String.IsNullOrEmpty(_inspecao.CNPJ) ||
                (!String.IsNullOrEmpty(_inspecao.CPF) && !String.IsNullOrEmpty(_inspecao.CNPJ)))
            {
                retorno = false;
                this.errorProvider1.SetError(this.mskCNPJ, "Digite obrigatoriamente o CPF ou o CNPJ!");
            }
            else if (!String.IsNullOrEmpty(_inspecao.CPF))
            {
                if (!NumeroCPF.Validar(_inspecao.CPF))
                {
                    retorno = false;
                    this.errorProvider1.SetError(this.mskCPF, "Digite um CPF válido.");
                }
            }
            else if (!String.IsNullOrEmpty(_inspecao.CNPJ))
            {
                if (!NumeroCNPJ.Validar(_inspecao.CNPJ))
                {
                    retorno = false;
                    this.errorProvider1.SetError(this.mskCNPJ, "Digite um CNPJ válido.");
                }
            }

            // An RG together with a CNPJ is rejected. Otherwise the RG rules apply only when a CPF
            // is present. An RG of 1 to 4 characters fails the length check, for example "1234",
            // and longer values are checked for characters.
            if (!String.IsNullOrEmpty(_inspecao.RG) && !String.IsNullOrEmpty(_inspecao.CNPJ))
            {
                retorno = false;
                this.errorProvider1.SetError(this.txtRGProprietarioAtual, "RG deve ser informado apenas para pessoa física.");
            }
            else if (!String.IsNullOrEmpty(_inspecao.CPF))
            {
                if (!String.IsNullOrEmpty(_inspecao.RG) && _inspecao.RG.Length > 0 && _inspecao.RG.Length < 5)
                {
                    retorno = false;
                    this.errorProvider1.SetError(this.txtRGProprietarioAtual, "RG deve conter no mínimo 5 caracteres.");
                }
                else if (!AlfanumericoSemAcento.Validar(_inspecao.RG))
                {
                    retorno = false;
                    this.errorProvider1.SetError(this.txtRGProprietarioAtual, "RG contém caracteres inválidos.");
                }
            }

            // The CEP must have exactly 8 characters. For example, "01310100" passes, and an empty
            // or 7-character value fails.
            if (String.IsNullOrEmpty(_inspecao.CEP) || _inspecao.CEP.Length != 8)
            {
                retorno = false;
                this.errorProvider1.SetError(this.mskCEP, "Digite um CEP com 8 dígitos.");
            }
            if (String.IsNullOrEmpty(_inspecao.Endereco))
            {
                retorno = false;
                this.errorProvider1.SetError(this.txtEndereco, "Digite o endereço.");
            }
            else if (!AlfanumericoSemAcento.Validar(_inspecao.Endereco))
            {
                retorno = false;
                this.errorProvider1.SetError(this.txtEndereco, "Endereço contém caracteres inválidos.");
            }
            if (String.IsNullOrEmpty(_inspecao.NumeroEndereco))
            {
                retorno = false;
                this.errorProvider1.SetError(this.txtNumeroEnderecoProprietarioAtual, "Digite o número do endereço.");
            }
            else if (!AlfanumericoSemAcento.Validar(_inspecao.NumeroEndereco))
            {
                retorno = false;
                this.errorProvider1.SetError(this.txtNumeroEnderecoProprietarioAtual, "Número do endereço contém caracteres inválidos.");
            }

            // The complement is optional. It is checked for characters only when filled.
            if (!String.IsNullOrEmpty(_inspecao.ComplementoEndereco) && !AlfanumericoSemAcento.Validar(_inspecao.ComplementoEndereco))
            {
                retorno = false;
                this.errorProvider1.SetError(this.txtComplementoEnderecoProprietarioAtual, "Complemento do endereço contém caracteres inválidos.");
            }

            if (String.IsNullOrEmpty(_inspecao.Bairro))
            {
                retorno = false;
                this.errorProvider1.SetError(this.txtBairroProprietarioAtual, "Digite o bairro.");
            }
            else if (!AlfanumericoSemAcento.Validar(_inspecao.Bairro))
            {
                retorno = false;
                this.errorProvider1.SetError(this.txtBairroProprietarioAtual, "Bairro contém caracteres inválidos.");
            }

            // The model's municipality and the combo's selection must both be set. A model value
            // that is missing from the combo list still fails.
            if (_inspecao.MunicipioProprietario == null || cmbMunicipioProprietario.SelectedItem == null)
            {
                retorno = false;
                this.errorProvider1.SetError(this.cmbMunicipioProprietario, "Selecione o município do proprietário.");
            }
            if (!NumeroTelefone.Validar(_inspecao.Telefone))
            {
                retorno = false;
                this.errorProvider1.SetError(this.mskTelefone, "Digite um telefone com 10 dígitos");
            }

            if (!String.IsNullOrEmpty(_inspecao.Email))
            {
                // Several addresses may be separated by ';'. Each piece is validated, and any bad
                // piece sets the same single message on txtEmail.
                foreach (var txt in _inspecao.Email.Split(';'))
                {
                    if (!EnderecoEmail.Validar(txt))
                    {
                        retorno = false;
                        this.errorProvider1.SetError(this.txtEmail, "Digite um endereço de e-mail válido.");
                    }
                }
            }

            return retorno;
        }
        private bool ValidaServicos()
        {
            bool retorno = true;

            // Between 1 and 6 services must be selected. For example, 0 and 7 both fail, with
            // different messages.
            if (_inspecao.Servicos.Count == 0)
            {
                retorno = false;
                this.errorProvider1.SetError(this.clbServico, "Selecione o(s) serviço(s).");
            }
            else if (_inspecao.Servicos.Count > 6)
            {
                retorno = false;
                this.errorProvider1.SetError(this.clbServico, "Selecione no máximo 6 serviços.");
            }
            return retorno;
        }
        private void FocarPrimeiroCampo()
        {
            ActiveControl = mskRenavam;
        }
        /// <summary>
        /// Runs a new BIN query only after the RENAVAM is valid and a UF is chosen. Each failed
        /// precondition alerts and moves focus to the field that must be fixed.
        /// </summary>
        private void NovaConsultaBIN()
        {
            if (!NumeroRENAVAM.Validar(_inspecao.Renavam))
            {
                Dialogo.MostraAlerta("Digite o número do RENAVAM!");
                ActiveControl = mskRenavam;
            }
            else if (cmbUFPesquisa.SelectedItem == null)
            {
                Dialogo.MostraAlerta("Selecione a UF!");
                ActiveControl = cmbUFPesquisa;
            }
            else
            {
                UF uf = (UF)cmbUFPesquisa.SelectedItem;

                ExecutaMetodo("Consultando dados do veículo no RENAVAM/BIN", () =>
                 {
                     // CopiarBIN fills the model from the query for the chosen UF. The fee is then
                     // cleared both on screen and in the model. ResetBindings(true) refreshes the
                     // binding with the metadata-changed flag set.
                     _inspecao.CopiarBIN(uf.Sigla);
                     ObterConsultaBin();

                     this.txtTaxas.Text = String.Empty;
                     _inspecao.Taxa = null;

                     bsInspecao.ResetBindings(true);

                     // The link for locating engine/chassis is shown only when the access check in
                     // Programa allows it.
                     lnkLocalizarMotorChassi.Visible = Programa.ObterPodeAcessarOcchio();

                     ActiveControl = cmbEspecie;

                     AtualizarMotorDivergente();
                 });
            }
        }
        /// <summary>
        /// Shows the test checklist only when a vehicle type is chosen, and hides it otherwise.
        /// </summary>
        private void GeraPlanilhaTeste()
        {
            if (this._inspecao.Tipo != null)
            {
                this.planilhaTeste1.Visible = true;

                // When the type's group differs from the one the checklist was built for, the
                // marked conditions are dropped. For example, going from group 3 to group 5 sets
                // Condicoes to null, so no marks are carried over.
                if ((planilhaTeste1.TipoDeVeiculo != null) && (planilhaTeste1.TipoDeVeiculo.Grupo.Codigo != this._inspecao.Tipo.Grupo.Codigo))
                {
                    this._inspecao.Condicoes = null;
                }
                planilhaTeste1.TipoDeVeiculo = this._inspecao.Tipo;
                planilhaTeste1.CodTipoInspecaoMovel = this._inspecao.InspecaoMovelLaudo.CodTipoInspecaoMovel;

                // Existing marks are shown and colored only when conditions survived the group
                // check above.
                if (_inspecao.Condicoes != null)
                {
                    planilhaTeste1.CondicoesMarcadas = _inspecao.Condicoes;
                    planilhaTeste1.ColoreArvore();
                    planilhaTeste1.MostraLegenda();
                }
            }
            else
            {
                this.planilhaTeste1.Visible = false;
            }
        }
        private void ConsultaTentativas()
        {
            // The attempts window needs the number of a BIN query. Without one, only an alert is
            // shown.
            if (_inspecao.NumeroConsultaBIN.HasValue)
            {
                new FormTentativasConsultaRENAVAMSCLV(_inspecao.NumeroConsultaBIN.Value).ShowDialog();
            }
            else
            {
                Dialogo.MostraAlerta("Consulta à RENAVAM/BIN não foi realizada.");
            }

        }
        /// <summary>
        /// Reads _inspecao.Marca directly, so a make must already be set, as it is after a BIN
        /// query.
        /// </summary>
        private void LocalizarMotorChassi()
        {
            FormConsultaLocalizacao consulta = new FormConsultaLocalizacao();
            consulta.Codigo = _inspecao.Marca.Codigo;
            consulta.Nome = _inspecao.Marca.Nome;
            consulta.ShowDialog();
        }
        /// <summary>
        /// Lets the user choose or create a service order for the logical plate and copies the
        /// chosen one into the model. An empty plate stops the method before any query.
        /// </summary>
        private void BuscarOS()
        {
            if (string.IsNullOrEmpty(_inspecaoMovelLaudo.PlacaLogica))
            {
                Dialogo.MostraAlerta("Informe uma placa válida!");
                return;
            }

            // dados starts as null, and the check below treats null the same as an empty list.
            List<OrdemServico> dados = null;
            ExecutaMetodo("Consultando ordens de serviço do veículo",
                () => { dados = OrdemServico.ListarOrdemServicoVeiculo(_inspecaoMovelLaudo.PlacaLogica); });
            OrdemServico os = null;
            // When the OS is paid after the report and the vehicle has none, a new one is created;
            // otherwise the vehicle's orders are listed to choose from.
            if (Parametro.Instancia.PagarOSAposEmissaoLaudo && (dados == null || !dados.Any()))
            {
                var formNovaOS = new FormNovaOS(_inspecaoMovelLaudo.PlacaLogica);
                if (formNovaOS.ShowDialog() == DialogResult.OK)
                    os = formNovaOS.Saida;
            }
            else
            {
                // The selection form is opened with the list even when it is empty if new orders
                // are not created here.
                var form = new FormOrdemServico(dados, _inspecaoMovelLaudo.PlacaLogica, null, Certificado.SCLV);
                if (form.ShowDialog() == DialogResult.OK)
                    os = form.Saida;
            }

            // A cancelled dialog leaves os null, so the model is not touched. Focus still moves to
            // txtNF.
            if (os != null)
            {
                _inspecao.CopiarOrdemServico(os);
                bsInspecao.ResetBindings(false);
            }
            ActiveControl = txtNF;
        }
        private void BuscaDadosProprietario()
        {
            FormCliente formCliente;
            // CPF before CNPJ, and CNPJ before the name, pre-fill the customer search.
            if (!string.IsNullOrEmpty(mskCPF.Text))
                formCliente = new FormCliente(txtProprietario.Text, mskCPF.Text, null);
            else if (!string.IsNullOrEmpty(mskCNPJ.Text))
                formCliente = new FormCliente(txtProprietario.Text, null, mskCNPJ.Text);
            else if (!string.IsNullOrEmpty(txtProprietario.Text))
                formCliente = new FormCliente(txtProprietario.Text, null, null);
            else
                formCliente = new FormCliente();

            // Only a confirmed dialog copies the customer. Cancelling leaves the owner fields as
            // they were.
            if (formCliente.ShowDialog() == DialogResult.OK)
            {
                _inspecao.CopiarCliente(formCliente.Cliente);
                bsInspecao.ResetBindings(false);
                // A customer without a known municipality leaves the owner's municipality empty.
                if (_inspecao.MunicipioProprietario == null)
                    Dialogo.MostraAlerta("Município não cadastrado!");
                else
                {
                    // Focus moves on to the CEP only when the municipality could be selected.
                    SelecionaMunicipioProprietario();
                    ActiveControl = mskCEP;
                }
            }
        }
        /// <summary>
        /// Opens the CEP search with the typed CEP. The address is copied only when the dialog is
        /// confirmed and returned a street.
        /// </summary>
        private void BuscaDadosCEP()
        {
            var formConsultaCEP = new FormConsultaCEP(mskCEP.Text);
            if (formConsultaCEP.ShowDialog() == DialogResult.OK && formConsultaCEP.Logradouro != null)
            {
                _inspecao.CopiarCEP(formConsultaCEP.Logradouro, formConsultaCEP.ManterEndereco);
                bsInspecao.ResetBindings(false);
                // Re-selecting the municipality after the rebinding keeps the combo in step with
                // the municipality the CEP brought.
                SelecionaMunicipioProprietario();
                // With the street filled from the CEP, the number is what is typed next.
                ActiveControl = formConsultaCEP.ManterEndereco ? (Control)mskTelefone : txtNumeroEnderecoProprietarioAtual;
            }
        }
        /// <summary>The district of the owner's CEP, from the addresses known here.</summary>
        private void BuscarBairro()
        {
            var logradouro = Logradouro.Buscar(_inspecao.CEP);
            // When no district is found, only the hint label is set, and the typed Bairro is kept.
            // A later success clears the hint.
            if (logradouro == null || string.IsNullOrEmpty(logradouro.Bairro))
            {
                lblObsBairroProprietarioAtual.Text = "Bairro não encontrado para o CEP. Digite o bairro.";
                return;
            }

            lblObsBairroProprietarioAtual.Text = string.Empty;
            _inspecao.Bairro = logradouro.Bairro;
            bsInspecao.ResetBindings(false);
        }
        /// <summary>
        /// Only delegates to AtualizaServicos.
        /// </summary>
        private void HabilitaEnvioDENATRAN()
        {
            this.AtualizaServicos();
        }
        /// <summary>
        /// True when any selected service is a transfer. A null service list gives false.
        /// </summary>
        private Boolean RequerLaudoDENATRAN()
        {
            return this._inspecao.Servicos != null && this._inspecao.Servicos.Any(x => x.Transferencia);
        }
        /// <summary>
        /// Registers the DENATRAN report. It needs a plate, a valid form and a vistoriador
        /// identified by biometrics. It then stores the returned number, digit and status in the
        /// model.
        /// </summary>
        private void CadastrarLaudoDENATRAN()
        {
            // A second send needs confirmation. Answering no leaves the report already stored.
            if (_enviouDENATRAN && !Dialogo.MostraPergunta("Laudo já enviado para o DENATRAN. Deseja emitir um novo?"))
            {
                return;
            }

            if (String.IsNullOrEmpty(_inspecao.Placa))
            {
                Dialogo.MostraAlerta("O laudo do DENATRAN somente pode ser emitido para veículos emplacados!");
            }
            else if (ValidaFormulario(false))
            {
                // The biometric check is asked once and cached in _usuarioBiometria. If the dialog
                // yields no user, nothing is sent.
                if (_usuarioBiometria == null)
                {
                    FormBiometria form = FormBiometria.FormBiometriaVistoriador();
                    form.ShowDialog();
                    _usuarioBiometria = form.Usuario;
                }

                if (_usuarioBiometria != null)
                {
                    ExecutaMetodo(String.Empty, () =>
                    {
                        AlteraRotuloRequisito(lblUsuarioLogado, _usuarioBiometria.Nome);
                        lblUsuarioLogado.Visible = true;
                    });

                    ExecutaMetodo("Enviando vistoria para o DENATRAN", () =>
                     {
                         // The form's type, years, CMT, PBT, power and displacement are assigned
                         // after CopiarBIN. So the sent report carries the form's values whatever
                         // CopiarBIN set.
                         var tipo = _inspecao.Tipo;
                         _inspecao.Vistoriador = this._usuarioBiometria;

                         InspecaoLaudo inspecaoLaudo = new InspecaoLaudo(_inspecao);
                         inspecaoLaudo.CopiarBIN();
                         inspecaoLaudo.Tipo = tipo;
                         inspecaoLaudo.AnoFabricacao = _inspecao.AnoFabricacao;
                         inspecaoLaudo.AnoModelo = _inspecao.AnoModelo;
                         inspecaoLaudo.CMT = _inspecao.CMT;
                         inspecaoLaudo.PBT = _inspecao.PBT;
                         inspecaoLaudo.Potencia = _inspecao.Potencia;
                         inspecaoLaudo.Cilindrada = _inspecao.Cilindrada;
                         inspecaoLaudo.SalvarUGC();

                         // NumeroLaudo is converted to int before being stored in the model.
                         _inspecao.NumeroLaudoDENATRAN = Convert.ToInt32(inspecaoLaudo.NumeroLaudo);
                         _inspecao.DigitoVerificadorDENATRAN = inspecaoLaudo.DigitoVerificador;
                         _inspecao.SituacaoLaudoDENATRAN = inspecaoLaudo.Situacao;

                         // Set only after SalvarUGC and the copies succeeded, so a failed send
                         // does not trigger the resend question.
                         _enviouDENATRAN = true;

                         bsInspecao.ResetBindings(false);
                     });
                }
            }
        }
        /// <summary>
        /// Exports the registered report as a PDF into a chosen folder. Both the number and the
        /// verifier digit must be present.
        /// </summary>
        private void ImprimirLaudoDENATRAN()
        {
            if (!_inspecao.NumeroLaudoDENATRAN.HasValue || !_inspecao.DigitoVerificadorDENATRAN.HasValue)
            {
                Dialogo.MostraAlerta("Laudo não cadastrado no DENATRAN!");
            }
            else
            {
                var caminho = this.ObterCaminhoSalvarCertificado("Escolha a pasta para salvar o laudo do denatran.");
                // An empty path from the folder choice ends the method without any message.
                if (!string.IsNullOrEmpty(caminho))
                {
                    try
                    {
                        // For example, report number 12345 produces the file LaudoSISCSV12345.pdf
                        // in the chosen folder.
                        var laudoBase64 = InspecaoLaudo.ObterLaudo(_inspecao.NumeroLaudoDENATRAN.GetValueOrDefault().ToString(),
                            _inspecao.DigitoVerificadorDENATRAN.GetValueOrDefault());

                        // Gerar o arquivo Pdf no caminho selecionado
                        caminho = System.IO.Path.Combine(caminho, "LaudoSISCSV" + _inspecao.NumeroLaudoDENATRAN.ToString() + ".pdf");
                        ZenvaTro.OIC.Uteis.Adobe.Exportar(caminho, laudoBase64);

                    }
                    catch (System.IO.IOException ex)
                    {
                        // Only IOException is wrapped, keeping its message. Other exceptions pass
                        // up unchanged, and either way the success message is skipped.
                        throw new NegocioException(ex.Message);
                    }

                    Dialogo.MostraInformacao("Laudo exportado com sucesso.");
                }
            }
        }
        /// <summary>
        /// Adds the analyses tab and shows the chat panel. It is paired with DesabilitarAnalise,
        /// which removes that tab again.
        /// </summary>
        private void HabilitarAnalise()
        {
            this.tabControl1.TabPages.Add(this.tabAnalises);
            this.pnlChat.Visible = true;
            this.lnkConectar.Visible = false;
            this.lblAnalise.Visible = true;
            this.pctLogoOcchio.Visible = false;
        }
        /// <summary>
        /// Stops the refresh timer and removes the analyses tab. What is shown in place of the
        /// analysis depends on the access check in Programa.
        /// </summary>
        private void DesabilitarAnalise()
        {
            this.timerAtualizarAnalise.Stop();
            this.pnlChat.Visible = false;
            this.lnkConectar.Visible = false;
            tabControl1.TabPages.Remove(this.tabAnalises);
            if (Programa.ObterPodeAcessarOcchio())
            {
                // With access but no _vistoria yet, a promotional text and an enabled "Analisar
                // Pré-Laudo" button are shown.
                if (this._vistoria == null)
                {
                    this.lblAnalise.Visible = false;
                    this.pctLogoOcchio.Visible = true;
                    this.lblInformacoesAnalise.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                    this.lblInformacoesAnalise.Text = "A VISTORIA É SUA\r\nA GARANTIA É NOSSA\r\n\r\nSUPORTE TÉCNICO ONLINE\r\nRETORNO EM MENOS DE 120seg\r\n\r\nEXPERIMENTE\r\nSOLICITE O TESTE\r\nÉ GRÁTIS\r\n\r\ncomercial@suporte-analise.example";
                    this.btnAnalisar.Enabled = true;
                    this.btnAnalisar.Text = "Analisar Pré-Laudo";
                    this.btnAnalisar.BackgroundImage = Controles.Tema.Instancia.FundoBotaoLogin;
                    this.lblInformacoesAnalise.Cursor = Cursors.Hand;
                    this.toolTip2.SetToolTip(this.lblInformacoesAnalise, String.Empty);
                }
            }
            else
            {
                // Without access, the analysis panel is hidden and the requirements panel fills
                // the space.
                this.pnlAnalise.Visible = false;
                this.pnlRequisitos.Dock = DockStyle.Fill;
            }
        }
    }
}
