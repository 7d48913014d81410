/*
 * Builds the input for the SCLV inspection report from the current `_inspecao` record and the
 * `Orgao.Instancia` singleton, and checks the form before it is used. `ValidaFormulario` runs the
 * per-section checks, marks bad fields through `errorProvider1` and switches to the first tab with
 * a problem. `ValidarCondicoes` copies the checklist marked in `planilhaTeste1` into
 * `_inspecao.Condicoes` and sets `_inspecao.Conforme`. `GeraDados` later reads both of those to
 * set the approval flags and to list the failed groups and items, so the report shows the
 * checklist only as it stood when validation last ran.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GeradorLaudoSclvDominio;
using ZenvaTro.OIC.Controles.Controles;
using ZenvaTro.OIC.Controles.Dialogos;
using ZenvaTro.OIC.Controles.Formularios;
using ZenvaTro.OIC.Negocio;
using UGC.Comum.Negocio.Dominio;
using ZenvaTro.OIC.Negocio.Enums;
using Vistoria = GeradorLaudoSclvDominio.Vistoria;

namespace ZenvaTro.OIC.CertificadosECV.Rotinas
{
    public partial class FormCadastrarLaudoSCLV : FormConfiguracao
    {
        /// <summary>
        /// Turns `_inspecao` into an `EntradaLaudoSCLV`: it formats text fields first, then fills
        /// the document, ECV, owner, vehicle and inspection sections in one initializer, and
        /// finally appends services, inspector data and the groups and items that have failed
        /// conditions.
        /// </summary>
        public EntradaLaudoSCLV GeraDados()
        {               
            // An empty array, not null, is passed as the DETRAN logo, so the report gets no image
            // bytes for it.
            byte[] logoDETRAN = new byte[0];
            
            byte[] logoECV = FormatadorRelatorio.TrataImagem(Parametro.Instancia.Logo);
            
            DateTime dataAgora = DateTime.Now;
            
            // The number is the report number padded to 10 digits, a dash, the check digit padded
            // to 2, and the current clock's year, not the inspection year. For example, number
            // 1234 and digit 5 give "0000001234-05/" followed by that year.
            string numeroSCLV = string.Format("{0}-{1}/{2}", (_inspecao?.NumeroLaudo).ToString().PadLeft(10, '0'), (_inspecao?.DigitoVerificador).ToString().PadLeft(2, '0'), dataAgora.Year);
            
            string dataVistoria = FormatadorRelatorio.FormataDataHora(_inspecao?.DataInspecao);
            
            string dataValidade = FormatadorRelatorio.FormataData(_inspecao?.DataVencimento);
            
            string chassi = FormatadorRelatorio.TrataCampoDocumento(_inspecao?.Chassi);
            
            string motor = FormatadorRelatorio.TrataCampoDocumento(_inspecao?.Motor);
            
            string rotuloFotoExtra = FormatadorRelatorio.TrataCampoDocumento(_inspecao?.DescricaoFotoExtra);

            // The same `dataAgora` value feeds both the emission timestamp and the year in the
            // SCLV number, so the two always agree.
            string emissao = FormatadorRelatorio.FormataDataHora(dataAgora);

            string numProp = FormatadorRelatorio.TrataCampoDocumento(_inspecao?.NumeroEndereco);
            
            string compProp = FormatadorRelatorio.TrataCampoDocumento(_inspecao?.ComplementoEndereco);
            
            string bairroProp = FormatadorRelatorio.TrataCampoDocumento(_inspecao?.Bairro);
            
            // When number, complement and neighbourhood all come back empty, the joined text ends
            // in ", , , " and Replace strips it, so "RUA A, , , " becomes "RUA A".
            string logradouroProp = (FormatadorRelatorio.TrataCampoDocumento(_inspecao?.Endereco) + ", " + numProp + ", " + compProp + ", " + bairroProp).Replace(", , , ", string.Empty);
            
            string cepProp = NumeroCEP.Formatar(_inspecao?.CEP);
            
            string cpfProp = string.Empty;
            
            // The CNPJ is checked first and the CPF second, so a valid CPF overwrites a valid
            // CNPJ. If neither is valid, the field stays empty.
            if (NumeroCNPJ.Validar(_inspecao?.CNPJ)) cpfProp = NumeroCNPJ.Formatar(_inspecao?.CNPJ);
            
            if (NumeroCPF.Validar(_inspecao?.CPF)) cpfProp = NumeroCPF.Formatar(_inspecao?.CPF);

            string enderecoECV = Orgao.Instancia?.Endereco;
            
            string municipioECV = Orgao.Instancia?.Municipio?.Nome.ToUpper();
            
            string UFECV = Orgao.Instancia?.Municipio?.UF?.Sigla;

            // These descriptive fields start empty, so the report gets "" and not null when the
            // matching lookup on the inspection is missing.
            string tipoVeiculo = string.Empty;
            
            string corVeiculo = string.Empty;
            
            string especieVeiculo = string.Empty;
            
            string categoria = string.Empty;
            
            string combustivel = string.Empty;

            string anoFabric = FormatadorRelatorio.TrataCampoDocumento( _inspecao?.AnoFabricacao);
            
            string anoModel = FormatadorRelatorio.TrataCampoDocumento(_inspecao?.AnoModelo);

            if (_inspecao?.Tipo != null)
            {
                tipoVeiculo = _inspecao?.Tipo?.Nome.ToUpper();
            }

            if (_inspecao?.Cor != null)
            {
                // Unlike the other lookups, `Nome` is read through `?.`, so a colour with no name
                // leaves `corVeiculo` null.
                corVeiculo = _inspecao?.Cor?.Nome?.ToUpper();
            }

            if (_inspecao?.Especie != null)
            {
                especieVeiculo = _inspecao?.Especie?.Nome.ToUpper();
            }

            if (_inspecao?.CategoriaVeiculo != null)
            {
                categoria = _inspecao?.CategoriaVeiculo?.Nome.ToUpper();
            }

            if (_inspecao?.Combustivel != null)
            {
                combustivel = _inspecao?.Combustivel?.Nome.ToUpper();
            }
            
            string nomeVist = string.Empty;

            string matriculaVist = string.Empty;
            
            string obs = string.Empty;

            if (!string.IsNullOrEmpty(_inspecao?.Observacao))
            {
                obs = _inspecao?.Observacao;
            }

            // A missing seal number is printed as two spaces.
            string lacre = !string.IsNullOrEmpty(_inspecao?.Lacre) ? _inspecao?.Lacre : new string(' ', 2);

            // The report counts as having remarks when a plate/seal remark with any code other
            // than 1 is selected, or when the windshield is marked cracked.
            bool comApontamentos = (_inspecao?.ApontamentoVistoria != null && _inspecao?.ApontamentoVistoria?.Codigo != 1) || _inspecao.ParabrisaTrincado;
            
            // `Aprovado` and `AprovadoComApontamentos` cannot both be true, and both are false
            // when `Conforme` is false. For example, a conforming inspection with a cracked
            // windshield gets false and true. The odometer photo fills the `FotoExtra` slot.
            // `VinRegravado` is "Sim" only when the chassis origin is `VISUAL`.
            var entrada = new EntradaLaudoSCLV
            {
                Documento = new Documento
                {
                    Aprovado = _inspecao.Conforme && !comApontamentos,
                    AprovadoComApontamentos = _inspecao.Conforme & comApontamentos,
                    DiveregenciaDados = false,
                    VeiculoComRestricoes = false,
                    ProcureDETRAN = false,
                    DataHoraEmissao = emissao,
                    DataValidade = dataValidade,
                    NumeroLaudoDETRAN = string.Empty,
                    NumeroSCLV = numeroSCLV,
                    NumeroUGC = "336",
                    RotuloFotoExtra = rotuloFotoExtra,
                    SuprimirNumeroDenatran = true,
                    LogoDETRANBahia = logoDETRAN,
                    DiveregenciaDadosBIN = false
                },
                ECV = new ECV()
                {
                    LogoECV = logoECV,
                    CNPJ = NumeroCNPJ.Formatar(Orgao.Instancia?.CNPJ),
                    RazaoSocial = Orgao.Instancia?.RazaoSocial,
                    Endereco = enderecoECV,
                    CEP = NumeroCEP.Formatar(Orgao.Instancia?.CEP),
                    Municipio = municipioECV,
                    UF = UFECV,
                    Telefone = NumeroTelefone.Formatar(Orgao.Instancia?.Telefone),
                    Portaria = "0",
                    ValidadePortaria = FormatadorRelatorio.FormataData(Orgao.Instancia?.DataValidade)
                },
                Proprietario = new Proprietario()
                {
                    CEP = cepProp,
                    CPF_CNPJ = cpfProp,
                    Endereco = logradouroProp,
                    Municipio = _inspecao?.Municipio,
                    Nome = _inspecao?.Proprietario,
                    UF = _inspecao?.UF != null ? _inspecao?.UF?.Sigla : null
                },
                Servicos = new List<GeradorLaudoSclvDominio.Servico>(),

                Veiculo = new Veiculo()
                {
                    AnoFabricacao = anoFabric,
                    AnoModelo = anoModel,
                    CapacidadeCarga = FormatadorRelatorio.FormataDecimal( _inspecao?.CapacidadeCarga),
                    CapacidadePassageiros = _inspecao?.CapacidadePassageiros.ToString(),
                    Carrocaria = _inspecao.Carrocaria != null ? _inspecao?.Carrocaria?.Nome.ToUpper() : null,
                    Categoria = categoria.ToUpper(),
                    Cilindrada = FormatadorRelatorio.FormataInteiro(_inspecao?.Cilindrada),
                    CMT = FormatadorRelatorio.FormataDecimal(_inspecao?.CMT),
                    Combustivel = combustivel.ToUpper(),
                    Cor = corVeiculo,
                    Especie = especieVeiculo.ToUpper(),
                    MarcaModelo = _inspecao.Marca != null ? _inspecao?.Marca?.Nome : null,
                    NumeroEixos = FormatadorRelatorio.TrataCampoDocumento(_inspecao?.QuantidadeEixos),
                    PBT = FormatadorRelatorio.FormataDecimal(_inspecao?.PBT),
                    Placa = FormatadorRelatorio.TrataCampoDocumento(_inspecao?.Placa),
                    Potencia = FormatadorRelatorio.FormataInteiro(_inspecao?.Potencia),
                    TipoVeiculo = tipoVeiculo
                },
                Vistoria = new Vistoria()
                {
                    FotoTraseira = Uteis.Imagem.ImageToBytes(_inspecao?.InspecaoMovelLaudo?.FotoTraseira),
                    FotoChassi = Uteis.Imagem.ImageToBytes(_inspecao?.InspecaoMovelLaudo?.FotoChassi),
                    FotoMotor = Uteis.Imagem.ImageToBytes(_inspecao?.InspecaoMovelLaudo?.FotoMotor),
                    FotoExtra = Uteis.Imagem.ImageToBytes(_inspecao?.InspecaoMovelLaudo?.FotoHodometro),
                    DataHoraVistoria = dataVistoria,
                    Km = FormatadorRelatorio.FormataInteiro(_inspecao?.Quilometragem),

                    NumeroChassi = FormatadorRelatorio.TrataCampoDocumento(chassi),
                    NumeroLacre = lacre,
                    NumeroMotor = FormatadorRelatorio.TrataCampoDocumento(motor),
                    Observacoes = obs,
                    DificilAcesso = _inspecao.DificilAcesso,
                    Plaqueta = _inspecao.Plaqueta,
                    Recall = _inspecao.Recall,
                    VinRegravado = (_inspecao?.OrigemChassi == OrigemChassi.VISUAL) ? "Sim" : "Não",
                    ParaBrisaTrincado = _inspecao.ParabrisaTrincado ? "Sim" : "Não",
                    ApontamentoPlacaLacre = _inspecao.ApontamentoVistoria?.Descricao
                },
                ItensVistoriados = new List<GrupoTeste>(),
            };

            // Each service becomes one line of the form "- NAME", upper-cased, in the order of
            // `_inspecao.Servicos`.
            if (_inspecao?.Servicos != null)
            {
                foreach (var servico in _inspecao?.Servicos)
                {
                    entrada.Servicos.Add(new GeradorLaudoSclvDominio.Servico { ServicoColuna1 = "- " + servico.Nome.ToUpper() });
                }
            }

            // With an inspector present, the name and registration are first set to empty. They
            // are replaced by the real values only when the inspector has a stored fingerprint
            // code. With no inspector, both fields keep whatever default `Vistoria` gives them.
            if (_inspecao?.Vistoriador != null)
            {
                entrada.Vistoria.MatriculaVistoriador = matriculaVist;
                entrada.Vistoria.NomeVistoriador = nomeVist;

                if (_inspecao?.Vistoriador?.CodBinarioBiometriaDedo != null)
                {
                    entrada.Vistoria.MatriculaVistoriador = _inspecao?.Vistoriador?.Matricula ?? string.Empty;
                    entrada.Vistoria.NomeVistoriador = _inspecao?.Vistoriador?.Nome.ToUpper();
                }
            }

            #region montar ItenVistoriado

            // Only failed conditions reach the report. Groups and items with nothing marked "Nao"
            // are left out entirely.
            if (_inspecao.Tipo != null && _inspecao.Condicoes != null)
            {
                var reprovados = _inspecao.Condicoes.Where(x => x.Resultado == CondicaoVistoria.EnResultado.Nao).ToArray();

                // Groups come from the catalogue for this vehicle type and mobile inspection type.
                // They are kept in catalogue order and filtered to those with at least one failed
                // condition. `InspecaoMovelLaudo` is dereferenced here without a null check.
                var grupos = GrupoVistoria.BuscarTodosTipoVeiculo(_inspecao.Tipo, 
                    _inspecao.InspecaoMovelLaudo.CodTipoInspecaoMovel).Where(x => reprovados.Select(y => y.CodGrupo).ToList().Contains(x.Codigo));
                foreach (var grupo in grupos)
                {
                    var itemGrupoVist = new GrupoTeste
                    {
                        ItensTeste = new List<GeradorLaudoSclvDominio.ItemTeste>(),
                        Cod_GrupoTeste = grupo.Codigo,
                        Codigo = grupo.Codigo.ToString(),
                        NomeGrupo = grupo.Descricao,
                    };

                    entrada.ItensVistoriados.Add(itemGrupoVist);

                    // Keeps only the items of this group that have at least one failed condition
                    // recorded for this same group.
                    var itensVist = grupo.Itens.Where(x => reprovados.Where(y => y.CodGrupo == grupo.Codigo).Select(y => y.CodItem).ToList().Contains(x.Codigo));

                    foreach (var item in itensVist)
                    {
                        var conds = reprovados.Where(x => x.CodGrupo == grupo.Codigo && x.CodItem == item.Codigo).ToArray();

                        // Every failed description for the item is joined one per line, ordered by
                        // condition code. For example, codes 4 and 2 give the text of 2, then a
                        // newline, then the text of 4.
                        string condicoes = string.Join(Environment.NewLine, conds.OrderBy(x => x.Codigo).Select(x => x.Descricao).ToArray());

                        // `First` cannot fail, because the item was selected for having a matching
                        // failed condition. Since `conds` comes only from `reprovados`,
                        // `Reprovado` is always true here and `Aprovado` and `NaoAplicavel` are
                        // always false.
                        var cond = conds.First(); 

                        var itemTeste = new GeradorLaudoSclvDominio.ItemTeste
                        {
                            Condicao = condicoes,
                            Aprovado = cond.Resultado == CondicaoVistoria.EnResultado.Sim,
                            Reprovado = cond.Resultado == CondicaoVistoria.EnResultado.Nao,
                            NaoAplicavel = cond.Resultado == CondicaoVistoria.EnResultado.NaoAplicavel,
                            NomeItem = item.Descricao,
                            Cod_GrupoTeste = grupo.Codigo,
                            CodigoItem = string.Format("{0}.{1}", grupo.Codigo, item.Codigo)
                        };

                        itemGrupoVist.ItensTeste.Add(itemTeste);
                    }
                }
            }

            #endregion

            return entrada;
        }

        #region VALIDACAO
        /// <summary>
        /// Returns nothing; callers read the result from `_inspecao.Renavam`. A blank field clears
        /// the value with no error mark. An invalid number sets an error and clears the value. A
        /// valid one clears the error and stores the trimmed text.
        /// </summary>
        private void ValidarRenavam()
        {
            if (string.IsNullOrEmpty(mskRenavam.Text.Trim()))
            {
                _inspecao.Renavam = null;
            }
            else
            {
                if (!NumeroRENAVAM.Validar(mskRenavam.Text.Trim()))
                {
                    errorProvider1.SetError(mskRenavam, "Número de RENAVAM inválido");
                    _inspecao.Renavam = null;
                }
                else
                {
                    errorProvider1.SetError(mskRenavam, string.Empty);
                    _inspecao.Renavam = mskRenavam.Text.Trim();
                }
            }
        }

        /// <summary>
        /// Works like `ValidarRenavam`: the text is trimmed once and reused. A blank field becomes
        /// null without an error, an invalid chassis is marked and nulled, and a valid one is
        /// stored.
        /// </summary>
        private void ValidarChassi()
        {
            string chassi = mskChassi.Text.Trim();

            if (string.IsNullOrEmpty(chassi))
            {
                _inspecao.Chassi = null;
            }
            else
            {
                if (!NumeroChassi.Validar(chassi))
                {
                    errorProvider1.SetError(mskChassi, "Número de chassi inválido");
                    _inspecao.Chassi = null;
                }
                else
                {
                    errorProvider1.SetError(mskChassi, string.Empty);
                    _inspecao.Chassi = chassi;
                }
            }
        }

        /// <summary>
        /// `AtualizaServicos` runs before the checks, and `errorProvider1.Clear` removes the
        /// previous pass's marks so only the current errors show. `&amp;&amp;` short-circuits
        /// inside each pair: `ValidarOS` runs only if the owner check passes.
        /// `ValidarCaracteristicasVeiculo`, the only check that gets `validacaoCompleta`, runs only
        /// if vehicle identification passes.
        /// </summary>
        private bool ValidaFormulario(bool validacaoCompleta)
        {
            AtualizaServicos();

            errorProvider1.Clear();

            bool servicoIsValid = ValidaServicos();

            bool cpfCnpjOSProprietarioIsValid = ValidaProprietarioAtual() &&
                                                ValidarOS();
           
            bool camposIdentValidos = ValidarIdentificacaoVeiculo() &&
                                      ValidarCaracteristicasVeiculo(validacaoCompleta);
           
            // These checks are evaluated separately, not chained, so every invalid tab gets its
            // error marks in a single pass.
            // Conditions first: they set Conforme, which the chassis and engine checks read.
            bool condicoesValidas = ValidarCondicoes();

            bool fotosIsValid = ValidarFotos();

            bool obsIsValid = ValidarObservacao();          

            bool isValid = servicoIsValid && cpfCnpjOSProprietarioIsValid && camposIdentValidos && fotosIsValid && condicoesValidas && obsIsValid;

            if (!isValid)
            {
                // Tab priority is vehicle, photos, inspection items, then services, which covers
                // both service and observation failures, and otherwise the owner tab. For example,
                // bad photos plus a bad observation select `tabFotos`.
                TabPage tabError = !camposIdentValidos ? tabVeiculo : !(fotosIsValid) ? tabFotos : !(condicoesValidas) ? tabItensVistoria : !(servicoIsValid) ? tabServicos : !(obsIsValid) ? tabServicos : tabProprietario;
                tabControl1.SelectTab(tabError);
                Dialogo.MostraAlerta("Verifique o preenchimento do formulário!");
            }
            return isValid;
        }

        /// <summary>
        /// A null or empty observation passes, and text is rejected only above 1000 characters.
        /// Both checks always run, so the text box and the remark combo can be marked in the same
        /// pass.
        /// </summary>
        private bool ValidarObservacao()
        {
            bool valido = true;

            if (!string.IsNullOrEmpty(_inspecao.Observacao) && _inspecao.Observacao.Length > 1000)
            {
                valido = false;
                errorProvider1.SetError(txtObs, "A observação deve conter no máximo 1000 caracteres.");
            }

            if (_inspecao.ApontamentoVistoria == null)
            {
                valido = false;
                errorProvider1.SetError(cmbApontamentos, "Selecione o apontamento de placa e lacre.");
            }

            return valido;
        }

        /// <summary>
        /// If no checklist exists yet, `GeraPlanilhaTeste` is called once to build it, and an error
        /// is set only if it is still null. Without a vehicle type, `_inspecao.Condicoes` and
        /// `Conforme` are left unchanged.
        /// </summary>
        private bool ValidarCondicoes()
        {
            bool valido = true;
            if (planilhaTeste1.CondicoesMarcadas == null)
            {
                GeraPlanilhaTeste();

                if (planilhaTeste1.CondicoesMarcadas == null)
                {
                    valido = false;
                    errorProvider1.SetError(planilhaTeste1, "Nenhuma condição de itens de vistoria marcada");
                }
            }

            if (planilhaTeste1.CondicoesMarcadas != null && _inspecao.Tipo != null)
            {
                _inspecao.Condicoes = planilhaTeste1.CondicoesMarcadas;
                // `Conforme` is true when no condition has result "Nao". This includes an empty
                // list, which then fails the count check below.
                _inspecao.Conforme = _inspecao.Condicoes.FirstOrDefault(x => x.Resultado == CondicaoVistoria.EnResultado.Nao) == null;

                if (_inspecao.Condicoes.Count == 0)
                {
                    valido = false;
                    errorProvider1.SetError(planilhaTeste1, "Nenhuma condição de itens de vistoria marcada");
                }
                else
                {
                    // Completeness compares distinct (item, group) pairs that were marked with the
                    // total number of catalogue items for the type. For example, groups with 4, 5
                    // and 2 items need 11 distinct pairs, and two conditions on one item count
                    // once.
                    int qtdItensMarcados = _inspecao.Condicoes.Select(x => new { x.CodItem, x.CodGrupo }).Distinct().ToList().Count;
                    int qtdItensVistoria = ((GrupoVistoria.BuscarTodosTipoVeiculo(_inspecao.Tipo, _inspecao.InspecaoMovelLaudo.CodTipoInspecaoMovel))).Sum(g => g.Itens.Count);
                
                    if (qtdItensMarcados != qtdItensVistoria)
                    {
                        valido = false;
                        errorProvider1.SetError(planilhaTeste1, "Marque no mínimo uma condição para cada item de vistoria");
                    }
                }

            }
            return valido;
        }

       
        /// <summary>
        /// All three photo tabs are checked before the results are combined, so each tab shows its
        /// own error marks in a single pass.
        /// </summary>
        private bool ValidarFotos()
        {
            bool panoramicaValida = ValidarTabFotoPanoramica();
            bool crvHodometroValido = ValidarTabFotosCRVHodometro();
            bool chassiMotorValido = ValidarTabFotosChassiMotor();
            return chassiMotorValido && crvHodometroValido && panoramicaValida;
        }
        #endregion
    }
}
