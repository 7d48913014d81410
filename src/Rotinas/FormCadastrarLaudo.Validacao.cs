/*
 * Builds the SISCSV report input from the inspection being edited and the ECV's own registration,
 * shows it as an HTML preview, and validates the form. GeraDados reads _inspecao and
 * Negocio.Orgao.Instancia and returns an EntradaLaudoSISCSV. VisualizaImpressao passes that object
 * to GeradorHtml and points the browser control at the page it writes. ValidaFormulario runs the
 * Validar* checks; each one marks faulty controls through errorProvider1 and returns false. It
 * then opens the tab of the first failing group. Some checks also write to _inspecao:
 * ValidarCondicoes sets Condicoes and Conforme, and ValidarRenavam and ValidarChassi set or clear
 * Renavam and Chassi.
 */
namespace ZenvaTro.OIC.CertificadosECV.Rotinas
{
  using System;
  using System.Collections.Generic;
  using System.Linq;
  using System.Windows.Forms;
  using GeradorLaudoSiscsvDominio;
  using GeradorLaudoSiscsvHtml;
  using UGC.Comum.Negocio.Dominio;
  using ZenvaTro.OIC.Controles.Dialogos;
  using ZenvaTro.OIC.Controles.Formularios;
  using ZenvaTro.OIC.Controles.Web;
  using Negocio = ZenvaTro.OIC.Negocio;
  using ZenvaTro.OIC.Negocio.Enums;
  using ZenvaTro.OIC.Negocio.Properties;

  public partial class FormCadastrarLaudo : FormConfiguracao
  {
    /// <summary>
    /// Maps the inspection into the report model section by section: document, ECV, owner, vehicle,
    /// inspection, and the failed test items. Optional fields fall back to a placeholder. Lookup
    /// entries are written by their upper-cased Nome.
    /// </summary>
    public EntradaLaudoSISCSV GeraDados()
    {
      // Two spaces stand in for every optional text field that has no value, so the report gets a
      // blank rather than an empty field.
      string semValor = new string(' ', 2);
      DateTime dataAtual = DateTime.Now;
      string dataHoraVistoria = FormatadorRelatorio.FormataDataHora(this._inspecao.DataInspecao);
      string dataValidade = FormatadorRelatorio.FormataData(this._inspecao.DataVencimento);
      // With no chassis, the literal NAOINFORMADO goes into the report. Otherwise the Valor of the
      // chassis is used.
      string vin = string.IsNullOrEmpty(this._inspecao.Chassi) ? "NAOINFORMADO" : this._inspecao.Chassi.Valor;
      string motor = FormatadorRelatorio.TrataCampoDocumentoEspaco(this._inspecao.Motor);
      string dataHoraEmissao = FormatadorRelatorio.FormataDataHora(dataAtual);
      string ecvEndereco = Negocio.Orgao.Instancia.Endereco;
      string ecvMunicipio = Negocio.Orgao.Instancia.Municipio.Nome.ToUpper();
      string ecvUF = Negocio.Orgao.Instancia.Municipio.UF.Sigla;
      string cep = NumeroCEP.Formatar(this._inspecao.CEP);
      // The CPF check runs after the CNPJ check. If both numbers are valid, the formatted CPF
      // overwrites the CNPJ. If neither is valid, the two-space placeholder stays.
      string cpfCnpj = semValor;
      if (NumeroCNPJ.Validar(this._inspecao.CNPJ))
        cpfCnpj = NumeroCNPJ.Formatar(_inspecao.CNPJ);
      if (NumeroCPF.Validar(this._inspecao.CPF))
        cpfCnpj = NumeroCPF.Formatar(_inspecao.CPF);
      string tipoVeiculo = semValor;
      string cor = semValor;
      string especie = semValor;
      string combustivel = semValor;
      string observacao = semValor;
      string lacre = semValor;
      string anoFabricacao = FormatadorRelatorio.TrataCampoDocumentoEspaco(_inspecao.AnoFabricacao);
      string anoModelo = FormatadorRelatorio.TrataCampoDocumentoEspaco(_inspecao.AnoModelo);
      if (_inspecao.Tipo != null)
        tipoVeiculo = _inspecao.Tipo.Nome.ToUpper();
      if (_inspecao.Cor != null)
        cor = _inspecao.Cor.Nome.ToUpper();
      if (_inspecao.Especie != null)
        especie = _inspecao.Especie.Nome.ToUpper();
      if (_inspecao.Combustivel != null)
        combustivel = _inspecao.Combustivel.Nome.ToUpper();
      if (!string.IsNullOrEmpty(_inspecao.Observacao))
        observacao = _inspecao.Observacao;
      if (!string.IsNullOrEmpty(_inspecao.Lacre))
        lacre = _inspecao.Lacre;
      string enderecoProprietario = FormatadorRelatorio.TrataCampoDocumentoEspaco(_inspecao.Endereco);

      var dados = new EntradaLaudoSISCSV();
      // Approval follows Conforme as last set by ValidarCondicoes or VisualizaImpressao. The
      // divergence, restriction and DETRAN flags are always false here.
      dados.Documento.Aprovado = this._inspecao.Conforme;
      dados.Documento.DiveregenciaDados = false;
      dados.Documento.VeiculoComRestricoes = false;
      dados.Documento.ProcureDETRAN = false;
      dados.Documento.DataHoraEmissao = dataHoraEmissao;
      dados.Documento.DataValidade = dataValidade;
      // The report number is left empty.
      dados.Documento.NumeroLaudo = string.Empty;
      dados.Documento.NumeroUGC = "336";
      dados.Documento.DiveregenciaDadosBIN = false;
      dados.Documento.RotuloFotoExtra = FormatadorRelatorio.TrataCampoDocumento(_inspecao.DescricaoFotoExtra);

      //ECV CREDENCIADA
      dados.ECVCredenciada.CNPJ = NumeroCNPJ.Formatar(Negocio.Orgao.Instancia.CNPJ);
      dados.ECVCredenciada.RazaoSocial = Negocio.Orgao.Instancia.RazaoSocial;
      dados.ECVCredenciada.Endereco = ecvEndereco;
      dados.ECVCredenciada.CEP = NumeroCEP.Formatar(Negocio.Orgao.Instancia.CEP);
      dados.ECVCredenciada.Municipio = ecvMunicipio;
      dados.ECVCredenciada.UF = ecvUF;
      dados.ECVCredenciada.Telefone = NumeroTelefone.Formatar(Negocio.Orgao.Instancia.Telefone);
      dados.ECVCredenciada.Portaria = "0";
      dados.ECVCredenciada.ValidadePortaria = FormatadorRelatorio.FormataData(Negocio.Orgao.Instancia.DataValidade);

      //PROPRIETARIO.
      dados.Proprietario.CEP = cep;
      dados.Proprietario.CPF_CNPJ = cpfCnpj;
      dados.Proprietario.Endereco = enderecoProprietario;
      dados.Proprietario.Municipio = _inspecao.Municipio;
      dados.Proprietario.Nome = _inspecao.Proprietario;
      // With no owner UF, the property keeps whatever default EntradaLaudoSISCSV gives it.
      if (_inspecao.UF != null)
        dados.Proprietario.UF = _inspecao.UF.Sigla;

      //VEICULO.
      dados.Veiculo.AnoFabricacao = anoFabricacao;
      dados.Veiculo.AnoModelo = anoModelo;
      dados.Veiculo.CapacidadeCarga = FormatadorRelatorio.FormataDecimal(_inspecao.CapacidadeCarga);
      dados.Veiculo.CapacidadePassageiros = _inspecao.CapacidadePassageiros.ToString();
      if (_inspecao.Carrocaria != null)
        dados.Veiculo.Carrocaria = _inspecao.Carrocaria.Nome.ToUpper();
      dados.Veiculo.Cilindrada = FormatadorRelatorio.FormataInteiro(_inspecao.Cilindrada);
      dados.Veiculo.CMT = FormatadorRelatorio.FormataDecimal(_inspecao.CMT);
      // Combustivel and Especie are already upper case or the space placeholder, so ToUpper here
      // changes nothing.
      dados.Veiculo.Combustivel = combustivel.ToUpper();
      dados.Veiculo.Cor = cor;
      dados.Veiculo.Especie = especie.ToUpper();
      if (_inspecao.Marca != null)
        dados.Veiculo.MarcaModelo = _inspecao.Marca.Nome;
      dados.Veiculo.PBT = FormatadorRelatorio.FormataDecimal(_inspecao.PBT);
      dados.Veiculo.Placa = FormatadorRelatorio.TrataCampoDocumento(_inspecao.Placa);
      dados.Veiculo.Potencia = FormatadorRelatorio.FormataInteiro(_inspecao.Potencia);
      dados.Veiculo.TipoVeiculo = tipoVeiculo;

      //VISTORIA
      dados.Vistoria.FotoTraseira = FormatadorRelatorio.TrataImagem(this._inspecao.InspecaoMovelLaudo.FotoTraseira);
      dados.Vistoria.FotoChassi = FormatadorRelatorio.TrataImagem(_inspecao.InspecaoMovelLaudo.FotoChassi);
      dados.Vistoria.FotoMotor = FormatadorRelatorio.TrataImagem(_inspecao.InspecaoMovelLaudo.FotoMotor);
      // Only the first extra photo goes into the report; any others are ignored.
      dados.Vistoria.FotoExtra = FormatadorRelatorio.TrataImagem(_inspecao.InspecaoMovelLaudo.FotosExtra[0].Foto);
      dados.Vistoria.DataHoraVistoria = dataHoraVistoria;
      dados.Vistoria.Km = FormatadorRelatorio.FormataInteiro(_inspecao.Quilometragem);
      // Destino is read without a null check.
      dados.DestinoTranferencia.Municipio = FormatadorRelatorio.TrataCampoDocumento(_inspecao.Destino.Nome);
      dados.DestinoTranferencia.UF = FormatadorRelatorio.TrataCampoDocumento(_inspecao.Destino.UF);
      dados.Vistoria.NumeroChassi = FormatadorRelatorio.TrataCampoDocumento(vin);
      dados.Vistoria.NumeroLacre = lacre;
      dados.Vistoria.NumeroMotor = FormatadorRelatorio.TrataCampoDocumento(motor);
      dados.Vistoria.Observacoes = observacao;
      dados.Vistoria.DificilAcesso = _inspecao.DificilAcesso;
      dados.Vistoria.Plaqueta = _inspecao.Plaqueta;
      dados.Vistoria.Recall = _inspecao.Recall;
      // VinRegravado is a text value: "Sim" only when the chassis origin is Regravado, "Não" for
      // every other origin.
      dados.Vistoria.VinRegravado = (_inspecao.OrigemChassi == OrigemChassi.Regravado) ? "Sim" : "Não";

      // Only failed conditions are listed. Groups and items with no Reprovado condition are left
      // out of ItensVistoriados. With no vehicle type or no conditions, the list stays as the
      // constructor left it.
      if (this._inspecao.Tipo != null && this._inspecao.Condicoes != null)
      {
        var reprovados = this._inspecao.Condicoes.Where(x => x.Resultado == Negocio.CondicaoVistoria.EnResultado.Reprovado).ToArray();
        // Loads every inspection group for the vehicle type and mobile-inspection kind. It keeps
        // only the groups whose code appears in at least one failed condition.
        var grupos = Negocio.GrupoVistoria.BuscarTodosTipoVeiculo(this._inspecao.Tipo, this._inspecao.InspecaoMovelLaudo.CodTipoInspecaoMovel)
                                            .Where(x => reprovados.Select(y => y.CodGrupo).ToList().Contains(x.Codigo));
        foreach (var grupo in grupos)
        {
          var grupoTeste = new GrupoTeste();
          dados.ItensVistoriados.Add(grupoTeste);
          grupoTeste.ItensTeste = new List<ItemTeste>();
          grupoTeste.Cod_GrupoTeste = grupo.Codigo;
          grupoTeste.Codigo = grupo.Codigo.ToString();
          grupoTeste.NomeGrupo = grupo.Descricao;
          // Within the group, keeps only the items that have a failed condition with this group's
          // code.
          var itens = grupo.Itens.Where(x => reprovados.Where(y => y.CodGrupo == grupo.Codigo).Select(y => y.CodItem).ToList().Contains(x.Codigo));
          foreach (var item in itens)
          {
            var condicoesReprovadas = reprovados.Where(x => x.CodGrupo == grupo.Codigo && x.CodItem == item.Codigo).ToArray();
            // All failed conditions of the item are joined into one text, one per line, in
            // ascending condition code. For example, codes 7 "Trincado" and 2 "Ausente" give
            // "Ausente", a newline, then "Trincado".
            var condicaoAtual = string.Join(Environment.NewLine, condicoesReprovadas.OrderBy(x => x.Codigo)
                                                                                      .Select(x => x.Descricao)
                                                                                      .ToArray());
            // The flags come from the first failed condition. Every entry in condicoesReprovadas
            // is Reprovado, so Reprovado is true and the other two flags are false. CodigoItem
            // joins group and item codes, e.g. group 3 item 12 gives "3.12".
            var condicao = condicoesReprovadas.First();
            var itemTeste = new ItemTeste()
            {
              Condicao = condicaoAtual,
              Aprovado = condicao.Resultado == Negocio.CondicaoVistoria.EnResultado.Aprovado,
              Reprovado = condicao.Resultado == Negocio.CondicaoVistoria.EnResultado.Reprovado,
              NaoAplicavel = condicao.Resultado == Negocio.CondicaoVistoria.EnResultado.NaoAplicavel,
              NomeItem = item.Descricao,
              Cod_GrupoTeste = grupo.Codigo,
              CodigoItem = string.Format("{0}.{1}", grupo.Codigo, item.Codigo)
            };
            grupoTeste.ItensTeste.Add(itemTeste);
          }
        }
      }
      return dados;
    }

    /// <summary>
    /// Does nothing unless the preview tab is the selected tab.
    /// </summary>
    private void VisualizaImpressao()
    {
      if (this.tabControl1.SelectedTab != this.tbpVisualizacao)
        return;
      ExecutaMetodo("Gerando visualização do laudo", () =>
      {
        if (this.planilhaTeste1.CondicoesMarcadas != null)
        {
          // Copies the marked conditions into the inspection before the report is built, so the
          // preview shows the current approval and failed items.
          this._inspecao.Condicoes = this.planilhaTeste1.CondicoesMarcadas;
          // With no conditions marked, the previous Conforme value is kept.
          this._inspecao.Conforme = this._inspecao.Condicoes.FirstOrDefault(x => x.Resultado == Negocio.CondicaoVistoria.EnResultado.Reprovado) == null;
        }
        try
        {
          // GetFullPath: under Mono the common program files folder is "", so the preview goes
          // under the working folder.
          var diretorioBase = System.IO.Path.GetFullPath(System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonProgramFiles), "zenvatro"));
          // GeraHtml gets the folder with a trailing backslash appended. The browser then opens
          // siscsv_index.html in that same folder.
          new GeradorHtml().GeraHtml(GeraDados(), diretorioBase + "\\");
          // The BrowserControl wrapper is created on the first preview only and reused on later
          // calls.
          this._browserControl ??= new BrowserControl(this.wbbVisualizacao);
          this.wbbVisualizacao.Url = new Uri(System.IO.Path.Combine(diretorioBase, "siscsv_index.html"));
        }
        catch (Exception)
        {
          // GeraDados needs the destination and an extra photo.
          Dialogo.MostraAlerta("Não foi possível gerar a visualização do laudo. Verifique o preenchimento do formulário.");
        }
      });
    }

    /// <summary>
    /// The two flags tighten the rules. validarMarcaModelo also requires the brand/model and the
    /// Procede verdict. validarFotosExtras also requires the odometer and plate/seal photos. It
    /// returns true only when every group passes.
    /// </summary>
    private bool ValidaFormulario(bool validarMarcaModelo, bool validarFotosExtras)
    {
      this.errorProvider1.Clear();

      // These chains use &&, so the first failing check stops the rest of its chain. For example,
      // a bad OS is not marked while the current-owner check fails.
      var camposProprietario = ValidarProprietarioAtual() && ValidarProprietarioDestino()
              && ValidarDadosVistoria() && ValidarOS();
      var camposIdentificacaoVeiculo = ValidarIdentificacaoVeiculo() && ValidarCaracteristicasVeiculo(validarMarcaModelo);
      // The remaining checks are kept in separate variables so each runs and marks its own fields,
      // whatever the earlier results.
      // Conditions first: they set Conforme, which the chassis and engine checks read.
      var condicoes = ValidarCondicoes();
      var fotosAnexas = ValidarFotosMotorChassi();
      var fotosExtras = ValidarFotosExtra(validarFotosExtras);
      var analiseProcede = ValidarAnaliseProcede(validarMarcaModelo);

      // A failure found only by ValidarAnaliseProcede leaves the current tab selected, because no
      // branch below handles it.
      var valido = camposProprietario && camposIdentificacaoVeiculo && fotosAnexas && fotosExtras && condicoes && analiseProcede;

      if (!valido)
      {
        // Picks one tab in a fixed order: vehicle, chassis/engine, extra photos, inspection items,
        // then owner. This order is separate from the order in which the checks ran.
        TabPage aba = this.tabControl1.SelectedTab;
        if (!camposIdentificacaoVeiculo)
          aba = this.tabVeiculo;
        else if (!fotosAnexas)
          aba = this.tabChassiMotor;
        else if (!fotosExtras)
          aba = this.tabFotosExtras;
        else if (!condicoes)
          aba = this.tabItensVistoria;
        else if (!camposProprietario)
          aba = this.tabProprietario;

        this.tabControl1.SelectTab(aba);
        Dialogo.MostraAlerta("Verifique o preenchimento do formulário!");
      }
      return valido;
    }

    /// <summary>
    /// Fails when no conditions are marked, or when some inspection item of the vehicle type has no
    /// marked condition. As a side effect it stores the marked conditions and recomputes Conforme.
    /// </summary>
    private bool ValidarCondicoes()
    {
      bool valida = true;

      if (this.planilhaTeste1.CondicoesMarcadas == null)
      {
        // A null grid is rebuilt once; it fails only if it is still null afterwards.
        this.GeraPlanilhaTeste();
        if (this.planilhaTeste1.CondicoesMarcadas == null)
        {
          valida = false;
          this.errorProvider1.SetError(this.planilhaTeste1, "Nenhuma condição de itens de vistoria marcada");
        }
      }

      // Without a vehicle type the coverage check is skipped. The result then depends only on
      // whether the grid produced conditions.
      if (this.planilhaTeste1.CondicoesMarcadas != null && this._inspecao.Tipo != null && this.planilhaTeste1.CondicoesMarcadas != null)
      {
        this._inspecao.Condicoes = this.planilhaTeste1.CondicoesMarcadas;
        this._inspecao.Conforme = this._inspecao.Condicoes.FirstOrDefault(x => x.Resultado == Negocio.CondicaoVistoria.EnResultado.Reprovado) == null;

        if (this._inspecao.Condicoes.Count == 0)
        {
          valida = false;
          this.errorProvider1.SetError(this.planilhaTeste1, "Nenhuma condição de itens de vistoria marcada");
        }
        else
        {
          // Counts distinct (item, group) pairs among the marked conditions. Several conditions on
          // one item count once.
          var condicoes = this._inspecao.Condicoes.Select(x => new { x.CodItem, x.CodGrupo }).Distinct().ToList().Count;
          var itens = Negocio.GrupoVistoria
                              .BuscarTodosTipoVeiculo(this._inspecao.Tipo, this._inspecao.InspecaoMovelLaudo.CodTipoInspecaoMovel)
                              .Sum(g => g.Itens.Count);

          // The counts must match exactly. For example, groups with 3 and 4 items need 7 distinct
          // pairs. Six covered items fail, even with a dozen conditions marked.
          if (condicoes != itens)
          {
            valida = false;
            this.errorProvider1.SetError(this.planilhaTeste1, "Marque no mínimo uma condição para cada item de vistoria");
          }
        }
      }

      return valida;
    }

    private bool ValidarFotosExtra(bool validarFotosExtras)
    {
      bool valida = true;
      // A missing photo comes back as the one no_image placeholder, and no extra photo as an empty
      // list.
      if (this._inspecao.InspecaoMovelLaudo.FotosExtra.Count == 0)
      {
        valida = false;
        this.errorProvider1.SetError(picExtra, "Anexe a foto extra.");
      }

      if (string.IsNullOrEmpty(_inspecao.DescricaoFotoExtra))
      {
        valida = false;
        this.errorProvider1.SetError(txtDescricaoFotoExtra, "Digite a descrição da foto extra.");
      }

      // The CRLV photo is required even when validarFotosExtras is false.
      if (this._inspecao.InspecaoMovelLaudo.FotoCRLV == Resources.no_image)
      {
        valida = false;
        this.errorProvider1.SetError(picCRLV, "Anexe a foto do CRLV.");
      }

      // Mileage may be zero or empty unless the vehicle type's group has ValidaMotor set. With no
      // type, it is not required.
      if (_inspecao.Quilometragem.GetValueOrDefault() == 0 && _inspecao.Tipo != null && _inspecao.Tipo.Grupo.ValidaMotor)
      {
        valida = false;
        this.errorProvider1.SetError(this.nudQuilometragem, "Digite a quilometragem do veículo.");
      }

      if (validarFotosExtras)
      {
        if (this._inspecao.InspecaoMovelLaudo.FotoHodometro == Resources.no_image)
        {
          valida = false;
          this.errorProvider1.SetError(picHodometro, "Anexe a foto do hodômetro.");
        }

        if (this._inspecao.InspecaoMovelLaudo.FotoPlacaLacre == Resources.no_image)
        {
          valida = false;
          this.errorProvider1.SetError(picPlacaLacre, "Anexe a foto da placa/lacre.");
        }
      }

      return valida;
    }

    private bool ValidarFotosMotorChassi()
    {
      bool valida = true;
      // A missing photo comes back as the one no_image placeholder.
      if (this._inspecao.InspecaoMovelLaudo.FotoChassi == Resources.no_image)
      {
        valida = false;
        this.errorProvider1.SetError(this.picChassi, "Anexe a foto do chassi.");
      }
      if (this._inspecao.InspecaoMovelLaudo.FotoMotor == Resources.no_image)
      {
        valida = false;
        this.errorProvider1.SetError(this.picMotor, "Anexe a foto do motor.");
      }
      if (!NumeroChassi.Validar(_inspecao.Chassi))
      {
        valida = false;
        this.errorProvider1.SetError(this.mskChassi, "Digite um chassi contendo apenas letras e números, sendo no mínimo 3 e no máximo 21 caracteres.");
      }
      // A blank engine number, or one containing a space, is rejected when no type is chosen or
      // the type's group has ValidaMotor set. Types whose group does not validate the engine may
      // leave it blank.
      if (string.IsNullOrEmpty(_inspecao.Motor) || _inspecao.Motor.Contains(" "))
      {
        if (_inspecao.Tipo == null || _inspecao.Tipo.Grupo.ValidaMotor)
        {
          valida = false;
          this.errorProvider1.SetError(this.mskMotor, "Digite um número de motor válido.");
        }
      }
      // At least one of the three chassis origin flags must be set. The engine needs one of its
      // four.
      if (!this._inspecao.ChassiOriginal && !this._inspecao.ChassiRemarcado && !this._inspecao.ChassiVestigioAdulteracao)
      {
        valida = false;
        this.errorProvider1.SetError(this.pnlOrigemChassi, "Selecione a origem do chassi.");
      }
      if (!this._inspecao.MotorOriginal && !this._inspecao.MotorRemarcado && !this._inspecao.MotorSubstituido && !this._inspecao.MotorVestigioAdulteracao)
      {
        valida = false;
        this.errorProvider1.SetError(this.pnlOrigemMotor, "Selecione a origem do motor.");
      }
      // A vehicle without a chassis can be saved only when the inspection is non-conforming.
      // Conforme is set in ValidarCondicoes, which ValidaFormulario calls before this method.
      if ((this._inspecao.OrigemChassi == OrigemChassi.SemChassi) && this._inspecao.Conforme)
      {
        valida = false;
        this.errorProvider1.SetError(this.pnlOrigemChassi, "Marque a condição de reprovação correspondente");
      }
      if ((this._inspecao.OrigemMotor == OrigemMotor.SemMotor) && this._inspecao.Conforme)
      {
        valida = false;
        this.errorProvider1.SetError(this.pnlOrigemMotor, "Marque a condição de reprovação correspondente");
      }
      return valida;
    }

    private bool ValidarCaracteristicasVeiculo(bool validarMarcaModelo)
    {
      bool valida = true;
      if (this._inspecao.Tipo == null)
      {
        valida = false;
        this.errorProvider1.SetError(this.cmbTipo, "Selecione o tipo de veículo.");
      }
      if (this._inspecao.Carrocaria == null)
      {
        valida = false;
        this.errorProvider1.SetError(this.cmbCarrocaria, "Selecione a carroçaria de veículo.");
      }
      if (this._inspecao.CategoriaVeiculo == null)
      {
        valida = false;
        this.errorProvider1.SetError(this.cmbCategoriaVeiculo, "Selecione a categoria do veículo.");
      }
      if (this._inspecao.Especie == null)
      {
        valida = false;
        this.errorProvider1.SetError(this.cmbEspecie, "Selecione a espécie do veículo.");
      }
      if (this._inspecao.Combustivel == null)
      {
        valida = false;
        this.errorProvider1.SetError(this.cmbCombustivel, "Selecione o combustível do veículo.");
      }
      if (this._inspecao.Cor == null)
      {
        valida = false;
        this.errorProvider1.SetError(this.cmbCor, "Selecione a cor do veículo.");
      }
      // Brand/model is filled from the BIN lookup, so it is required only when validarMarcaModelo
      // is set. The message sends the user to that lookup.
      if (validarMarcaModelo)
      {
        if (this._inspecao.Marca == null)
        {
          valida = false;
          this.errorProvider1.SetError(this.lblMarcaModelo, "Consulte os dados do veículo na BIN.");
        }
      }
      // A null year counts as zero. Both the model year and the manufacture year must be present
      // and non-zero.
      if (this._inspecao.AnoModelo.GetValueOrDefault() == 0)
      {
        valida = false;
        this.errorProvider1.SetError(this.nudAnoModelo, "Digite o ano do modelo.");
      }
      if (!this._inspecao.AnoFabricacao.HasValue || this._inspecao.AnoFabricacao.Value == 0)
      {
        valida = false;
        this.errorProvider1.SetError(this.nudAnoFabricacao, "Digite o ano de fabricação.");
      }
      return valida;
    }

    private bool ValidarIdentificacaoVeiculo()
    {
      bool valida = true;

      // The plate error is shown next to the correct-plate button, not next to a text field.
      if (!Negocio.NumeroPlaca.Validar(_inspecao.Placa))
      {
        valida = false;
        this.errorProvider1.SetError(this.btnCorrigirPlaca, "Digite uma placa válida.");
      }
      if (!NumeroRENAVAM.Validar(_inspecao.Renavam))
      {
        valida = false;
        this.errorProvider1.SetError(this.mskRenavam, "Digite um número de Renavam válido.");
      }

      return valida;
    }

    private void ValidarRenavam()
    {
      // An empty field clears the value without an error; the send's validation asks for it.
      if (string.IsNullOrEmpty(this.mskRenavam.Text.Trim()))
        this._inspecao.Renavam = null;
      else if (!NumeroRENAVAM.Validar(this.mskRenavam.Text.Trim()))
      {
        // An invalid entry also clears the stored value. The form-level Renavam check will then
        // fail even if the error mark is cleared.
        this.errorProvider1.SetError(this.mskRenavam, "Número de RENAVAM inválido");
        this._inspecao.Renavam = null;
      }
      else
      {
        this.errorProvider1.SetError(this.mskRenavam, string.Empty);
        // The trimmed text is only checked; the untrimmed field text is what gets stored.
        this._inspecao.Renavam = this.mskRenavam.Text;
      }
    }

    /// <summary>
    /// Same pattern as ValidarRenavam. Here the stored chassis is the trimmed text.
    /// </summary>
    private void ValidarChassi()
    {
      string chassi = this.mskChassi.Text.Trim();
      if (string.IsNullOrEmpty(chassi))
        this._inspecao.Chassi = null;
      else if (!NumeroChassi.Validar(chassi))
      {
        this.errorProvider1.SetError(this.mskChassi, "Número de chassi inválido");
        this._inspecao.Chassi = null;
      }
      else
      {
        this.errorProvider1.SetError(this.mskChassi, string.Empty);
        this._inspecao.Chassi = chassi;
      }
    }

    private bool ValidarAnaliseProcede(bool validarMarcaModelo)
    {
      // Only the send asks for the verdict, and only when the ECV analyses with Procede (the
      // analysis exists then); sending for analysis validates without it.
      if (!validarMarcaModelo || this._analiseProcede == null || this._analiseProcede.DataHoraParecer != null)
        return true;
      // Reached only when the send validation runs, an analysis exists, and its DataHoraParecer is
      // still null.
      this.errorProvider1.SetError(this.lblParecerProcede, "Envie o laudo para a análise Procede e receba o parecer.");
      return false;
    }

    private bool ValidarOS()
    {
      bool valida = true;
      if (string.IsNullOrEmpty(this._inspecao.NumeroOS))
      {
        // The error goes on the OS button when it is visible; otherwise it goes on the OS text
        // box.
        Control control = (!this.btnOS.Visible) ? (Control)this.txtOS : (Control)this.btnOS;
        valida = false;
        this.errorProvider1.SetError(control, "Digite/Selecione a Ordem de Serviço.");
      }
      return valida;
    }

    private bool ValidarDadosVistoria()
    {
      bool valida = true;

      // Both dates lose their time of day before they are compared. For example, an inspection on
      // 10 March at 15:00 with validity on 10 March at 08:00 gives 0 days and passes the first
      // test.
      var dataVistoria = new DateTime(_inspecao.DataInspecao.Year, _inspecao.DataInspecao.Month, _inspecao.DataInspecao.Day);
      var dataValidade = new DateTime(_inspecao.DataVencimento.Year, _inspecao.DataVencimento.Month, _inspecao.DataVencimento.Day);
      var diferencaDatas = dataValidade.Subtract(dataVistoria);

      if (diferencaDatas.TotalDays < 0)
      {
        valida = false;
        this.errorProvider1.SetError(this.dtpVencimento, "A data de validade não pode ser inferior a data/hora da vistoria.");
      }
      else if (dataValidade.Date < DateTime.Today)
      {
        valida = false;
        this.errorProvider1.SetError(this.dtpVencimento, "A data de validade não pode ser inferior a data corrente.");
      }

      // Observations longer than 1000 characters are rejected; empty ones are allowed.
      if (!string.IsNullOrEmpty(_inspecao.Observacao) && _inspecao.Observacao.Length > 1000)
      {
        valida = false;
        this.errorProvider1.SetError(this.txtObs, "A observação deve conter no máximo 1000 caracteres.");
      }

      return valida;
    }
  }
}
