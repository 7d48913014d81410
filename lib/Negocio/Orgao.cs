/*
 * Keeps the organ of this installation as one cached instance. Instancia loads the first orgao row
 * and the municipalities listed in orgaomunicipio. Salvar replaces both tables with this object's
 * values. Recarregar drops the cache, so the next read of Instancia goes back to the database.
 * Salvar calls Recarregar itself, so an object a caller kept from before the save is no longer the
 * one Instancia returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZenvaTro.OIC.Dados;
using ZenvaTro.OIC.Negocio.Enums;

namespace ZenvaTro.OIC.Negocio
{
  /// <summary>The organ (inspection company) this installation belongs to. Codigo is 0 while none is registered.</summary>
  public class Orgao
  {
    /// <summary>
    /// Shared by all callers; null means not loaded yet.
    /// </summary>
    static Orgao _instancia;

    public static Orgao Instancia
    {
      // Loads on first access only. A blank organ read from an empty table is cached as well, so
      // later changes show only after Recarregar.
      get { return _instancia ?? (_instancia = Carregar()); }
    }

    public int Codigo { get; set; }
    public TipoOrgao Tipo { get; set; }
    public bool ECVBahia { get; set; }
    public string RazaoSocial { get; set; }
    public string NomeFantasia { get; set; }
    public string CNPJ { get; set; }
    public string Endereco { get; set; }
    public string CEP { get; set; }
    public string Telefone { get; set; }
    public Municipio Municipio { get; set; }
    public DateTime? DataValidade { get; set; }
    public bool Suspenso { get; set; }
    public int CodigoEmpresa { get; set; }
    /// <summary>Municipalities the organ serves.</summary>
    public List<Municipio> Municipios { get; set; } = new List<Municipio>();

    public static void Recarregar()
    {
      _instancia = null;
    }

    static Orgao Carregar()
    {
      var orgaos = Banco.Listar("SELECT * FROM orgao", l => new Orgao
      {
        Codigo = Banco.Valor<int>(l, "codigo"),
        Tipo = (TipoOrgao)Banco.Valor<int>(l, "tipo"),
        ECVBahia = Banco.Valor<bool>(l, "ecvbahia"),
        RazaoSocial = Banco.Valor<string>(l, "razaosocial"),
        NomeFantasia = Banco.Valor<string>(l, "nomefantasia"),
        CNPJ = Banco.Valor<string>(l, "cnpj"),
        Endereco = Banco.Valor<string>(l, "endereco"),
        CEP = Banco.Valor<string>(l, "cep"),
        Telefone = Banco.Valor<string>(l, "telefone"),
        Municipio = Municipio.Buscar(Banco.Valor<int>(l, "codmunicipio")),
        DataValidade = Banco.Valor<DateTime?>(l, "datavalidade"),
        Suspenso = Banco.Valor<bool>(l, "suspenso"),
        CodigoEmpresa = Banco.Valor<int>(l, "codigoempresa")
      });
      // With no row, Codigo stays 0 and Municipios stays an empty list.
      if (orgaos.Count == 0)
        return new Orgao();
      // Only the first row is used; Salvar keeps the table at a single row.
      Orgao orgao = orgaos[0];
      // Codes that Municipio.Buscar can't resolve are dropped rather than kept as null entries.
      orgao.Municipios = Banco.Listar("SELECT codmunicipio FROM orgaomunicipio", l => Banco.Valor<int>(l, "codmunicipio"))
        .Select(Municipio.Buscar).Where(m => m != null).ToList();
      return orgao;
    }

    public void Salvar()
    {
      // Every row of both tables is deleted, starting with the served municipalities, and then
      // rewritten from this object.
      Banco.Executar("DELETE FROM orgaomunicipio");
      Banco.Executar("DELETE FROM orgao");
      Banco.Executar("INSERT INTO orgao (codigo, tipo, ecvbahia, razaosocial, nomefantasia, cnpj, endereco, cep, telefone, codmunicipio, datavalidade, suspenso, codigoempresa) " +
        "VALUES (@codigo, @tipo, @ecvbahia, @razaosocial, @nomefantasia, @cnpj, @endereco, @cep, @telefone, @codmunicipio, @datavalidade, @suspenso, @codigoempresa)",
        "@codigo", Codigo, "@tipo", (int)Tipo, "@ecvbahia", ECVBahia, "@razaosocial", RazaoSocial, "@nomefantasia", NomeFantasia,
        "@cnpj", CNPJ, "@endereco", Endereco, "@cep", CEP, "@telefone", Telefone, "@codmunicipio", Municipio?.Codigo,
        "@datavalidade", DataValidade, "@suspenso", Suspenso, "@codigoempresa", CodigoEmpresa);
      foreach (Municipio municipio in Municipios)
        Banco.Executar("INSERT INTO orgaomunicipio (codmunicipio) VALUES (@codmunicipio)", "@codmunicipio", municipio.Codigo);
      // The next Instancia read reloads what was just written, including the step that drops
      // unknown municipality codes.
      Recarregar();
    }
  }
}
