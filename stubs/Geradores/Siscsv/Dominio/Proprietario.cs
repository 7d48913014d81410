// Stands in for the outside report generator library GeradorLaudoSiscsvDominio (SISCSV certificate data).
namespace GeradorLaudoSiscsvDominio
{
  public class Proprietario
  {
    public string CEP { get; set; }
    public string CPF_CNPJ { get; set; }
    public string Endereco { get; set; }
    public string Municipio { get; set; }
    public string Nome { get; set; }
    public string UF { get; set; }
  }
}
