/*
 * Specializes the base panel form FormPainel for issuing certificates. It supplies the base's
 * group captions, help URL and the action taken on a chosen movement, and adds items to the
 * inherited Operações, Consultas and Configurações menus. Each handler opens one modal dialog.
 * Handlers that alter movements call the inherited timerInspecoesMoveis_Tick directly when their
 * dialog returns OK, so that work runs at once rather than on the next tick. Four configuration or
 * batch items first require FormSenhaZALDENEX to return Yes.
 */
using System;
using System.Windows.Forms;
using ZenvaTro.OIC.Controles.Controles;
using ZenvaTro.OIC.Controles.Formularios;
using ZenvaTro.OIC.Controles.Formularios.Autenticacao;
using ZenvaTro.OIC.Controles.Formularios.Cadastros;
using ZenvaTro.OIC.Controles.Formularios.Configuracoes;
using ZenvaTro.OIC.Controles.Formularios.Consultas;
using ZenvaTro.OIC.Controles.Formularios.Rotinas;
using ZenvaTro.OIC.Controles.Dialogos;
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.CertificadosECV.Rotinas;
using ZenvaTro.OIC.CertificadosECV.Relatorios;

namespace ZenvaTro.OIC.CertificadosECV
{
    public class FormPainelECV : FormPainel
    {
        

        private ToolStripMenuItemEx mnuRecepcionarVeiculo;
        private ToolStripMenuItemEx mnuExcluirMovimentos;
        private ToolStripMenuItemEx mnuRecuperarMovimentos;
        private ToolStripMenuItemEx mnuConsultarLaudo;
        private ToolStripMenuItemEx mnuConsultarTaxas;
        private ToolStripMenuItemEx mnuPreferencias;
        private ToolStripMenuItemEx mnuLinhaDeInspecao;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItemEx mnuOrganismo;
        private ToolStripMenuItemEx mnuAvancadas;
        private ToolStripMenuItemEx mnuBiometria;
        private ToolStripMenuItemEx mnuTestarBiometria;
        private ToolStripMenuItemEx mnuConsultarAnalises;
        private ToolStripMenuItemEx mnuConsultarMarcaModelo;
        private ToolStripMenuItemEx mnuDadosBasicos;
        private ToolStripMenuItemEx mnuDuplicarMovimentos;
        private ToolStripMenuItemEx mnuAnexarMovimentos;
        private ToolStripMenuItemEx mnuInserirLoteMovimentos;
        private ToolStripMenuItemEx mnuPonto;
        private ToolStripMenuItemEx mnuEmitirLaudo;
        private ToolStripMenuItemEx mnuMovimentos;
        private ToolStripMenuItemEx mnuTestarConexao;
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FormPainelECV()
        {
            InitializeComponent();

            // Hidden after InitializeComponent so this module never shows the inherited button;
            // InitializeComponent does not touch it either way.
            this.btnJaImpresso.Visible = false;
        }


        #region Abstratos

        /// <summary>
        /// These overrides give the base class fixed captions for its groups; changing the text
        /// only changes what the base displays.
        /// </summary>
        protected override string GrpNaoImpresso
        {
            get { return "Vistorias não impressas"; }
        }


        protected override string GrpSalvoLocalmente
        {
            get { return "Vistorias salvas localmente"; }
        }


        protected override string GrpInspecoesMoveis
        {
            get { return "Movimentos"; }
        }


        /// <summary>
        /// Read from application settings on every access, so editing the setting changes the help
        /// target without recompiling.
        /// </summary>
        protected override string URLAjudaPainel
        {
            get { return Properties.Settings.Default.Ajuda_URLZenvaTroECV; }
        }


        /// <summary>
        /// Attached movements (Anexado true) are refused with an alert; any other movement opens
        /// the report form keyed only by its Codigo.
        /// </summary>
        protected override void CadastrarInspecaoMovel(InspecaoMovel mov)
        {
            if (mov.Anexado)
                Dialogo.MostraAlerta("Somente movimentos capturados no Módulo de Captura podem ser utilizados na emissão de laudos!");
            else
                new Rotinas.FormCadastrarLaudo(new InspecaoMovelLaudo(mov.Codigo)).ShowDialog();
        }

        #endregion

        //
        // Menu
        //

        private void FormPainelECV_Load(object sender, EventArgs e)
        {
            // Runs on Load, wired in InitializeComponent, so the base setup happens after all menu
            // items exist.
            Inicializa(true);
        }

        private void mnuRecepcionarVeiculo_Click(object sender, EventArgs e)
        {
            new FormRecepcionarECV().ShowDialog();
        }

        private void mnuEmitirLaudo_Click(object sender, EventArgs e)
        {
            // A null result opens nothing; this path passes Codigo straight on and does not test
            // Anexado itself.
            InspecaoMovel mov = this.PegaInspecaoMovel();
            if (mov != null)
                new FormCadastrarLaudo(new InspecaoMovelLaudo(mov.Codigo)).ShowDialog();
        }

        private void mnuTestarConexao_Click(object sender, EventArgs e)
        {
            // The success message follows unconditionally, so it appears whenever
            // ConfigurarConexao returns without throwing.
            Programa.ConfigurarConexao();
            Dialogo.MostraInformacao("Teste de conexão aos servidores do ZenvaTro realizado com sucesso!");
        }

        private void mnuExcluirMovimentos_Click(object sender, EventArgs e)
        {
            FormExcluirMovimentos dlg = new FormExcluirMovimentos();
            dlg.ShowDialog();
            // The result is read after ShowDialog returns; only OK triggers the immediate tick,
            // and Cancel or closing leaves the list as it was.
            if (dlg.DialogResult == DialogResult.OK) this.timerInspecoesMoveis_Tick(null, null);
        }

        private void mnuRecuperarMovimentos_Click(object sender, EventArgs e)
        {
            FormRecuperarMovimentos dlg = new FormRecuperarMovimentos();
            dlg.ShowDialog();
            // A Codigo of 0 means no movement was picked; any other value opens the report form
            // first, and the refresh check runs only after it closes.
            if (dlg.Movimento.Codigo != 0)
                new FormCadastrarLaudo(new InspecaoMovelLaudo(dlg.Movimento.Codigo)).ShowDialog();
            

            // Evaluated after the optional report form, so the tick sees whatever that form
            // changed too.
            if (dlg.DialogResult == DialogResult.OK) this.timerInspecoesMoveis_Tick(null, null);
        }

        private void mnuDuplicarMovimentos_Click(object sender, EventArgs e)
        {
            FormDuplicarMovimentos dlg = new FormDuplicarMovimentos();
            dlg.ShowDialog();
            if (dlg.DialogResult == DialogResult.OK) this.timerInspecoesMoveis_Tick(null, null);
        }

        private void mnuInserirLoteMovimentos_Click(object sender, EventArgs e)
        {
            // The gate accepts only DialogResult.Yes, not OK; any other result skips the batch
            // insert entirely.
            FormSenhaZALDENEX formSenha = new FormSenhaZALDENEX();
            if (formSenha.ShowDialog() == DialogResult.Yes)
            {
                FormInserirMovimento f = new FormInserirMovimento();
                f.ShowDialog();
                if (f.DialogResult == DialogResult.OK) this.timerInspecoesMoveis_Tick(null, null);
            }
        }

        private void mnuAnexarMovimento_Click(object sender, EventArgs e)
        {
            FormAnexarMovimento dlg = new FormAnexarMovimento();
            dlg.ShowDialog();
            if (dlg.DialogResult == DialogResult.OK) this.timerInspecoesMoveis_Tick(null, null);
        }

        private void mnuConsultarLaudo_Click(object sender, EventArgs e)
        {
            new FormRelatorioLaudoSISCSV().ShowDialog();
        }

        private void mnuConsultarTaxas_Click(object sender, EventArgs e)
        {
            new FormConsultarTaxa().ShowDialog();
        }

        private void mnuConsultarAnalises_Click(object sender, EventArgs e)
        {
            FormConsultaAnalises f = new FormConsultaAnalises();
            f.ShowDialog();
        }

        private void mnuConsultarMarcaModelo_Click(object sender, EventArgs e)
        {
            FormMarcaModelo f = new FormMarcaModelo(false);
            f.ShowDialog();
        }

        private void mnuPreferencias_Click(object sender, EventArgs e)
        {
            new FormPreferencias().ShowDialog();
        }

        private void mnuLinhaDeInspecao_Click(object sender, EventArgs e)
        {
            new FormCRUDLinhaInspecao().ShowDialog();
        }

        private void mnuDadosBasicos_Click(object sender, EventArgs e)
        {
            new FormDadosBasicos().ShowDialog();
        }

        private void mnuOrganismo_Click(object sender, EventArgs e)
        {
            // Same password gate as the batch insert: only Yes opens the configuration dialog.
            FormSenhaZALDENEX formSenha = new FormSenhaZALDENEX();
            if (formSenha.ShowDialog() == DialogResult.Yes)
                new FormOrganismo().ShowDialog();
        }

        private void mnuAvancadas_Click(object sender, EventArgs e)
        {
            FormSenhaZALDENEX formSenha = new FormSenhaZALDENEX();
            if (formSenha.ShowDialog() == DialogResult.Yes)
                new FormAvancadas().ShowDialog();
        }

        private void mnuBiometria_Click(object sender, EventArgs e)
        {
            FormSenhaZALDENEX formSenha = new FormSenhaZALDENEX();
            if (formSenha.ShowDialog() == DialogResult.Yes)
                new FormImpressaoDigital().ShowDialog();
        }

        

        private void mnuTestarBiometria_Click(object sender, EventArgs e)
        {
            // The form is obtained from a static call on FormBiometria rather than a constructor,
            // unlike the other handlers.
            FormBiometria.FormBiometriaTeste().ShowDialog();
        }

        private void mnuPonto_Click(object sender, EventArgs e)
        {
            FormBiometria.FormBiometriaPonto().ShowDialog();
        }

        #region Código gerado pelo Windows Forms Designer

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit dispose (disposing true)
            // and only if the designer created it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The three top menus receive these items in the order listed. mnuMovimentos has no Click
        /// handler and only groups five submenu items. Ctrl+1, Ctrl+2 and Ctrl+3 map to the
        /// numbered Operações entries.
        /// </summary>
        private void InitializeComponent()
        {
            this.mnuRecepcionarVeiculo = new ZenvaTro.OIC.Controles.Controles.ToolStripMenuItemEx();
            this.mnuExcluirMovimentos = new ZenvaTro.OIC.Controles.Controles.ToolStripMenuItemEx();
            this.mnuRecuperarMovimentos = new ZenvaTro.OIC.Controles.Controles.ToolStripMenuItemEx();
            this.mnuConsultarLaudo = new ZenvaTro.OIC.Controles.Controles.ToolStripMenuItemEx();
            this.mnuConsultarTaxas = new ZenvaTro.OIC.Controles.Controles.ToolStripMenuItemEx();
            this.mnuPreferencias = new ZenvaTro.OIC.Controles.Controles.ToolStripMenuItemEx();
            this.mnuLinhaDeInspecao = new ZenvaTro.OIC.Controles.Controles.ToolStripMenuItemEx();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuOrganismo = new ZenvaTro.OIC.Controles.Controles.ToolStripMenuItemEx();
            this.mnuAvancadas = new ZenvaTro.OIC.Controles.Controles.ToolStripMenuItemEx();
            this.mnuBiometria = new ZenvaTro.OIC.Controles.Controles.ToolStripMenuItemEx();
            this.mnuTestarBiometria = new ZenvaTro.OIC.Controles.Controles.ToolStripMenuItemEx();
            this.mnuConsultarAnalises = new ZenvaTro.OIC.Controles.Controles.ToolStripMenuItemEx();
            this.mnuConsultarMarcaModelo = new ZenvaTro.OIC.Controles.Controles.ToolStripMenuItemEx();
            this.mnuDadosBasicos = new ZenvaTro.OIC.Controles.Controles.ToolStripMenuItemEx();
            this.mnuDuplicarMovimentos = new ZenvaTro.OIC.Controles.Controles.ToolStripMenuItemEx();
            this.mnuAnexarMovimentos = new ZenvaTro.OIC.Controles.Controles.ToolStripMenuItemEx();
            this.mnuInserirLoteMovimentos = new ZenvaTro.OIC.Controles.Controles.ToolStripMenuItemEx();
            this.mnuPonto = new ZenvaTro.OIC.Controles.Controles.ToolStripMenuItemEx();
            this.mnuEmitirLaudo = new ZenvaTro.OIC.Controles.Controles.ToolStripMenuItemEx();
            this.mnuMovimentos = new ZenvaTro.OIC.Controles.Controles.ToolStripMenuItemEx();
            this.mnuTestarConexao = new ZenvaTro.OIC.Controles.Controles.ToolStripMenuItemEx();
            this.SuspendLayout();
            this.mnuOperacoes.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuRecepcionarVeiculo,
            this.mnuEmitirLaudo,
            this.mnuMovimentos});
            this.mnuConsultas.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuConsultarLaudo,
            this.mnuConsultarAnalises,
            this.mnuConsultarMarcaModelo,
            this.mnuConsultarTaxas});
            this.mnuConfiguracoes.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuPreferencias,
            this.mnuLinhaDeInspecao,
            this.mnuDadosBasicos,
            this.mnuTestarConexao,
            this.toolStripSeparator2,
            this.mnuOrganismo,
            this.mnuAvancadas,
            this.mnuBiometria,
            this.mnuTestarBiometria,
            this.mnuPonto});
            // 
            // mnuRecepcionarVeiculo
            // 
            this.mnuRecepcionarVeiculo.Name = "mnuRecepcionarVeiculo";
            this.mnuRecepcionarVeiculo.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D1;
            this.mnuRecepcionarVeiculo.Size = new System.Drawing.Size(237, 22);
            this.mnuRecepcionarVeiculo.Text = "1 - &Recepcionar Veículo";
            this.mnuRecepcionarVeiculo.Click += new System.EventHandler(this.mnuRecepcionarVeiculo_Click);
            // 
            // mnuExcluirMovimentos
            // 
            this.mnuExcluirMovimentos.Name = "mnuExcluirMovimentos";
            this.mnuExcluirMovimentos.Size = new System.Drawing.Size(202, 22);
            this.mnuExcluirMovimentos.Text = "&Excluir Movimentos";
            this.mnuExcluirMovimentos.Click += new System.EventHandler(this.mnuExcluirMovimentos_Click);
            // 
            // mnuRecuperarMovimentos
            // 
            this.mnuRecuperarMovimentos.Name = "mnuRecuperarMovimentos";
            this.mnuRecuperarMovimentos.Size = new System.Drawing.Size(202, 22);
            this.mnuRecuperarMovimentos.Text = "&Recuperar Movimentos";
            this.mnuRecuperarMovimentos.Click += new System.EventHandler(this.mnuRecuperarMovimentos_Click);
            // 
            // mnuConsultarLaudo
            // 
            this.mnuConsultarLaudo.Name = "mnuConsultarLaudo";
            this.mnuConsultarLaudo.Size = new System.Drawing.Size(207, 22);
            this.mnuConsultarLaudo.Text = "Consultar &Laudo";
            this.mnuConsultarLaudo.Click += new System.EventHandler(this.mnuConsultarLaudo_Click);
            // 
            // mnuConsultarTaxas
            // 
            this.mnuConsultarTaxas.Name = "mnuConsultarTaxas";
            this.mnuConsultarTaxas.Size = new System.Drawing.Size(207, 22);
            this.mnuConsultarTaxas.Text = "Consultar &Taxas";
            this.mnuConsultarTaxas.Click += new System.EventHandler(this.mnuConsultarTaxas_Click);
            // 
            // mnuPreferencias
            // 
            this.mnuPreferencias.Name = "mnuPreferencias";
            this.mnuPreferencias.Size = new System.Drawing.Size(211, 22);
            this.mnuPreferencias.Text = "&Preferências";
            this.mnuPreferencias.Click += new System.EventHandler(this.mnuPreferencias_Click);
            // 
            // mnuLinhaDeInspecao
            // 
            this.mnuLinhaDeInspecao.Name = "mnuLinhaDeInspecao";
            this.mnuLinhaDeInspecao.Size = new System.Drawing.Size(211, 22);
            this.mnuLinhaDeInspecao.Text = "&Linha de Inspeção";
            this.mnuLinhaDeInspecao.Click += new System.EventHandler(this.mnuLinhaDeInspecao_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(208, 6);
            // 
            // mnuOrganismo
            // 
            this.mnuOrganismo.Name = "mnuOrganismo";
            this.mnuOrganismo.Size = new System.Drawing.Size(211, 22);
            this.mnuOrganismo.Text = "O&rganismo";
            this.mnuOrganismo.Click += new System.EventHandler(this.mnuOrganismo_Click);
            // 
            // mnuAvancadas
            // 
            this.mnuAvancadas.Name = "mnuAvancadas";
            this.mnuAvancadas.Size = new System.Drawing.Size(211, 22);
            this.mnuAvancadas.Text = "&Avançadas";
            this.mnuAvancadas.Click += new System.EventHandler(this.mnuAvancadas_Click);
            // 
            // mnuBiometria
            // 
            this.mnuBiometria.Name = "mnuBiometria";
            this.mnuBiometria.Size = new System.Drawing.Size(211, 22);
            this.mnuBiometria.Text = "&Impressões Digitais";
            this.mnuBiometria.Click += new System.EventHandler(this.mnuBiometria_Click);
            // 
            // mnuTestarBiometria
            // 
            this.mnuTestarBiometria.Name = "mnuTestarBiometria";
            this.mnuTestarBiometria.Size = new System.Drawing.Size(211, 22);
            this.mnuTestarBiometria.Text = "Testar &Biometria";
            this.mnuTestarBiometria.Click += new System.EventHandler(this.mnuTestarBiometria_Click);
            // 
            // mnuConsultarAnalises
            // 
            this.mnuConsultarAnalises.Name = "mnuConsultarAnalises";
            this.mnuConsultarAnalises.Size = new System.Drawing.Size(207, 22);
            this.mnuConsultarAnalises.Text = "Consultar &Análises";
            this.mnuConsultarAnalises.Click += new System.EventHandler(this.mnuConsultarAnalises_Click);
            // 
            // mnuConsultarMarcaModelo
            // 
            this.mnuConsultarMarcaModelo.Name = "mnuConsultarMarcaModelo";
            this.mnuConsultarMarcaModelo.Size = new System.Drawing.Size(207, 22);
            this.mnuConsultarMarcaModelo.Text = "Consultar &Marca/Modelo";
            this.mnuConsultarMarcaModelo.Click += new System.EventHandler(this.mnuConsultarMarcaModelo_Click);
            // 
            // mnuDadosBasicos
            // 
            this.mnuDadosBasicos.Name = "mnuDadosBasicos";
            this.mnuDadosBasicos.Size = new System.Drawing.Size(211, 22);
            this.mnuDadosBasicos.Text = "Dados Básicos";
            this.mnuDadosBasicos.Click += new System.EventHandler(this.mnuDadosBasicos_Click);
            // 
            // mnuDuplicarMovimentos
            // 
            this.mnuDuplicarMovimentos.Name = "mnuDuplicarMovimentos";
            this.mnuDuplicarMovimentos.Size = new System.Drawing.Size(202, 22);
            this.mnuDuplicarMovimentos.Text = "&Duplicar Movimentos";
            this.mnuDuplicarMovimentos.Click += new System.EventHandler(this.mnuDuplicarMovimentos_Click);
            // 
            // mnuAnexarMovimentos
            // 
            this.mnuAnexarMovimentos.Name = "mnuAnexarMovimentos";
            this.mnuAnexarMovimentos.Size = new System.Drawing.Size(202, 22);
            this.mnuAnexarMovimentos.Text = "Ane&xar Movimento";
            this.mnuAnexarMovimentos.Click += new System.EventHandler(this.mnuAnexarMovimento_Click);
            // 
            // mnuInserirLoteMovimentos
            // 
            this.mnuInserirLoteMovimentos.Name = "mnuInserirLoteMovimentos";
            this.mnuInserirLoteMovimentos.Size = new System.Drawing.Size(202, 22);
            this.mnuInserirLoteMovimentos.Text = "Inserir &Lote Movimentos";
            this.mnuInserirLoteMovimentos.Click += new System.EventHandler(this.mnuInserirLoteMovimentos_Click);
            // 
            // mnuPonto
            // 
            this.mnuPonto.Name = "mnuPonto";
            this.mnuPonto.Size = new System.Drawing.Size(211, 22);
            this.mnuPonto.Text = "&Registrar Ponto Eletrônico";
            this.mnuPonto.Click += new System.EventHandler(this.mnuPonto_Click);
            // 
            // mnuEmitirLaudo
            // 
            this.mnuEmitirLaudo.Name = "mnuEmitirLaudo";
            this.mnuEmitirLaudo.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D2;
            this.mnuEmitirLaudo.Size = new System.Drawing.Size(237, 22);
            this.mnuEmitirLaudo.Text = "2 - &Emitir Laudo";
            this.mnuEmitirLaudo.Click += new System.EventHandler(this.mnuEmitirLaudo_Click);
            // 
            // mnuMovimentos
            // 
            this.mnuMovimentos.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuExcluirMovimentos,
            this.mnuRecuperarMovimentos,
            this.mnuDuplicarMovimentos,
            this.mnuAnexarMovimentos,
            this.mnuInserirLoteMovimentos});
            this.mnuMovimentos.Name = "mnuMovimentos";
            this.mnuMovimentos.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D3;
            this.mnuMovimentos.Size = new System.Drawing.Size(237, 22);
            this.mnuMovimentos.Text = "3 - &Movimentos";
            // 
            // mnuTestarConexao
            // 
            this.mnuTestarConexao.Name = "mnuTestarConexao";
            this.mnuTestarConexao.Size = new System.Drawing.Size(211, 22);
            this.mnuTestarConexao.Text = "Testar Conexão";
            this.mnuTestarConexao.Click += new System.EventHandler(this.mnuTestarConexao_Click);
            // 
            // FormPainelECV
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1004, 580);
            this.Name = "FormPainelECV";
            this.Text = "Módulo de Emissão de Certificados";
            this.Load += new System.EventHandler(this.FormPainelECV_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
