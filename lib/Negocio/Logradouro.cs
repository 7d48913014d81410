using System.Collections.Generic;
using ZenvaTro.OIC.Dados;

namespace ZenvaTro.OIC.Negocio
{
  /// <summary>The street, district and municipality of a CEP, as known from the addresses of the reports saved here.</summary>
  public class Logradouro
  {
    public string Cep { get; set; }
    public string Endereco { get; set; }
    public string Bairro { get; set; }
    public Municipio Municipio { get; set; }

    /// <summary>The address of the CEP (8 digits), or null when it isn't known.</summary>
    public static Logradouro Buscar(string cep)
    {
      List<Logradouro> logradouros = Banco.Listar("SELECT * FROM logradouro WHERE cep = @cep",
        l => new Logradouro
        {
          Cep = Banco.Valor<string>(l, "cep"),
          Endereco = Banco.Valor<string>(l, "endereco"),
          Bairro = Banco.Valor<string>(l, "bairro"),
          Municipio = l["codmunicipio"] is int codigo ? Municipio.Buscar(codigo) : null
        },
        "@cep", (cep ?? "").Replace("-", "").Replace(".", "").Trim());
      return logradouros.Count == 0 ? null : logradouros[0];
    }

    internal void Salvar()
    {
      Banco.Executar("INSERT INTO logradouro (cep, endereco, bairro, codmunicipio) VALUES (@cep, @endereco, @bairro, @municipio) " +
        "ON CONFLICT (cep) DO UPDATE SET endereco = @endereco, bairro = @bairro, codmunicipio = @municipio",
        "@cep", Cep, "@endereco", Endereco, "@bairro", Bairro, "@municipio", Municipio?.Codigo);
    }

    public override string ToString()
    {
      return Endereco;
    }
  }
}
