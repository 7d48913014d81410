using System;
using System.Windows.Forms;
using ZenvaTro.OIC.Controles.Formularios;

namespace ZenvaTro.OIC.CertificadosECV.Rotinas
{
    /// <summary>
    /// Formulário principal de cadastro de laudo de certificado de vistoria.
    /// </summary>
    public partial class FormCadastrarLaudo : FormConfiguracao
    {
        #region Eventos
        #region Fotos constatações

        /// <summary>
        /// Evento de exibição da foto em tamanho maior quando clicar duplo na foto da traseira
        /// analisada.
        /// </summary>
        /// <param name="sender">Objeto que invocou este evento.</param>
        /// <param name="e">Argumentos passados por parâmetro.</param>
        private void picAnaliseTraseira_DoubleClick(object sender, EventArgs e)
        {
            // This passes whatever image the box shows at the moment of the double-click, which
            // may still be null before any photo has been analysed. The first argument is the
            // caption of the enlarged view.
            this.ZoomFoto("Foto Traseira Analisada", this.picAnaliseTraseira.Image);
        }

        /// <summary>
        /// Evento de exibição da foto em tamanho maior quando clicar duplo na foto do chassi
        /// analisada.
        /// </summary>
        /// <param name="sender">Objeto que invocou este evento.</param>
        /// <param name="e">Argumentos passados por parâmetro.</param>
        private void picAnaliseChassi_DoubleClick(object sender, EventArgs e)
        {
            this.ZoomFoto("Foto do Chassi Analisada", this.picAnaliseChassi.Image);
        }

        /// <summary>
        /// Evento de exibição da foto em tamanho maior quando clicar duplo na foto do motor
        /// analisada.
        /// </summary>
        /// <param name="sender">Objeto que invocou este evento.</param>
        /// <param name="e">Argumentos passados por parâmetro.</param>
        private void picAnaliseMotor_DoubleClick(object sender, EventArgs e)
        {
            this.ZoomFoto("Foto do Motor Analisada", this.picAnaliseMotor.Image);
        }
        #endregion
        #region Methods
        /// <summary>
        /// Evento de elapso do tempo do timer de analise quando o formulário é exibido.
        /// </summary>
        /// <param name="sender">Objeto que invocou este evento.</param>
        /// <param name="e">Argumentos passados por parâmetro.</param>
        private void timerAnalise_Tick(object sender, EventArgs e)
        {
            //Verifica se a placa está preenchida.
            if (!string.IsNullOrEmpty(this._inspecao.Placa))
            {
                //Inicializa a análise.
                this.InicializarAnalise(false);
            }
            //Para o cronômetro.
            this.timerAnalise.Stop();
        }

        /// <summary>
        /// Evento de conectar novamente no OccHio quando o usuário clicar no link.
        /// </summary>
        /// <param name="sender">Objeto que invocou este evento.</param>
        /// <param name="e">Argumentos passados por parâmetro.</param>
        private void lnkConectar_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            //Reinicializa a análise.
            this.ReiniciarAnalise();
        }

        /// <summary>
        /// Evento de atualizar a vistoria analisada com as fotos quando entrarem e depois parar
        /// de receber fotos ou o usuário parar a análise.
        /// </summary>
        /// <param name="sender">Objeto que invocou este evento.</param>
        /// <param name="e">Argumentos passados por parâmetro.</param>
        private void timerAtualizarAnalise_Tick(object sender, EventArgs e)
        {
            //Verifica se a vistoria existe.
            if (this._vistoria != null)
            {
                // Any exception from the refresh is swallowed here and ends the analysis instead.
                // It therefore never reaches the timer's message loop, and no error is shown to
                // the user.
                try
                {
                    //Atualiza as fotos.
                    this._vistoria.RecebeVistoriaAtualizada();
                }
                catch
                {
                    //Para a análise.
                    this.InterromperAnalise();
                }
            }
        }
        #endregion
        #region Eventos Analisador OccHio
        /// <summary>
        /// Evento de exibição das informações da análise do OccHio.
        /// </summary>
        /// <param name="sender">Objeto que invocou este evento.</param>
        /// <param name="e">Argumentos passados por parâmetro.</param>
        private void lblInformacoesAnalise_Click(object sender, EventArgs e)
        {
            //Chama o método que mostra as informações da análise da Occhio
            this.InformacoesOcchio();
        }
        #endregion
        /// <summary>
        /// Evento de obter o parecer do status da vistoria analisada na análise ID.
        /// </summary>
        /// <param name="sender">Objeto que invocou este evento.</param>
        /// <param name="e">Argumentos passados por parâmetro.</param>
        private void btnReceberAnaliseProcede_Click(object sender, EventArgs e)
        {
            // The parecer is only requested when the user clicks, never automatically.
            this.ObterParecerProcede();
        }

        /// <summary>
        /// Evento de enviar o parecer do ProcedeId para uma análise OccHio.
        /// </summary>
        /// <param name="sender">Objeto que invocou este evento.</param>
        /// <param name="e">Argumentos passados por parâmetro.</param>
        private void btnEnviarAnaliseProcede_Click(object sender, EventArgs e)
        {
            // The parecer is only sent when the user clicks, never on a timer.
            this.EnviarAnaliseProcede();
        }
        /// <summary>
        /// Evento de fechar o formulário.
        /// </summary>
        /// <param name="sender">Objeto que invocou este evento.</param>
        /// <param name="e">Argumentos passados por parâmetro.</param>
        private void Fechar(object sender, FormClosedEventArgs e)
        {
            //Liberar todos os recursos.
            this.Dispose();
        }
        #endregion

        #region Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Dispose(false) comes from the finalizer, where other managed objects may already be
            // gone, so the container is only disposed on an explicit Dispose call. The null check
            // covers a form whose designer code never created the container.
            if (disposing && (components != null))
            {
                // This disposes every component the designer added to the container, which
                // includes the timers.
                components.Dispose();
            }
            // This always runs, even when the container is null, so the form's window handle and
            // child controls are released in every case.
            base.Dispose(disposing);
        }

        #endregion
    }
}
