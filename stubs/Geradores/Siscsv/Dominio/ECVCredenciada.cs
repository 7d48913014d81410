// Stands in for the outside report generator library GeradorLaudoSiscsvDominio (SISCSV certificate data).
namespace GeradorLaudoSiscsvDominio
{
  public class ECVCredenciada
  {
    public string CNPJ { get; set; }
    public string RazaoSocial { get; set; }
    public string Endereco { get; set; }
    public string CEP { get; set; }
    public string Municipio { get; set; }
    public string UF { get; set; }
    public string Telefone { get; set; }
    public string Portaria { get; set; }
    public string ValidadePortaria { get; set; }
  }
}
