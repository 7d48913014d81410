using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using System.Xml.Serialization;
using StandIns.Registros;
using UGC.Comum.Negocio.Dominio;
using ZenvaTro.OIC.Dados;
using ZenvaTro.OIC.Negocio.Enums;
using ZenvaTro.OIC.Uteis.exception;

namespace ZenvaTro.OIC.Negocio
{
  /// <summary>
  /// What the SISCSV and the SCLV reports share: the movement, owner, vehicle, chassi/engine, checklist and report data,
  /// the copies from customers, addresses, service orders and the previous inspection, and the locally saved draft.
  /// Drafts and local copies hold every public read/write property of the concrete type, except [XmlIgnore] ones.
  /// </summary>
  public abstract class Inspecao : IDisposable
  {
    // Days the report is valid for, counted from the inspection.
    const int ValidadeDias = 30;

    // Data of one inspection that a previous inspection of the vehicle must not bring back.
    static readonly HashSet<string> DadosDaInspecao = new HashSet<string>
    {
      nameof(NumeroLaudo), nameof(DigitoVerificador), nameof(Situacao), nameof(DataInspecao), nameof(DataVencimento), nameof(Vistoriador),
      nameof(Condicoes), nameof(Conforme), nameof(NumeroOS), nameof(Observacao), nameof(Lacre), nameof(DescricaoFotoExtra),
      nameof(Quilometragem), nameof(NumeroConsultaBIN)
    };

    protected Inspecao()
    {
    }

    /// <summary>Starts the report of the movement: the locally saved draft when there is one, else the previous inspection of the vehicle.</summary>
    protected Inspecao(InspecaoMovelLaudo movimento)
    {
      InspecaoMovelLaudo = movimento;
      Placa = movimento.PlacaLogica;
      Chassi = movimento.Chassi;
      Renavam = movimento.Renavam;
      DataInspecao = DateTime.Now;
      DataVencimento = DateTime.Today.AddDays(ValidadeDias);
      Situacao = SituacaoLaudo.Digitando;
      if (movimento.Situacao == SituacaoInspecaoMovel.Aberto)
        movimento.AlterarSituacao(SituacaoInspecaoMovel.Digitando);
      string rascunho = (string)Banco.Escalar("SELECT dados FROM inspecaorascunho WHERE codinspecaomovel = @codigo AND certificado = @certificado",
        "@codigo", movimento.Codigo, "@certificado", (int)Certificado);
      if (rascunho != null)
      {
        Aplicar(rascunho, p => true);
        CarregouAnterior = true;
      }
      else
        CarregouAnterior = CopiarAnterior();
    }

    protected abstract Certificado Certificado { get; }

    [XmlIgnore]
    public InspecaoMovelLaudo InspecaoMovelLaudo { get; protected set; }
    /// <summary>True when the data came from a locally saved draft or from the previous inspection of the vehicle.</summary>
    public bool CarregouAnterior { get; protected set; }

    public NumeroPlaca Placa { get; set; }
    public NumeroChassi Chassi { get; set; }
    public string Renavam { get; set; }

    public string Proprietario { get; set; }
    public string CPF { get; set; }
    public string CNPJ { get; set; }
    public string CEP { get; set; }
    public string Endereco { get; set; }
    public string Bairro { get; set; }
    public string Telefone { get; set; }
    public string Email { get; set; }
    /// <summary>Name of the owner's municipality.</summary>
    public string Municipio { get; set; }
    public UF UF { get; set; }

    public Marca Marca { get; set; }
    public TipoVeiculo Tipo { get; set; }
    public Carrocaria Carrocaria { get; set; }
    public CategoriaVeiculo CategoriaVeiculo { get; set; }
    public Especie Especie { get; set; }
    public Combustivel Combustivel { get; set; }
    public Cor Cor { get; set; }
    public int? AnoFabricacao { get; set; }
    public int? AnoModelo { get; set; }
    public int? Cilindrada { get; set; }
    public int? Potencia { get; set; }
    public int? Quilometragem { get; set; }
    public int? CapacidadePassageiros { get; set; }
    public decimal? CapacidadeCarga { get; set; }
    public decimal? CMT { get; set; }
    public decimal? PBT { get; set; }
    public int? NumeroConsultaBIN { get; set; }

    public string Motor { get; set; }
    public string Lacre { get; set; }
    public bool ChassiOriginal { get; set; }
    public bool ChassiRemarcado { get; set; }
    public bool ChassiVestigioAdulteracao { get; set; }
    public bool MotorOriginal { get; set; }
    public bool MotorRemarcado { get; set; }
    public bool MotorSubstituido { get; set; }
    public bool MotorVestigioAdulteracao { get; set; }
    public bool DificilAcesso { get; set; }
    public bool Plaqueta { get; set; }
    public bool Recall { get; set; }
    /// <summary>The chassi's origin in the registry's terms, from the radio choices.</summary>
    public abstract OrigemChassi OrigemChassi { get; }
    public abstract OrigemMotor OrigemMotor { get; }

    public List<CondicaoVistoria> Condicoes { get; set; }
    public bool Conforme { get; set; }

    public DateTime DataInspecao { get; set; }
    public DateTime DataVencimento { get; set; }
    public string Observacao { get; set; }
    public string DescricaoFotoExtra { get; set; }
    public string NumeroOS { get; set; }
    public Usuario Vistoriador { get; set; }

    // Empty until the registry assigns the number.
    public string NumeroLaudo { get; set; } = string.Empty;
    public int? DigitoVerificador { get; set; }
    public SituacaoLaudo Situacao { get; set; }

    public void CopiarCliente(Cliente cliente)
    {
      Proprietario = cliente.Nome;
      CPF = cliente.CPF;
      CNPJ = cliente.CNPJ;
      CEP = cliente.CEP;
      Endereco = cliente.Endereco;
      Bairro = cliente.Bairro;
      Telefone = cliente.Telefone;
      Email = cliente.Email;
      CopiarMunicipio(cliente.Municipio);
    }

    /// <summary>Takes the CEP and its municipality; the street and district too unless the typed address is kept.</summary>
    public void CopiarCEP(Logradouro logradouro, bool manterEndereco)
    {
      CEP = logradouro.Cep;
      if (!manterEndereco)
      {
        Endereco = logradouro.Endereco;
        Bairro = logradouro.Bairro;
      }
      if (logradouro.Municipio != null)
        CopiarMunicipio(logradouro.Municipio);
    }

    public void CopiarOrdemServico(OrdemServico ordemServico)
    {
      NumeroOS = ordemServico.Numero.ToString();
    }

    /// <summary>Brings back the owner and vehicle data of the last report issued here for the plate (or chassi).</summary>
    public void CopiarInspecaoAnterior()
    {
      if (!CopiarAnterior())
        throw new NegocioException("Não há inspeção anterior deste veículo.");
      CarregouAnterior = true;
    }

    /// <summary>Keeps the report on this machine to be finished later; the owner becomes a customer and the address a known CEP.</summary>
    public void SalvarLocalmente()
    {
      Situacao = SituacaoLaudo.SalvoLocalmente;
      Banco.Executar("INSERT INTO inspecaorascunho (codinspecaomovel, certificado, datahora, dados) VALUES (@codigo, @certificado, @agora, @dados) " +
        "ON CONFLICT (codinspecaomovel, certificado) DO UPDATE SET datahora = @agora, dados = @dados",
        "@codigo", InspecaoMovelLaudo.Codigo, "@certificado", (int)Certificado, "@agora", DateTime.Now, "@dados", Serializar());
      InspecaoMovelLaudo.AlterarSituacao(SituacaoInspecaoMovel.SalvoLocalmente);
      GuardarClienteLogradouro();
    }

    public void Dispose()
    {
      InspecaoMovelLaudo?.Dispose();
    }

    /// <summary>Sets the owner's municipality; reports that keep it as an object also set theirs.</summary>
    protected virtual void CopiarMunicipio(Negocio.Municipio municipio)
    {
      Municipio = municipio?.Nome;
      UF = municipio?.UF;
    }

    /// <summary>Whether the property belongs to one inspection only, so a previous inspection does not bring it back.</summary>
    protected virtual bool DadoDaInspecao(string propriedade)
    {
      return DadosDaInspecao.Contains(propriedade);
    }

    /// <summary>Fills the vehicle from a registry BIN lookup; chassi and engine only when still empty.</summary>
    protected void CopiarVeiculo(VeiculoRegistro veiculo, int numeroConsulta)
    {
      NumeroConsultaBIN = numeroConsulta;
      if (string.IsNullOrEmpty(Chassi))
        Chassi = veiculo.Chassi;
      if (string.IsNullOrEmpty(Motor))
        Motor = veiculo.Motor;
      if (string.IsNullOrEmpty(Renavam))
        Renavam = veiculo.Renavam;
      Marca = Marca.Buscar(veiculo.MarcaCodigo) ?? new Marca { Codigo = veiculo.MarcaCodigo, Nome = veiculo.MarcaNome };
      Tipo = PorNome(TipoVeiculo.BuscarTodos(), veiculo.Tipo) ?? Tipo;
      Especie = PorNome(Especie.BuscarTodos(), veiculo.Especie) ?? Especie;
      Carrocaria = PorNome(Carrocaria.BuscarTodos(), veiculo.Carrocaria) ?? Carrocaria;
      CategoriaVeiculo = PorNome(CategoriaVeiculo.BuscarTodos(), veiculo.Categoria) ?? CategoriaVeiculo;
      Combustivel = PorNome(Combustivel.BuscarTodos(), veiculo.Combustivel) ?? Combustivel;
      Cor = PorNome(Cor.BuscarTodos(), veiculo.Cor) ?? Cor;
      AnoFabricacao = veiculo.AnoFabricacao;
      AnoModelo = veiculo.AnoModelo;
      Potencia = veiculo.Potencia;
      Cilindrada = veiculo.Cilindrada;
      CapacidadePassageiros = veiculo.Passageiros;
      CapacidadeCarga = veiculo.CapacidadeCarga;
      PBT = veiculo.PBT;
      CMT = veiculo.CMT;
    }

    /// <summary>After the registry accepted the report: the movement is issued, the draft goes, a local copy stays for the next inspection.</summary>
    protected void RegistrarEmissao(bool marcarMovimento)
    {
      Situacao = SituacaoLaudo.Emitido;
      if (marcarMovimento)
      {
        InspecaoMovelLaudo.RegistrarLaudo(NumeroLaudo, DigitoVerificador.GetValueOrDefault());
        Banco.Executar("DELETE FROM inspecaorascunho WHERE codinspecaomovel = @codigo AND certificado = @certificado",
          "@codigo", InspecaoMovelLaudo.Codigo, "@certificado", (int)Certificado);
      }
      Banco.Executar("INSERT INTO laudolocal (certificado, numero, digito, placa, chassi, codinspecaomovel, datahoraemissao, dados) " +
        "VALUES (@certificado, @numero, @digito, @placa, @chassi, @codigo, @agora, @dados)",
        "@certificado", (int)Certificado, "@numero", NumeroLaudo, "@digito", DigitoVerificador, "@placa", Placa.Valor, "@chassi", Chassi.Valor,
        "@codigo", InspecaoMovelLaudo?.Codigo, "@agora", DateTime.Now, "@dados", Serializar());
      GuardarClienteLogradouro();
    }

    /// <summary>Copies the common data of another report (of the other registry) into this one.</summary>
    protected void CopiarDe(Inspecao outra)
    {
      InspecaoMovelLaudo = outra.InspecaoMovelLaudo;
      foreach (PropertyInfo propriedade in Persistidas(typeof(Inspecao)))
        propriedade.SetValue(this, propriedade.GetValue(outra));
    }

    /// <summary>After the registry cancelled the report: its local copy no longer serves as previous inspection and its movement is cancelled.</summary>
    protected static void RegistrarCancelamento(Certificado certificado, string numero)
    {
      numero = numero.Trim().PadLeft(9, '0');
      Banco.Executar("UPDATE laudolocal SET cancelado = TRUE WHERE certificado = @certificado AND numero = @numero", "@certificado", (int)certificado, "@numero", numero);
      Banco.Executar("UPDATE inspecaomovel SET situacao = @situacao WHERE numerolaudo = @numero", "@situacao", (int)SituacaoInspecaoMovel.Cancelado, "@numero", numero);
    }

    /// <summary>The municipality of that name in the state, or null.</summary>
    protected static Negocio.Municipio BuscarMunicipio(string nome, UF uf)
    {
      return uf == null || string.IsNullOrEmpty(nome) ? null
        : Negocio.Municipio.BuscarTodosUF(uf.Sigla).FirstOrDefault(m => string.Equals(m.Nome, nome, StringComparison.OrdinalIgnoreCase));
    }

    bool CopiarAnterior()
    {
      string dados = (string)Banco.Escalar("SELECT dados FROM laudolocal WHERE NOT cancelado AND " +
        "((@placa <> '' AND placa = @placa) OR (@placa = '' AND @chassi <> '' AND chassi = @chassi)) ORDER BY datahoraemissao DESC LIMIT 1",
        "@placa", Placa.Valor ?? "", "@chassi", Chassi.Valor ?? "");
      if (dados == null)
        return false;
      // The vehicle's identification is taken only where this inspection has none.
      Aplicar(dados, p => !DadoDaInspecao(p.Name)
        && !(new[] { nameof(Placa), nameof(Chassi), nameof(Renavam) }.Contains(p.Name) && !string.IsNullOrEmpty(Convert.ToString(p.GetValue(this)))));
      return true;
    }

    void GuardarClienteLogradouro()
    {
      Negocio.Municipio municipio = BuscarMunicipio(Municipio, UF);
      if (!string.IsNullOrEmpty(Proprietario) && (!string.IsNullOrEmpty(CPF) || !string.IsNullOrEmpty(CNPJ)))
        new Cliente { Nome = Proprietario, CPF = CPF, CNPJ = CNPJ, CEP = CEP, Endereco = Endereco, Bairro = Bairro, Telefone = Telefone, Email = Email, Municipio = municipio }.Salvar();
      if (CEP != null && CEP.Length == 8 && !string.IsNullOrEmpty(Endereco))
        new Logradouro { Cep = CEP, Endereco = Endereco.Split(',')[0].Trim(), Bairro = Bairro, Municipio = municipio }.Salvar();
    }

    static T PorNome<T>(List<T> lista, string nome) where T : Referencia
    {
      return lista.FirstOrDefault(x => string.Compare(x.Nome, nome, CultureInfo.InvariantCulture, CompareOptions.IgnoreCase | CompareOptions.IgnoreNonSpace) == 0);
    }

    static IEnumerable<PropertyInfo> Persistidas(Type tipo)
    {
      return tipo.GetProperties().Where(p => p.CanRead && p.GetSetMethod() != null && p.GetIndexParameters().Length == 0
        && !p.IsDefined(typeof(XmlIgnoreAttribute), true));
    }

    // Plates and chassis are kept as text; everything else as the XmlSerializer writes it.
    static Type TipoXml(Type tipo)
    {
      return tipo == typeof(NumeroPlaca) || tipo == typeof(NumeroChassi) ? typeof(string) : tipo;
    }

    string Serializar()
    {
      var raiz = new XElement("Inspecao");
      foreach (PropertyInfo propriedade in Persistidas(GetType()))
      {
        object valor = propriedade.GetValue(this);
        if (valor is NumeroPlaca || valor is NumeroChassi)
          valor = valor.ToString();
        if (valor == null)
          continue;
        var documento = new XDocument();
        using (var escritor = documento.CreateWriter())
          new XmlSerializer(TipoXml(propriedade.PropertyType)).Serialize(escritor, valor);
        raiz.Add(new XElement(propriedade.Name, documento.Root));
      }
      return raiz.ToString();
    }

    void Aplicar(string dados, Func<PropertyInfo, bool> filtro)
    {
      XElement raiz = XElement.Parse(dados);
      foreach (PropertyInfo propriedade in Persistidas(GetType()).Where(filtro))
      {
        XElement elemento = raiz.Element(propriedade.Name)?.Elements().FirstOrDefault();
        if (elemento == null)
          continue;
        object valor;
        using (var leitor = elemento.CreateReader())
          valor = new XmlSerializer(TipoXml(propriedade.PropertyType)).Deserialize(leitor);
        if (propriedade.PropertyType == typeof(NumeroPlaca))
          valor = new NumeroPlaca((string)valor);
        else if (propriedade.PropertyType == typeof(NumeroChassi))
          valor = new NumeroChassi((string)valor);
        propriedade.SetValue(this, valor);
      }
    }
  }
}
