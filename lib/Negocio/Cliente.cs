/*
 * Stores the owners served by the ECV in the cliente table, read together with their municipio and
 * uf. Buscar finds customers by CPF, CNPJ or part of the name. Salvar writes a customer keyed by
 * its digits-only CPF or CNPJ, updating the matching row or inserting a new one. Both strip
 * documents to digits through Digitos before querying.
 */
using System.Collections.Generic;
using System.Linq;
using Npgsql;
using ZenvaTro.OIC.Dados;
using ZenvaTro.OIC.Uteis.exception;

namespace ZenvaTro.OIC.Negocio
{
  /// <summary>An owner already served by the ECV; reports saved or issued here keep their owner as a customer, by CPF or CNPJ.</summary>
  public class Cliente
  {
    public int Codigo { get; set; }
    public string Nome { get; set; }
    public string CPF { get; set; }
    public string CNPJ { get; set; }
    public string CEP { get; set; }
    public string Endereco { get; set; }
    public string Bairro { get; set; }
    public string Telefone { get; set; }
    public string Email { get; set; }
    public Municipio Municipio { get; set; }

    /// <summary>
    /// The LEFT JOINs give a NULL municipio when the customer has no municipality; in that case
    /// Municipio stays null.
    /// </summary>
    static Cliente Ler(NpgsqlDataReader l)
    {
      return new Cliente
      {
        Codigo = Banco.Valor<int>(l, "codigo"),
        Nome = Banco.Valor<string>(l, "nome"),
        CPF = Banco.Valor<string>(l, "cpf"),
        CNPJ = Banco.Valor<string>(l, "cnpj"),
        CEP = Banco.Valor<string>(l, "cep"),
        Endereco = Banco.Valor<string>(l, "endereco"),
        Bairro = Banco.Valor<string>(l, "bairro"),
        Telefone = Banco.Valor<string>(l, "telefone"),
        Email = Banco.Valor<string>(l, "email"),
        Municipio = l["municipio"] is string municipio ? new Municipio { Codigo = (int)l["codmunicipio"], Nome = municipio,
          UF = new UF { Sigla = l.GetString(l.GetOrdinal("siglauf")), Nome = l.GetString(l.GetOrdinal("uf")) } } : null
      };
    }

    /// <summary>The customers of the CPF when one is given, else of the CNPJ, else those whose name contains the text.</summary>
    public static List<Cliente> Buscar(string nome, string cpf, string cnpj)
    {
      // Digitos turns "123.456.789-01" into "12345678901". A non-empty CPF decides the match, then
      // a non-empty CNPJ, and only with both empty is the trimmed name matched case-insensitively
      // as a substring. An empty name matches every named customer.
      return Banco.Listar("SELECT c.*, m.nome AS municipio, u.sigla AS siglauf, u.nome AS uf FROM cliente c " +
        "LEFT JOIN municipio m ON m.codigo = c.codmunicipio LEFT JOIN uf u ON u.sigla = m.siglauf " +
        "WHERE CASE WHEN @cpf <> '' THEN c.cpf = @cpf WHEN @cnpj <> '' THEN c.cnpj = @cnpj ELSE c.nome ILIKE '%' || @nome || '%' END ORDER BY c.nome",
        Ler, "@nome", (nome ?? "").Trim(), "@cpf", Digitos(cpf), "@cnpj", Digitos(cnpj));
    }

    /// <summary>Records the customer, updating the one with the same CPF (or CNPJ).</summary>
    public void Salvar()
    {
      string cpf = Digitos(CPF), cnpj = Digitos(CNPJ);
      if (string.IsNullOrWhiteSpace(Nome) || (cpf == "" && cnpj == ""))
        throw new NegocioException("Informe o nome e o CPF ou o CNPJ do cliente.");
      // With a CPF the match is by CPF only; the CNPJ is used only when there is no CPF. The found
      // codigo replaces whatever Codigo held, so rows are matched by document, not by the caller's
      // Codigo.
      object existente = Banco.Escalar("SELECT codigo FROM cliente WHERE (@cpf <> '' AND cpf = @cpf) OR (@cpf = '' AND cnpj = @cnpj) LIMIT 1", "@cpf", cpf, "@cnpj", cnpj);
      Codigo = existente == null ? 0 : (int)existente;
      // Empty documents are stored as NULL rather than ''. The same array feeds both statements,
      // and the INSERT text has no @codigo.
      object[] valores = { "@codigo", Codigo, "@nome", Nome.Trim(), "@cpf", cpf == "" ? null : cpf, "@cnpj", cnpj == "" ? null : cnpj, "@cep", CEP,
        "@endereco", Endereco, "@bairro", Bairro, "@telefone", Telefone, "@email", Email, "@municipio", Municipio?.Codigo };
      if (Codigo == 0)
        Codigo = (int)Banco.Escalar("INSERT INTO cliente (nome, cpf, cnpj, cep, endereco, bairro, telefone, email, codmunicipio) " +
          "VALUES (@nome, @cpf, @cnpj, @cep, @endereco, @bairro, @telefone, @email, @municipio) RETURNING codigo", valores);
      else
        Banco.Executar("UPDATE cliente SET nome = @nome, cpf = @cpf, cnpj = @cnpj, cep = @cep, endereco = @endereco, bairro = @bairro, " +
          "telefone = @telefone, email = @email, codmunicipio = @municipio WHERE codigo = @codigo", valores);
    }

    static string Digitos(string texto)
    {
      // Keeps only the characters char.IsDigit accepts; null gives "".
      return new string((texto ?? "").Where(char.IsDigit).ToArray());
    }

    public override string ToString()
    {
      return Nome;
    }
  }
}
