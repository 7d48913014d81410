/*
 * A main panel window that extends FormPainel with the menu items for issuing inspection
 * certificates, hung under the inherited Operações, Consultas and Configurações menus. Nearly
 * every click handler opens one modal dialog and returns when it closes. The dialogs that change
 * movements refresh the movements list, but only when they close with OK, by calling the inherited
 * timerInspecoesMoveis_Tick directly. Report forms are always opened on a new InspecaoMovelLaudo
 * built from a movement's Codigo. Three configuration dialogs open only after FormSenhaZALDENEX
 * returns Yes.
 */
using System;
using System.Windows.Forms;
using ZenvaTro.OIC.Controles.Controles;
using ZenvaTro.OIC.Controles.Dialogos;
using ZenvaTro.OIC.Controles.Formularios.Autenticacao;
using ZenvaTro.OIC.Controles.Formularios.Configuracoes;
using ZenvaTro.OIC.Controles.Formularios.Consultas;
using ZenvaTro.OIC.Controles.Formularios.Rotinas;
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Controles.Formularios.Cadastros;
using ZenvaTro.OIC.Controles.Formularios;
using ZenvaTro.OIC.Controles.Formularios.Relatorios;
using ZenvaTro.OIC.CertificadosECV.Relatorios;
using ZenvaTro.OIC.CertificadosECV.Rotinas;
using ZenvaTro.OIC.CertificadosECV.Properties;

namespace ZenvaTro.OIC.CertificadosECV
{
    /// <summary>
    /// The group titles and help URL below are overrides that FormPainel reads. The movement
    /// actions reach it through CadastrarInspecaoMovel and ImportarFotosAPP.
    /// </summary>
    public class FormPainelSCLV : FormPainel
    {
        // mnuOperacoes
        private ToolStripMenuItemEx mnuRecepcionarVeiculo;

        // mnuMovimentos
        private ToolStripMenuItemEx mnuExcluirMovimentos;
        private ToolStripMenuItemEx mnuRecuperarMovimentos;
        private ToolStripMenuItemEx mnuDuplicarMovimentos;
        private ToolStripMenuItemEx mnuInserirLoteMovimentos;

        // mnuConsultas        
        private ToolStripMenuItemEx mnuConsultarLaudo;
        private ToolStripMenuItemEx mnuConsultarTaxas;

        // mnuConfiguracoes
        private ToolStripMenuItemEx mnuPreferencias;
        private ToolStripMenuItemEx mnuLinhaDeInspecao;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItemEx mnuOrganismo;
        private ToolStripMenuItemEx mnuAvancadas;
        private ToolStripMenuItemEx mnuBiometria;
        private ToolStripMenuItemEx mnuTestarBiometria;

        // mnuConsultas
        private ToolStripMenuItemEx mnuConsultarAnalises;

        private ToolStripMenuItemEx mnuConsultarMarcaModelo;
        private ToolStripMenuItemEx mnuDadosBasicos;

        private ToolStripMenuItemEx mnuKitCamera;

        private ToolStripMenuItemEx mnuPonto;
        private ToolStripMenuItemEx mnuEmitirLaudo;
        private ToolStripMenuItemEx mnuMovimentos;
        private ToolStripMenuItemEx mnuTestarConexao;

        /// <summary>
        /// Dispose disposes this container only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FormPainelSCLV()
        {
            // btnJaImpresso belongs to the base class and exists once the base constructor has
            // run, so hiding it here takes effect for every instance of this panel.
            InitializeComponent();

            btnJaImpresso.Visible = false;
        }

        /// <summary>
        /// These three strings are the captions of the panel groups that the base class builds.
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
        /// The help address is read from application settings on each access, not stored.
        /// </summary>
        protected override string URLAjudaPainel
        {
            get { return Settings.Default.Ajuda_URLZenvaTroECVBahia; }
        }

        /// <summary>
        /// Movements marked Anexado are refused with an alert and no form is opened. Any other
        /// movement opens the report form modally on a new InspecaoMovelLaudo built from its
        /// Codigo.
        /// </summary>
        protected override void CadastrarInspecaoMovel(InspecaoMovel mov)
        {
            if (mov.Anexado)
                Dialogo.MostraAlerta("Somente movimentos capturados no Módulo de Captura podem ser utilizados na emissão de laudos!");
            else
            {
                FormCadastrarLaudoSCLV frm = new FormCadastrarLaudoSCLV(new InspecaoMovelLaudo(mov.Codigo));
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Wired to Load at the end of InitializeComponent, so Inicializa(true) runs only once the
        /// menus exist.
        /// </summary>
        private void FormPainelSCLV_Load(object sender, EventArgs e)
        {
            Inicializa(true);
        }

        private void mnuRecepcionarVeiculo_Click(object sender, EventArgs e)
        {
            FormRecepcionarSCLV frm = new FormRecepcionarSCLV();
            frm.ShowDialog();
        }

        private void mnuEmitirLaudo_Click(object sender, EventArgs e)
        {
            // PegaInspecaoMovel may return null, and then the menu does nothing. Unlike
            // CadastrarInspecaoMovel, the Anexado flag is not checked on this path.
            InspecaoMovel mov = PegaInspecaoMovel();

            if (mov != null)
            {
                FormCadastrarLaudoSCLV frm = new FormCadastrarLaudoSCLV(new InspecaoMovelLaudo(mov.Codigo));
                frm.ShowDialog();
            }
        }

        private void mnuExcluirMovimentos_Click(object sender, EventArgs e)
        {
            FormExcluirMovimentos frm = new FormExcluirMovimentos();
            frm.ShowDialog();

            // Calling the timer handler with null sender and args forces an immediate refresh of
            // the movements list instead of waiting for the next tick. Cancel or any other result
            // leaves the list as it is.
            if (frm.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                timerInspecoesMoveis_Tick(null, null);
            }
        }

        private void mnuRecuperarMovimentos_Click(object sender, EventArgs e)
        {
            FormRecuperarMovimentos frm = new FormRecuperarMovimentos();
            frm.ShowDialog();

            // A Codigo of 0 means no movement was recovered. This check does not depend on
            // DialogResult, so the report form can open even after a non-OK close. The list
            // refresh runs only after that report form has closed.
            if (frm.Movimento.Codigo != 0)
            {
                FormCadastrarLaudoSCLV frmCad = new FormCadastrarLaudoSCLV(new InspecaoMovelLaudo(frm.Movimento.Codigo));
                frmCad.ShowDialog();
            }

            if (frm.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                timerInspecoesMoveis_Tick(null, null);
            }
        }

        private void mnuDuplicarMovimentos_Click(object sender, EventArgs e)
        {
            FormDuplicarMovimentos frm = new FormDuplicarMovimentos();
            frm.ShowDialog();

            if (frm.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                timerInspecoesMoveis_Tick(null, null);
            }
        }

        private void mnuInserirLoteMovimentos_Click(object sender, EventArgs e)
        {
            FormInserirMovimento frm = new FormInserirMovimento();
            frm.ShowDialog();

            if (frm.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                timerInspecoesMoveis_Tick(null, null);
            }
        }

        private void mnuConsultarLaudo_Click(object sender, EventArgs e)
        {
            FormRelatorioLaudoSCLV frm = new FormRelatorioLaudoSCLV();
            frm.ShowDialog();
        }

        private void mnuConsultarTaxas_Click(object sender, EventArgs e)
        {
            FormConsultarTaxa frm = new FormConsultarTaxa();
            frm.ShowDialog();
        }

        private void mnuConsultarAnalises_Click(object sender, EventArgs e)
        {
            FormConsultaAnalises frm = new FormConsultaAnalises();
            frm.ShowDialog();
        }

        private void mnuConsultarMarcaModelo_Click(object sender, EventArgs e)
        {
            FormMarcaModelo frm = new FormMarcaModelo(false);
            frm.ShowDialog();
        }

        private void mnuPreferencias_Click(object sender, EventArgs e)
        {
            FormPreferencias frm = new FormPreferencias();
            frm.ShowDialog();
        }

        private void mnuLinhaDeInspecao_Click(object sender, EventArgs e)
        {
            FormCRUDLinhaInspecao frm = new FormCRUDLinhaInspecao();
            frm.ShowDialog();
        }

        private void mnuDadosBasicos_Click(object sender, EventArgs e)
        {
            FormDadosBasicos frm = new FormDadosBasicos();
            frm.ShowDialog();
        }

        private void mnuOrganismo_Click(object sender, EventArgs e)
        {
            // Only DialogResult.Yes from the password dialog opens FormOrganismo. Any other
            // result, including closing the window, does nothing.
            FormSenhaZALDENEX frmSenha = new FormSenhaZALDENEX();
            if (frmSenha.ShowDialog() == System.Windows.Forms.DialogResult.Yes)
            {
                FormOrganismo frm = new FormOrganismo();
                frm.ShowDialog();
            }
        }

        private void mnuAvancadas_Click(object sender, EventArgs e)
        {
            // The same Yes-only password check as for Organismo guards the advanced settings.
            FormSenhaZALDENEX frmSenha = new FormSenhaZALDENEX();
            if (frmSenha.ShowDialog() == System.Windows.Forms.DialogResult.Yes)
            {
                FormAvancadas frm = new FormAvancadas();
                frm.ShowDialog();
            }
        }

        private void mnuBiometria_Click(object sender, EventArgs e)
        {
            // The same Yes-only password check guards the fingerprint registration form.
            FormSenhaZALDENEX frmSenha = new FormSenhaZALDENEX();
            if (frmSenha.ShowDialog() == System.Windows.Forms.DialogResult.Yes)
            {
                FormImpressaoDigital frm = new FormImpressaoDigital();
                frm.ShowDialog();
            }
        }

        private void mnuTestarBiometria_Click(object sender, EventArgs e)
        {
            // FormBiometria is built by static factory methods, one for the test mode here and one
            // for the clock-in mode below.
            var frm = FormBiometria.FormBiometriaTeste();
            frm.ShowDialog();
        }

        private void mnuPonto_Click(object sender, EventArgs e)
        {
            var frm = FormBiometria.FormBiometriaPonto();
            frm.ShowDialog();
        }

        private void mnuTestarConexao_Click(object sender, EventArgs e)
        {
            // The success message appears only if ConfigurarConexao returns normally. An exception
            // skips it and propagates out of the click handler.
            Programa.ConfigurarConexao();
            Dialogo.MostraInformacao("Teste de conexão aos servidores do ZenvaTro realizado com sucesso!");
        }

        private void mnuKitCamera_Click(object sender, EventArgs e)
        {
            FormKitCamera frm = new FormKitCamera();
            frm.ShowDialog();
        }

        /// <summary>
        /// The report form is opened on a new, empty InspecaoMovel. If it comes back with a
        /// non-zero Movimento.Codigo, the report form opens for that movement, the same flow as
        /// recovering movements but with no list refresh.
        /// </summary>
        public override void ImportarFotosAPP()
        {
            FormRelatorioInspecaoMovel frm = new FormRelatorioInspecaoMovel(new InspecaoMovel(), false);
            frm.ShowDialog();

            if (frm.Movimento.Codigo != 0)
            {
                FormCadastrarLaudoSCLV frmCad = new FormCadastrarLaudoSCLV(new InspecaoMovelLaudo(frm.Movimento.Codigo));
                frmCad.ShowDialog();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Standard dispose pattern: owned components are released only on explicit disposal,
            // and the base form is always disposed.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the menu items and adds them to the inherited menus, where the order of each
        /// AddRange array is the order on screen. Ctrl+1, Ctrl+2 and Ctrl+3 go to Recepcionar,
        /// Emitir Laudo and the Movimentos submenu. Each item's Click handler is attached here. The
        /// Load handler is attached last, and SuspendLayout and ResumeLayout batch the layout work.
        /// </summary>
        private void InitializeComponent()
        {
            this.mnuRecepcionarVeiculo = new ToolStripMenuItemEx();
            this.mnuExcluirMovimentos = new ToolStripMenuItemEx();
            this.mnuRecuperarMovimentos = new ToolStripMenuItemEx();
            this.mnuConsultarLaudo = new ToolStripMenuItemEx();
            this.mnuConsultarTaxas = new ToolStripMenuItemEx();
            this.mnuPreferencias = new ToolStripMenuItemEx();
            this.mnuLinhaDeInspecao = new ToolStripMenuItemEx();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.mnuOrganismo = new ToolStripMenuItemEx();
            this.mnuAvancadas = new ToolStripMenuItemEx();
            this.mnuBiometria = new ToolStripMenuItemEx();
            this.mnuTestarBiometria = new ToolStripMenuItemEx();
            this.mnuConsultarAnalises = new ToolStripMenuItemEx();
            this.mnuConsultarMarcaModelo = new ToolStripMenuItemEx();
            this.mnuDadosBasicos = new ToolStripMenuItemEx();
            this.mnuKitCamera = new ToolStripMenuItemEx();
            this.mnuDuplicarMovimentos = new ToolStripMenuItemEx();
            this.mnuInserirLoteMovimentos = new ToolStripMenuItemEx();
            this.mnuPonto = new ToolStripMenuItemEx();
            this.mnuEmitirLaudo = new ToolStripMenuItemEx();
            this.mnuMovimentos = new ToolStripMenuItemEx();
            this.mnuTestarConexao = new ToolStripMenuItemEx();
            this.SuspendLayout();
            // 
            // mnuOperacoes
            // 
            this.mnuOperacoes.DropDownItems.AddRange(new ToolStripItem[] {
            this.mnuRecepcionarVeiculo,
            this.mnuEmitirLaudo,
            this.mnuMovimentos});
            // 
            // mnuConsultas
            // 
            this.mnuConsultas.DropDownItems.AddRange(new ToolStripItem[] {
            this.mnuConsultarLaudo,
            this.mnuConsultarAnalises,
            this.mnuConsultarMarcaModelo,
            this.mnuConsultarTaxas});
            // 
            // mnuConfiguracoes
            // 
            this.mnuConfiguracoes.DropDownItems.AddRange(new ToolStripItem[] {
            this.mnuPreferencias,
            this.mnuLinhaDeInspecao,
            this.mnuDadosBasicos,
            this.mnuKitCamera,
            this.mnuTestarConexao,
            this.toolStripSeparator2,
            this.mnuOrganismo,
            this.mnuAvancadas,
            this.mnuBiometria,
            this.mnuTestarBiometria,
            this.mnuPonto});
            // 
            // lblCredenciadaAte
            // 
            this.lblCredenciadaAte.Size = new System.Drawing.Size(380, 13);
            // 
            // mnuRecepcionarVeiculo
            // 
            this.mnuRecepcionarVeiculo.Name = "mnuRecepcionarVeiculo";
            this.mnuRecepcionarVeiculo.ShortcutKeys = Keys.Control | Keys.D1;
            this.mnuRecepcionarVeiculo.Size = new System.Drawing.Size(237, 22);
            this.mnuRecepcionarVeiculo.Text = "1 - &Recepcionar Veículo";
            this.mnuRecepcionarVeiculo.Click += new EventHandler(this.mnuRecepcionarVeiculo_Click);
            // 
            // mnuExcluirMovimentos
            // 
            this.mnuExcluirMovimentos.Name = "mnuExcluirMovimentos";
            this.mnuExcluirMovimentos.Size = new System.Drawing.Size(218, 22);
            this.mnuExcluirMovimentos.Text = "&Excluir Movimentos";
            this.mnuExcluirMovimentos.Click += new EventHandler(this.mnuExcluirMovimentos_Click);
            // 
            // mnuRecuperarMovimentos
            // 
            this.mnuRecuperarMovimentos.Name = "mnuRecuperarMovimentos";
            this.mnuRecuperarMovimentos.Size = new System.Drawing.Size(218, 22);
            this.mnuRecuperarMovimentos.Text = "&Recuperar Movimentos";
            this.mnuRecuperarMovimentos.Click += new EventHandler(this.mnuRecuperarMovimentos_Click);
            // 
            // mnuConsultarLaudo
            // 
            this.mnuConsultarLaudo.Name = "mnuConsultarLaudo";
            this.mnuConsultarLaudo.Size = new System.Drawing.Size(207, 22);
            this.mnuConsultarLaudo.Text = "Consultar &Laudo SCLV";
            this.mnuConsultarLaudo.Click += new EventHandler(this.mnuConsultarLaudo_Click);
            // 
            // mnuConsultarTaxas
            // 
            this.mnuConsultarTaxas.Name = "mnuConsultarTaxas";
            this.mnuConsultarTaxas.Size = new System.Drawing.Size(207, 22);
            this.mnuConsultarTaxas.Text = "Consultar &Taxas";
            this.mnuConsultarTaxas.Click += new EventHandler(this.mnuConsultarTaxas_Click);
            // 
            // mnuPreferencias
            // 
            this.mnuPreferencias.Name = "mnuPreferencias";
            this.mnuPreferencias.Size = new System.Drawing.Size(211, 22);
            this.mnuPreferencias.Text = "&Preferências";
            this.mnuPreferencias.Click += new EventHandler(this.mnuPreferencias_Click);
            // 
            // mnuLinhaDeInspecao
            // 
            this.mnuLinhaDeInspecao.Name = "mnuLinhaDeInspecao";
            this.mnuLinhaDeInspecao.Size = new System.Drawing.Size(211, 22);
            this.mnuLinhaDeInspecao.Text = "&Linha de Inspeção";
            this.mnuLinhaDeInspecao.Click += new EventHandler(this.mnuLinhaDeInspecao_Click);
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
            this.mnuOrganismo.Click += new EventHandler(this.mnuOrganismo_Click);
            // 
            // mnuAvancadas
            // 
            this.mnuAvancadas.Name = "mnuAvancadas";
            this.mnuAvancadas.Size = new System.Drawing.Size(211, 22);
            this.mnuAvancadas.Text = "&Avançadas";
            this.mnuAvancadas.Click += new EventHandler(this.mnuAvancadas_Click);
            // 
            // mnuBiometria
            // 
            this.mnuBiometria.Name = "mnuBiometria";
            this.mnuBiometria.Size = new System.Drawing.Size(211, 22);
            this.mnuBiometria.Text = "&Impressões Digitais";
            this.mnuBiometria.Click += new EventHandler(this.mnuBiometria_Click);
            // 
            // mnuTestarBiometria
            // 
            this.mnuTestarBiometria.Name = "mnuTestarBiometria";
            this.mnuTestarBiometria.Size = new System.Drawing.Size(211, 22);
            this.mnuTestarBiometria.Text = "Testar &Biometria";
            this.mnuTestarBiometria.Click += new EventHandler(this.mnuTestarBiometria_Click);
            // 
            // mnuConsultarAnalises
            // 
            this.mnuConsultarAnalises.Name = "mnuConsultarAnalises";
            this.mnuConsultarAnalises.Size = new System.Drawing.Size(207, 22);
            this.mnuConsultarAnalises.Text = "Consultar &Análises";
            this.mnuConsultarAnalises.Click += new EventHandler(this.mnuConsultarAnalises_Click);
            // 
            // mnuConsultarMarcaModelo
            // 
            this.mnuConsultarMarcaModelo.Name = "mnuConsultarMarcaModelo";
            this.mnuConsultarMarcaModelo.Size = new System.Drawing.Size(207, 22);
            this.mnuConsultarMarcaModelo.Text = "Consultar &Marca/Modelo";
            this.mnuConsultarMarcaModelo.Click += new EventHandler(this.mnuConsultarMarcaModelo_Click);
            // 
            // mnuDadosBasicos
            // 
            this.mnuDadosBasicos.Name = "mnuDadosBasicos";
            this.mnuDadosBasicos.Size = new System.Drawing.Size(211, 22);
            this.mnuDadosBasicos.Text = "Dados Básicos";
            this.mnuDadosBasicos.Click += new EventHandler(this.mnuDadosBasicos_Click);
            // 
            // mnuKitCamera
            // 
            this.mnuKitCamera.Name = "mnuKitCamera";
            this.mnuKitCamera.Size = new System.Drawing.Size(211, 22);
            this.mnuKitCamera.Text = "Habilitar KIT Câmera";
            this.mnuKitCamera.Click += new EventHandler(this.mnuKitCamera_Click);
            // 
            // mnuDuplicarMovimentos
            // 
            this.mnuDuplicarMovimentos.Name = "mnuDuplicarMovimentos";
            this.mnuDuplicarMovimentos.Size = new System.Drawing.Size(218, 22);
            this.mnuDuplicarMovimentos.Text = "Duplicar &Movimentos";
            this.mnuDuplicarMovimentos.Click += new EventHandler(this.mnuDuplicarMovimentos_Click);
            // 
            // mnuInserirLoteMovimentos
            // 
            this.mnuInserirLoteMovimentos.Name = "mnuInserirLoteMovimentos";
            this.mnuInserirLoteMovimentos.Size = new System.Drawing.Size(218, 22);
            this.mnuInserirLoteMovimentos.Text = "Inserir &Lote de Movimentos";
            this.mnuInserirLoteMovimentos.Click += new EventHandler(this.mnuInserirLoteMovimentos_Click);
            // 
            // mnuPonto
            // 
            this.mnuPonto.Name = "mnuPonto";
            this.mnuPonto.Size = new System.Drawing.Size(211, 22);
            this.mnuPonto.Text = "&Registrar Ponto Eletrônico";
            this.mnuPonto.Click += new EventHandler(this.mnuPonto_Click);
            // 
            // mnuEmitirLaudo
            // 
            this.mnuEmitirLaudo.Name = "mnuEmitirLaudo";
            this.mnuEmitirLaudo.ShortcutKeys = Keys.Control | Keys.D2;
            this.mnuEmitirLaudo.Size = new System.Drawing.Size(237, 22);
            this.mnuEmitirLaudo.Text = "2 - &Emitir Laudo";
            this.mnuEmitirLaudo.Click += new EventHandler(this.mnuEmitirLaudo_Click);
            // 
            // mnuMovimentos
            // 
            this.mnuMovimentos.DropDownItems.AddRange(new ToolStripItem[] {
            this.mnuExcluirMovimentos,
            this.mnuRecuperarMovimentos,
            this.mnuDuplicarMovimentos,
            this.mnuInserirLoteMovimentos});
            this.mnuMovimentos.Name = "mnuMovimentos";
            this.mnuMovimentos.ShortcutKeys = Keys.Control | Keys.D3;
            this.mnuMovimentos.Size = new System.Drawing.Size(237, 22);
            this.mnuMovimentos.Text = "3 - &Movimentos";
            // 
            // mnuTestarConexao
            // 
            this.mnuTestarConexao.Name = "mnuTestarConexao";
            this.mnuTestarConexao.Size = new System.Drawing.Size(211, 22);
            this.mnuTestarConexao.Text = "Testar Conexão";
            this.mnuTestarConexao.Click += new EventHandler(this.mnuTestarConexao_Click);
            // 
            // FormPainelSCLV
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1004, 580);
            this.Name = "FormPainelSCLV";
            this.Text = "Módulo de Emissão de Certificados";
            this.Load += new EventHandler(this.FormPainelSCLV_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
