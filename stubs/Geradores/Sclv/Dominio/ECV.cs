// Stands in for the outside report generator library GeradorLaudoSclvDominio (SCLV certificate data).
namespace GeradorLaudoSclvDominio
{
  public class ECV
  {
    public byte[] LogoECV { get; set; }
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
