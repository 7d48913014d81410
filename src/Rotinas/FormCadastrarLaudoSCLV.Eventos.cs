/*
 * Handles the events of the SCLV report registration form: closing, normalising the owner name,
 * opening the standard-check and order dialogs, zooming photos, polling the filming status and
 * limiting engine edits. The handlers share the `_inspecao` and `_inspecaoMovelLaudo` objects, the
 * cached `_qtdMotorDivergente` count and the `ConfirmadoEnvioFilmagem` flag. The standard check
 * needs a brand from the BIN query, and the order lookup needs the BIN query number and an
 * imported app inspection. `AtualizarMotorDivergente` must refresh the count from the service
 * before `ValidaMotorDivergente` can enable or disable the engine field correctly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using UGC.Comum.Negocio.Dominio;
using ZenvaTro.OIC.Controles;
using exception = ZenvaTro.OIC.Uteis.exception;
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Controles.Dialogos;
using ZenvaTro.OIC.Controles.Formularios;
using Servico = ZenvaTro.OIC.Servicos;
using ZenvaTro.OIC.Servicos;
using ZenvaTro.OIC.Servicos.UGC;
using ZenvaTro.OIC.Uteis.exception;
using ZenvaTro.OIC.Controles.Formularios.Rotinas;
using ZenvaTro.OIC.Controles.Formularios.Consultas;

namespace ZenvaTro.OIC.CertificadosECV.Rotinas
{
    public partial class FormCadastrarLaudoSCLV : FormConfiguracao
    {
        #region "Eventos de Controle de Formulário"

        /// <summary>
        /// Disposing the form once it has closed runs the `Dispose(bool)` override below, which
        /// releases the designer components and then the base form.
        /// </summary>
        private void Fechar(object sender, FormClosedEventArgs e)
        {
            this.Dispose();
        }

        #endregion

        #region Eventos TextBox

        private void txtProprietario_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtProprietario_TabStopChanged(object sender, EventArgs e)
        {
            // Replaces the owner text with its accent-free version each time the tab stop setting
            // of the box changes.
            this.txtProprietario.Text = RemoverAcentosTexto(this.txtProprietario.Text);
        }

        #endregion

        #region "Eventos de Validação de Requisito"

        private void btnVerificarPadrao_Click(object sender, EventArgs e)
        {
            // A null inspection, a null brand or an empty brand name all throw the
            // `NegocioException`, so the dialog never opens without a BIN result.
            if (string.IsNullOrEmpty(_inspecao?.Marca?.Nome))
                throw new NegocioException("Consulta BIN é obrigatório!");

            var listaMarcaModelo = InspecaoLaudoSCLV.ListarMarcaModelo(string.Empty);

            // The dialog gets the company from `PopularEmpresa`, the brand-model list, the
            // inspection, the brand name, and the chassis and engine photos as byte arrays.
            var form = new FormVerificaPadrao(PopularEmpresa(),
                                              listaMarcaModelo, 
                                              _inspecao,
                                              _inspecao.Marca?.Nome,
                                              this.GetFotoChassi(), 
                                              this.GetFotoMotor());

            form.ShowDialog();
        }

        private Empresa PopularEmpresa()
        {
            // The company is typed as a vistoriador, and its group and code come from the
            // `Orgao.Instancia` singleton.
            return new Empresa
            {
                TipoEmpresa = (TipoEmpresa)TipoEmpresaEnum.Vistoriador,
                CodGrupoOrgao = Orgao.Instancia.Codigo,
                Codigo = Orgao.Instancia.CodigoEmpresa
            };
        }

        private byte[] GetFotoMotor()
        {
            // Converts the engine photo stored on the mobile inspection report to bytes for the
            // standard-check dialog.
            return Uteis.Imagem.ImageToBytes(_inspecaoMovelLaudo.FotoMotor);
        }

        private byte[] GetFotoChassi()
        {
            return Uteis.Imagem.ImageToBytes(_inspecaoMovelLaudo.FotoChassi);
        }

        #endregion

        #region Eventos Gerais

        private void timerStatusFilmagem_Tick(object sender, EventArgs e)
        {
            try
            {
                // Runs on each timer tick; a null original mobile inspection code is sent as 0 by
                // `GetValueOrDefault`.
                var filmagem = WSEnvioUGC.BuscarStatusFilmagem(_inspecaoMovelLaudo.CodigoInspecaoMovelOriginal.GetValueOrDefault());

                // When the sent status is reached, the timer stops, so polling ends, the label
                // shows no error icon and `ConfirmadoEnvioFilmagem` becomes true.
                if (filmagem.Id == IdStatusFilmagemEnviado)
                {
                    timerStatusFilmagem.Stop();
                    timerStatusFilmagem.Enabled = false;

                    this.AtualizaRotuloStatusEnvioFilmagem(filmagem.Descricao, false);
                    ConfirmadoEnvioFilmagem = true;
                }
                else
                {
                    // Any other status leaves the timer running, so the next tick asks again, and
                    // shows the error icon.
                    this.AtualizaRotuloStatusEnvioFilmagem(filmagem.Descricao, true);
                    ConfirmadoEnvioFilmagem = false;
                }
            }
            catch (Exception ex)
            {
                // A service failure puts its message in the label as an error and clears the flag;
                // the timer keeps going, so the next tick retries.
                AtualizaRotuloStatusEnvioFilmagem(ex.Message, true);
                ConfirmadoEnvioFilmagem = false;
            }
        }

        #endregion

        #region Métodos

        private void AtualizaRotuloStatusEnvioFilmagem(string retorno, bool erro)
        {
            // The label reads "Status filmagem: " followed by the returned text, and `erro`
            // selects the icon.
            this.AlteraRotuloRequisito(this.lblCheckVideo, "Status filmagem: " + retorno, true, false);
            this.AlteraIconeRequisito(this.lblCheckVideo, erro);
        }

        #endregion

        #region Fotos

        private void picParabrisa_Click(object sender, EventArgs e)
        {
            // The click and double-click handlers of each picture open the same zoom with a
            // caption and the matching photo of the inspection report.
            ZoomFoto("Foto Para-brisa", _inspecao.InspecaoMovelLaudo.FotoParabrisa);
        }

        private void picParabrisa_DoubleClick(object sender, EventArgs e)
        {
            ZoomFoto("Foto Para-brisa", _inspecao.InspecaoMovelLaudo.FotoParabrisa);
        }

        private void picPneuDianteiroDireito_Click(object sender, EventArgs e)
        {
            ZoomFoto("Foto Pneu dianteiro direito", _inspecao.InspecaoMovelLaudo.FotoPneuDianteiroDireito);
        }

        private void picPneuDianteiroDireito_DoubleClick(object sender, EventArgs e)
        {
            ZoomFoto("Foto Pneu dianteiro direito", _inspecao.InspecaoMovelLaudo.FotoPneuDianteiroDireito);
        }

        private void picVIS_Click(object sender, EventArgs e)
        {
            ZoomFoto("Foto VIS", _inspecao.InspecaoMovelLaudo.FotoVIS);
        }

        private void picVIS_DoubleClick(object sender, EventArgs e)
        {
            ZoomFoto("Foto VIS", _inspecao.InspecaoMovelLaudo.FotoVIS);
        }

        private void picEtiquetaETAVIS_Click(object sender, EventArgs e)
        {
            ZoomFoto("Foto Etiqueta ETA/VIS", _inspecao.InspecaoMovelLaudo.FotoEtiquetaETAVIS);
        }

        private void picEtiquetaETAVIS_DoubleClick(object sender, EventArgs e)
        {
            ZoomFoto("Foto Etiqueta ETA/VIS", _inspecao.InspecaoMovelLaudo.FotoEtiquetaETAVIS);
        }


        private void picPlacaDianteiraQRCode_Click(object sender, EventArgs e)
        {
            ZoomFoto("Foto Placa dianteira/Qr Code", _inspecao.InspecaoMovelLaudo.FotoPlacaDianteiraQRCode);
        }

        private void picPlacaDianteiraQRCode_DoubleClick(object sender, EventArgs e)
        {
            ZoomFoto("Foto Placa dianteira/Qr Code", _inspecao.InspecaoMovelLaudo.FotoPlacaDianteiraQRCode);
        }


        private void picPlacaTraseiraQRCode_Click(object sender, EventArgs e)
        {
            ZoomFoto("Foto Placa traseira/Qr Code", _inspecao.InspecaoMovelLaudo.FotoPlacaTraseiraQRCode);
        }

        private void picPlacaTraseiraQRCode_DoubleClick(object sender, EventArgs e)
        {
            ZoomFoto("Foto Placa traseira/Qr Code", _inspecao.InspecaoMovelLaudo.FotoPlacaTraseiraQRCode);
        }

        #endregion

        #region Pedido

        private void btnPedido_Click(object sender, EventArgs e)
        {
            // A report inserted in batch cannot fetch an order; the handler warns and returns
            // before the BIN check.
            if (_inspecaoMovelLaudo.ObterInsercaoEmLote())
            {
                Dialogo.MostraAlerta("É necessário importar a vistoria do aplicativo para buscar o pedido.");
                return;
            }

            // A non-empty BIN number label is taken as proof that the BIN query was done.
            if (!String.IsNullOrEmpty(lblNumeroConsultaBIN.Text))
            {
                BuscarPedido();
            }
            else
            {

                Dialogo.MostraAlerta("É necessário realizar a consulta BIN para buscar o pedido.");
            }


        }

        private void BuscarPedido()
        {
            // An inspection type code of zero or less means the app inspection has not been
            // imported.
            if (_inspecao.InspecaoMovelLaudo.CodTipoInspecaoMovel <= 0)

            {
                Dialogo.MostraAlerta("É necessário importar a vistoria do aplicativo para buscar o pedido.");
                return;
            }

            // The order dialog is given the chassis returned by the BIN query, the inspection type
            // and the CNPJ of the organ.
            var formPedido = new FormPedido(_chassiRetornoBIN, _inspecao.InspecaoMovelLaudo.CodTipoInspecaoMovel, Orgao.Instancia.CNPJ);

            // Only an OK result stores the chosen order id on the inspection and shows it in the
            // textbox; a cancel leaves both unchanged.
            if (formPedido.ShowDialog() == DialogResult.OK)
            {
                _inspecao.NumeroPedido = formPedido.Saida.Id;
                txtNumeroPedido.Text = _inspecao.NumeroPedido.ToString();
            }
        }

        #endregion

        private void CarregarErrosTaxas()
        {
            // Each call replaces `ErrosTaxaDesvincular` with a new list of these tax messages.
            ErrosTaxaDesvincular = new List<string>
            {
                "A taxa informada não foi encontrada",
                "A taxa informada já foi utilizada", "A taxa informada foi cancelada",
                "A taxa informada foi utilizada em uma vistoria",
                "Portanto, não deve ser informado uma taxa na vistoria quando este serviço estiver selecionado."
            };
        }

        private void tabFotosControl_Selected(object sender, TabControlEventArgs e)
        {
            // Checks again whether the engine field may be edited each time a photo tab is
            // selected; it uses the cached count and does not call the service.
            ValidaMotorDivergente();
        }

        private void ValidaMotorDivergente()
        {
            // For example, if `QuantidadeMaximaErroMotor` were 3, counts 0 to 2 keep the field
            // enabled and 3 or more disable it.
            mskMotor.Enabled = _qtdMotorDivergente < QuantidadeMaximaErroMotor;
        }

        private void AtualizarMotorDivergente()
        {
            // Queries the service first so that the enable check uses the current count.
            _qtdMotorDivergente = ObterQuantidadeMotorDivergente();
            ValidaMotorDivergente();
        }

        private int ObterQuantidadeMotorDivergente()
        {
            // With no BIN query number (null or zero) it returns 0 without calling the service.
            if (_inspecao.NumeroConsultaBIN == null || _inspecao.NumeroConsultaBIN == 0)
                return 0;

            var listaTentativaConsultaBIN = WSEnvioUGC.ListaTentativaConsultaRENAVAMSCLV((int)_inspecao.NumeroConsultaBIN);
            // Counts the RENAVAM attempts whose return code equals `CodigoMotorDivergenteDetran`;
            // for example, four attempts with two of that code give 2.
            return listaTentativaConsultaBIN.Where(c => c.CodRetorno == CodigoMotorDivergenteDetran).Count();
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer components only on an explicit dispose, not when called from a
            // finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
