/*
 * Shows a searchable list of SISCSV inspection reports, filtered by an optional plate and a
 * date/time range. From that list the user can export report PDFs or deactivate the reports they
 * have checked. CarregaMestre runs the search, keeps the result in _inspecoes and rebuilds the
 * grid by hand. The other actions read state back from the grid: the checkbox in column 0 and the
 * "number-digit" text in column 1, so that column layout is a contract they all share.
 * Deactivation runs in order: the rule check in Desativar, a cancellation-reason dialog, biometric
 * authentication in DesativaLaudos, then a grid reload.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ZenvaTro.OIC.CertificadosECV.Rotinas;
using ZenvaTro.OIC.Controles;
using ZenvaTro.OIC.Controles.Dialogos;
using ZenvaTro.OIC.Controles.Formularios;
using ZenvaTro.OIC.Controles.Formularios.Autenticacao;
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Negocio.Enums;
using ZenvaTro.OIC.Uteis;
using ZenvaTro.OIC.Uteis.exception;

namespace ZenvaTro.OIC.CertificadosECV.Relatorios
{
    public class FormRelatorioLaudoSISCSV : FormConsulta
    {
        #region Atributos

        /// <summary>
        /// Link column whose Index gridMestre_CellClick compares against to detect an export click;
        /// it is recreated on every CarregaMestre.
        /// </summary>
        private DataGridViewLinkColumn _cmnImprimir;
        private DataGridViewCheckBoxColumn _cmnSelecionar;
        /// <summary>
        /// Result of the last search; Desativar looks up each selected report here to read
        /// PodeDesativar.
        /// </summary>
        private List<LaudoCabecalho> _inspecoes;

        #endregion

        #region form

        public FormRelatorioLaudoSISCSV()
            : base()
        {
            InitializeComponent();

            this.btnDesativar.BackgroundImage = Tema.Instancia.FundoBotaoLogin;

            // Hides the inherited Excel export button; PDF export goes through Exportar and the
            // per-row link instead.
            btnExportarExcel.Visible = false;

            // One handler serves both the "Exportar" link column and the selection checkbox
            // column.
            gridMestre.CellClick += gridMestre_CellClick;
        }

        #endregion

        #region metodos protegidos
        protected override void CarregaMestre()
        {
            // placa stays null when the masked text fails NumeroPlaca.Validar, and that null is
            // what goes to Buscar.
            NumeroPlaca placa = null;

            if (NumeroPlaca.Validar(this.mskPlaca.Text))
            {
                placa = this.mskPlaca.Text;
            }

            DateTime inspecaoInicio = this.dtpInspecaoInicio.Value;

            DateTime inspecaoFim = this.dtpInspecaoFim.Value;

            //BUSCA TODOS OS LAUDOS SISCSV POR FILTRO
            _inspecoes = InspecaoLaudo.Buscar(placa, inspecaoInicio, inspecaoFim);

            //DATASOURCE DO GRID
            this.gridMestre.Columns.Clear();

            this.gridMestre.DataSource = _inspecoes;

            //CABEÇALHOS DO GRID
            this.gridMestre.Columns.Clear();

            this.gridMestre.AutoGenerateColumns = false;

            DataGridViewColumn _cmnLaudo = new DataGridViewTextBoxColumn()
            {
                HeaderText = "Número",
                ReadOnly = true
            };

            DataGridViewColumn _cmnPlaca = new DataGridViewTextBoxColumn()
            {
                HeaderText = "Placa",
                ReadOnly = true
            };
        
            DataGridViewColumn _cmnSituacao = new DataGridViewTextBoxColumn()
            {
                HeaderText = "Situação",
                ReadOnly = true
            };

            DataGridViewColumn _cmnDataVistoria = new DataGridViewTextBoxColumn()
            {
                HeaderText = "Data Vistoria",           
                ReadOnly = true
            };

            DataGridViewColumn _cmnDataEmissao = new DataGridViewTextBoxColumn()
            {
                HeaderText = "Data Emissão",
                ReadOnly = true
            };
  
            _cmnImprimir = new DataGridViewLinkColumn()
            {
                HeaderText = "Exportar",
                ReadOnly = true
            };

            _cmnSelecionar = new DataGridViewCheckBoxColumn();

            // Insertion order fixes the indices: 0 is the checkbox and 1 the formatted number,
            // which LaudosSelecionadosComDigito and gridMestre_CellClick read by literal index, so
            // reordering here breaks selection and export.
            gridMestre.Columns.Insert(0, _cmnSelecionar);
            gridMestre.Columns.Insert(1, _cmnLaudo);
            gridMestre.Columns.Insert(2, _cmnPlaca);
            gridMestre.Columns.Insert(3, _cmnSituacao);
            gridMestre.Columns.Insert(4, _cmnDataVistoria);
            gridMestre.Columns.Insert(5, _cmnDataEmissao);
            gridMestre.Columns.Insert(6, _cmnImprimir);
            
            //PREENCHE AS LINHAS DO GRID
            for (int i = 0; i < _inspecoes.Count; i++)
            {
                var laudo = _inspecoes.ElementAt(i);

                gridMestre[_cmnImprimir.Index, i].Value = "Exportar";
                // Every checkbox starts as false so the (bool) casts on column 0 always find a
                // value.
                gridMestre[0, i].Value = false;
                // Example: Numero "123" and DigitoVerificador 7 give "000000123-07"; the '-' is
                // the separator later split on to recover code and digit.
                gridMestre[_cmnLaudo.Index, i].Value = laudo.Numero.ToString().PadLeft(9, '0') + "-" + laudo.DigitoVerificador.ToString().PadLeft(2, '0');
                gridMestre[_cmnPlaca.Index, i].Value = laudo.Placa;
                // Status is first translated through SiglasUGCSituacaoLaudo, and that result is
                // the key into SituacoesLaudo for the displayed text.
                gridMestre[_cmnSituacao.Index, i].Value = Enums.SituacoesLaudo()[Enums.SiglasUGCSituacaoLaudo()[laudo.Status]];
                gridMestre[_cmnDataVistoria.Index, i].Value = laudo.DataHoraVistoria;
                gridMestre[_cmnDataEmissao.Index, i].Value = laudo.DataHoraEmissao;                
            }

            this.gridMestre.AutoSize = true;
        }

        protected override void LimpaFormulario()
        {
            this.mskPlaca.Clear();

            this.dtpInspecaoInicio.Value = DateTime.Now.Date;

            // Ends the default range at 23:59 today, so the default search covers the whole
            // current day, e.g. 00:00 to 23:59.
            this.dtpInspecaoFim.Value = DateTime.Now.Date.AddDays(1).AddMinutes(-1);
        }

        protected override void Exportar()
        {
            // The delegate writes each selected report's PDF into the folder the base passes as
            // nome, without opening it; "laudo" and "exportado" are handed to the base export
            // routine.
            base.Exportar(this.LaudosSelecionadosComDigito(), "laudo", delegate(CodigoDigitoLaudo codigo, string nome)
            {
                ExportarLaudoPDF(codigo.Codigo, codigo.Digito, nome, false);
            }, "exportado");
        }

        /// <summary>
        /// The plate is optional and is only validated when typed. The dates are compared by day
        /// only, so a start of 10:00 and an end of 09:00 on the same day pass.
        /// </summary>
        protected override bool ValidaFormulario()
        {
            if (!string.IsNullOrEmpty(mskPlaca.Text))
            {
                if (!NumeroPlaca.Validar(mskPlaca.Text))
                {
                    this.AdicionaErro(mskPlaca, "Informe uma placa válida");
                }
            }

            if (this.dtpInspecaoInicio.Value.Date > this.dtpInspecaoFim.Value.Date)
            {
                this.AdicionaErro(this.dtpInspecaoInicio, "A data/hora inicial deve ser menor ou igual a data/hora final");
            }

            return !this.TemErroFormulario;
        }

        #endregion

        #region metodos privados

        /// <summary>
        /// Example: a checked row with "000000123-07" yields Codigo "000000123", with the leading
        /// zeros kept, and Digito 7.
        /// </summary>
        private List<CodigoDigitoLaudo> LaudosSelecionadosComDigito()
        {
            List<CodigoDigitoLaudo> codigos = new List<CodigoDigitoLaudo>();

            foreach (DataGridViewRow row in gridMestre.Rows)
            {
                if ((bool)gridMestre[0, row.Index].Value)
                {
                    CodigoDigitoLaudo numero = new CodigoDigitoLaudo();
                    numero.Codigo = gridMestre[1, row.Index].Value.ToString().Split('-')[0];
                    numero.Digito = Convert.ToInt32(gridMestre[1, row.Index].Value.ToString().Split('-')[1]);
                    codigos.Add(numero);                   
                }
            }

            return codigos;
        }

        /// <summary>
        /// Pairs a report code with its check digit; ToString rebuilds the grid's display format.
        /// </summary>
        private class CodigoDigitoLaudo
        {
            #region Atributos

            public string Codigo;
            public int Digito;

            #endregion

            #region metodos

            public override string ToString()
            {
                return string.Format("{0}-{1}", this.Codigo.PadLeft(9, '0'), this.Digito.ToString().PadLeft(2, '0'));
            }

            #endregion
        }

        /// <summary>
        /// Writes the report to LaudoSISCSV&lt;codigo&gt;.pdf under caminhoRaiz. When the
        /// ImprimirAnexoLaudoSISCSV parameter is on and an attachment exists, it also writes a
        /// "-Anexo" file. visualizar opens each written file.
        /// </summary>
        private void ExportarLaudoPDF(String codigo, int digito, string caminhoRaiz, bool visualizar)
        {
            var pdf = Negocio.InspecaoLaudo.ObterLaudo(codigo, digito);

            var caminho = Path.Combine(caminhoRaiz, "LaudoSISCSV" + codigo + ".pdf");

            Uteis.Adobe.Exportar(caminho, pdf);

            if (visualizar) Uteis.Adobe.Abrir(caminho);

            if (ZenvaTro.OIC.Negocio.Parametro.Instancia.ImprimirAnexoLaudoSISCSV)
            {
                pdf = Negocio.InspecaoLaudo.ObterAnexoLaudo(codigo, digito);

                if (pdf != null)
                {
                    caminho = Path.Combine(caminhoRaiz, string.Format("LaudoSISCSV{0}-Anexo.pdf", codigo));

                    Uteis.Adobe.Exportar(caminho, pdf);

                    if (visualizar) Uteis.Adobe.Abrir(caminho);
                }
            }
        }

        /// <summary>
        /// All or nothing: if any selected report has PodeDesativar false, none is deactivated and
        /// the offending numbers are listed instead.
        /// </summary>
        protected void Desativar()
        {
            List<CodigoDigitoLaudo> laudos = LaudosSelecionadosComDigito();

            if (laudos.Count == 0)
            {
                Dialogo.MostraAlerta("Nenhum laudo selecionado");
            }
            else
            {
                int cont = 0;
                StringBuilder sb = new StringBuilder();

                foreach (CodigoDigitoLaudo laudo in laudos)
                {
                    // First requires every selected Codigo to equal some Numero in _inspecoes.
                    LaudoCabecalho laudoInspecao = _inspecoes.First(i => i.Numero == laudo.Codigo);

                    if (!laudoInspecao.PodeDesativar)
                    {
                        cont++;
                        sb.Append(laudo.Codigo.PadLeft(9, '0') + "-" + laudo.Digito.ToString().PadLeft(2, '0') + ", ");

                        // Inserts a line break after every ten numbers so the alert stays
                        // readable.
                        if (cont == 10)
                        {
                            cont = 0;
                            sb.Append("\n");
                        }
                    }
                }

                if (sb.Length > 0)
                {
                    string laudosCodigos = sb.ToString();

                    // Remove deletes the character two from the end, e.g. "000000123-07, " becomes
                    // "000000123-07 ".
                    Dialogo.MostraAlerta("Os seguintes laudos não podem ser desativados, pois estão\ncom situação diferente de Aguardando Prazo e Não Conforme:\n\n"
                        + laudosCodigos.Remove(laudosCodigos.Length - 2, 1));
                }
                else
                {
                    FormCancelarLaudo formCancelarLaudo = new FormCancelarLaudo();
                    formCancelarLaudo.ShowDialog();
                    string observacao = formCancelarLaudo.Observacao;
                    MotivoCancelamento motivo = formCancelarLaudo.Motivo;

                    // An empty observation aborts the deactivation, whatever motivo was chosen in
                    // the dialog.
                    if (string.IsNullOrEmpty(observacao))
                    {
                        Dialogo.MostraAlerta("Motivo do cancelamento não informado!");
                    }
                    else
                    {
                        FormBiometria autenticacao = FormBiometria.FormBiometriaVistoriador();
                        DesativaLaudos(laudos, autenticacao, motivo, observacao);

                    }
                }
            }
        }

        /// <summary>
        /// Shows the biometric form modally and continues only for an authenticated user with a
        /// NumeroDENATRAN. Each report is deactivated inside ExecutaMetodo. After that, the
        /// report's mobile inspection is duplicated back into the Digitando state. A
        /// NegocioException from that lookup or duplication is collected so the user can be told
        /// which reports' images could not be recovered.
        /// </summary>
        private void DesativaLaudos(List<CodigoDigitoLaudo> laudos, FormBiometria autenticacao, MotivoCancelamento motivo, string observacao)
        {
            autenticacao.ShowDialog();

            if (autenticacao.Usuario != null && autenticacao.Usuario.NumeroDENATRAN.HasValue)
            {
                int cont = 0;
                StringBuilder sb = new StringBuilder();

                foreach (CodigoDigitoLaudo laudo in laudos)
                {
                    this.ExecutaMetodo("Desativando laudo " + laudo.Codigo, delegate
                    {
                        InspecaoLaudo.Desativar(laudo.Codigo, laudo.Digito, autenticacao.Usuario.NumeroDENATRAN.Value, motivo, observacao);

                        try
                        {
                            InspecaoMovelLaudo inspecaoMovel = InspecaoMovelLaudo.BuscarInspecaoMovelNumeroLaudo(laudo.Codigo);

                            inspecaoMovel.Duplicar(SituacaoInspecaoMovel.Digitando, false, false);
                        }
                        catch (NegocioException)
                        {
                            cont++;
                            sb.Append(laudo.Codigo + ", ");

                            if (cont == 10)
                            {
                                cont = 0;
                                sb.Append("\n");
                            }
                        }
                    });
                }

                // The count shown is the number of reports passed in.
                Dialogo.MostraInformacao(laudos.Count.ToString() + " laudo(s) cancelado(s) com sucesso.");

                if (sb.Length > 0)
                {
                    string laudosCodigos = sb.ToString();
                    Dialogo.MostraAlerta("Não foi possível recuperar as imagens dos seguintes laudos:\n\n"
                        + laudosCodigos.Remove(laudosCodigos.Length - 2, 1));
                }
                // Reloads the search so the grid shows the new situations.
                this.CarregaMestre();
            }
        }

        #endregion

        /// <summary>
        /// Releases designer components, then the base form's resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The SetChildIndex calls set z-order within pnlFiltro. The plate mask
        /// "&gt;AAAAAAA" uppercases input and takes seven alphanumeric characters.
        /// </summary>
        private void InitializeComponent()
        {
            lblPlaca = new Label();
            mskPlaca = new MaskedTextBox();
            lblDesde = new Label();
            lblAte = new Label();
            dtpInspecaoInicio = new DateTimePicker();
            dtpInspecaoFim = new DateTimePicker();
            btnDesativar = new Button();
            pnlDetalhe.SuspendLayout();
            pnlFiltro.SuspendLayout();
            pnlRodape.SuspendLayout();
            pnlDados.SuspendLayout();
            pnlConteudo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)errorProvider1).BeginInit();
            SuspendLayout();
            // 
            // pnlDetalhe
            // 
            pnlDetalhe.Dock = DockStyle.None;
            // 
            // pnlFiltro
            // 
            pnlFiltro.Controls.Add(lblPlaca);
            pnlFiltro.Controls.Add(mskPlaca);
            pnlFiltro.Controls.Add(lblDesde);
            pnlFiltro.Controls.Add(lblAte);
            pnlFiltro.Controls.Add(dtpInspecaoInicio);
            pnlFiltro.Controls.Add(dtpInspecaoFim);
            pnlFiltro.Size = new System.Drawing.Size(850, 55);
            pnlFiltro.Controls.SetChildIndex(btnLimpar, 0);
            pnlFiltro.Controls.SetChildIndex(dtpInspecaoFim, 0);
            pnlFiltro.Controls.SetChildIndex(btnPesquisar, 0);
            pnlFiltro.Controls.SetChildIndex(dtpInspecaoInicio, 0);
            pnlFiltro.Controls.SetChildIndex(lblAte, 0);
            pnlFiltro.Controls.SetChildIndex(lblDesde, 0);
            pnlFiltro.Controls.SetChildIndex(mskPlaca, 0);
            pnlFiltro.Controls.SetChildIndex(lblPlaca, 0);
            // 
            // lblTitulo
            // 
            lblTitulo.Size = new System.Drawing.Size(850, 50);
            lblTitulo.Text = "Consultar Laudo SISCSV";
            // 
            // pnlRodape
            // 
            pnlRodape.Controls.Add(btnDesativar);
            pnlRodape.Size = new System.Drawing.Size(850, 33);
            // 
            // pnlDados
            // 
            pnlDados.Size = new System.Drawing.Size(850, 213);
            // 
            // btnLimpar
            // 
            btnLimpar.FlatAppearance.BorderSize = 0;
            btnLimpar.Location = new System.Drawing.Point(738, 16);
            btnLimpar.TabIndex = 7;
            toolTip2.SetToolTip(btnLimpar, "Limpa campos do formulário e resultado da pesquisa.");
            // 
            // btnPesquisar
            // 
            btnPesquisar.FlatAppearance.BorderSize = 0;
            btnPesquisar.Location = new System.Drawing.Point(640, 16);
            btnPesquisar.TabIndex = 6;
            toolTip2.SetToolTip(btnPesquisar, "Pesquisar dados.");
            // 
            // pnlConteudo
            // 
            pnlConteudo.Size = new System.Drawing.Size(850, 351);
            // 
            // lblPlaca
            // 
            lblPlaca.AutoSize = true;
            lblPlaca.Location = new System.Drawing.Point(11, 21);
            lblPlaca.Name = "lblPlaca";
            lblPlaca.Size = new System.Drawing.Size(36, 13);
            lblPlaca.TabIndex = 0;
            lblPlaca.Text = "Placa:";
            // 
            // mskPlaca
            // 
            mskPlaca.Location = new System.Drawing.Point(53, 16);
            mskPlaca.Mask = ">AAAAAAA";
            mskPlaca.Name = "mskPlaca";
            mskPlaca.Size = new System.Drawing.Size(58, 22);
            mskPlaca.TabIndex = 1;
            // 
            // lblDesde
            // 
            lblDesde.AutoSize = true;
            lblDesde.Location = new System.Drawing.Point(132, 21);
            lblDesde.Name = "lblDesde";
            lblDesde.Size = new System.Drawing.Size(104, 13);
            lblDesde.TabIndex = 2;
            lblDesde.Text = "* Data/Hora Inicial:";
            // 
            // lblAte
            // 
            lblAte.AutoSize = true;
            lblAte.Location = new System.Drawing.Point(389, 21);
            lblAte.Name = "lblAte";
            lblAte.Size = new System.Drawing.Size(99, 13);
            lblAte.TabIndex = 4;
            lblAte.Text = "* Data/Hora Final:";
            // 
            // dtpInspecaoInicio
            // 
            dtpInspecaoInicio.CustomFormat = "dd/MM/yyyy HH:mm";
            dtpInspecaoInicio.Format = DateTimePickerFormat.Custom;
            dtpInspecaoInicio.Location = new System.Drawing.Point(242, 16);
            dtpInspecaoInicio.Name = "dtpInspecaoInicio";
            dtpInspecaoInicio.Size = new System.Drawing.Size(129, 22);
            dtpInspecaoInicio.TabIndex = 3;
            dtpInspecaoInicio.Value = new DateTime(2010, 1, 20, 0, 0, 0, 0);
            // 
            // dtpInspecaoFim
            // 
            dtpInspecaoFim.CustomFormat = "dd/MM/yyyy HH:mm";
            dtpInspecaoFim.Format = DateTimePickerFormat.Custom;
            dtpInspecaoFim.Location = new System.Drawing.Point(494, 16);
            dtpInspecaoFim.Name = "dtpInspecaoFim";
            dtpInspecaoFim.Size = new System.Drawing.Size(129, 22);
            dtpInspecaoFim.TabIndex = 5;
            dtpInspecaoFim.Value = new DateTime(2010, 1, 20, 0, 0, 0, 0);
            // 
            // btnDesativar
            // 
            btnDesativar.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            btnDesativar.BackColor = System.Drawing.Color.DimGray;
            btnDesativar.FlatStyle = FlatStyle.Flat;
            btnDesativar.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnDesativar.ForeColor = System.Drawing.Color.White;
            btnDesativar.Location = new System.Drawing.Point(715, 4);
            btnDesativar.Name = "btnDesativar";
            btnDesativar.Size = new System.Drawing.Size(135, 25);
            btnDesativar.TabIndex = 3;
            btnDesativar.Text = "&Desativar";
            btnDesativar.UseVisualStyleBackColor = false;
            btnDesativar.Click += new System.EventHandler(btnDesativar_Click);
            // 
            // FormRelatorioLaudoSISCSV
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            ClientSize = new System.Drawing.Size(890, 466);
            Cursor = System.Windows.Forms.Cursors.Default;
            KeyPreview = true;
            Name = "FormRelatorioLaudoSISCSV";
            Text = "Consultar Laudo SISCSV";
            WindowState = FormWindowState.Maximized;
            pnlDetalhe.ResumeLayout(false);
            pnlFiltro.ResumeLayout(false);
            pnlFiltro.PerformLayout();
            pnlRodape.ResumeLayout(false);
            pnlDados.ResumeLayout(false);
            pnlDados.PerformLayout();
            pnlConteudo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)errorProvider1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        private void btnDesativar_Click(object sender, EventArgs e)
        {
            this.Desativar();
        }

        /// <summary>
        /// Negative indices are header clicks and are ignored. The code is split from column 1
        /// before the branch, and an empty folder choice, such as a cancelled dialog, skips the
        /// export.
        /// </summary>
        private void gridMestre_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 )
            {
                string codigo = gridMestre[1, e.RowIndex].Value.ToString().Split('-')[0];

                if (e.ColumnIndex == this._cmnImprimir.Index)
                {
                    string caminho = ObterCaminhoSalvarCertificado("Escolha a pasta para salvar os arquivos.");

                    if (!string.IsNullOrEmpty(caminho))
                    {
                        ExportarLaudoPDF(codigo, Convert.ToInt32(gridMestre[1, e.RowIndex].Value.ToString().Split('-')[1]), caminho, true);
                        Dialogo.MostraInformacao("Laudo exportado com sucesso.");
                    }
                }
                else if (e.ColumnIndex == this._cmnSelecionar.Index)
                {
                    // Flips the checkbox value on each click; this stored value is what
                    // LaudosSelecionadosComDigito reads.
                    gridMestre[0, e.RowIndex].Value = !(bool)gridMestre[0, e.RowIndex].Value;
                }
            }
        }

        /// <summary>
        /// Stays null here; Dispose only disposes it when set.
        /// </summary>
        private IContainer components = null;

        private Label lblPlaca;
        private MaskedTextBox mskPlaca;
        private Label lblDesde;
        private Label lblAte;
        private DateTimePicker dtpInspecaoInicio;
        private DateTimePicker dtpInspecaoFim;
        private Button btnDesativar;
    }
}
