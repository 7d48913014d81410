/*
 * Keeps the installation's preferences as one cached instance. Instancia loads the first parametro
 * row, or defaults when there is none. Images are stored as bytes and converted through Imagem in
 * both directions. Salvar rewrites the table as one row and clears the cache, so the next
 * Instancia call reads it back.
 */
using System.Drawing;
using ZenvaTro.OIC.Dados;
using ZenvaTro.OIC.Uteis;

namespace ZenvaTro.OIC.Negocio
{
  /// <summary>The preferences of this installation (one row of the parametro table).</summary>
  public class Parametro
  {
    static Parametro _instancia;

    public static Parametro Instancia
    {
      // Loaded once and reused until Salvar clears it.
      get { return _instancia ?? (_instancia = Carregar()); }
    }

    public bool AnexarFotoDianteiraOCR { get; set; }
    public bool IntegrarOSEmissaoLaudo { get; set; }
    public bool PagarOSAposEmissaoLaudo { get; set; }
    public bool ImprimirAnexoLaudoSISCSV { get; set; }
    /// <summary>The organ's logo printed on the reports.</summary>
    public Image Logo { get; set; }
    /// <summary>The photo attached when the vehicle has no engine.</summary>
    public Image ImagemSemMotor { get; set; }

    public static Image FotoSemMotor
    {
      // Falls back to the shared placeholder when no image was set. Vistoria compares against that
      // same object to skip sending it.
      get { return Instancia.ImagemSemMotor ?? Properties.Resources.no_image; }
    }

    static Parametro Carregar()
    {
      var lista = Banco.Listar("SELECT * FROM parametro", l => new Parametro
      {
        AnexarFotoDianteiraOCR = Banco.Valor<bool>(l, "anexarfotodianteiraocr"),
        IntegrarOSEmissaoLaudo = Banco.Valor<bool>(l, "integrarosemissaolaudo"),
        PagarOSAposEmissaoLaudo = Banco.Valor<bool>(l, "pagarosaposemissaolaudo"),
        ImprimirAnexoLaudoSISCSV = Banco.Valor<bool>(l, "imprimiranexolaudosiscsv"),
        Logo = Imagem.BytesToImage(Banco.Valor<byte[]>(l, "logo")),
        ImagemSemMotor = Imagem.BytesToImage(Banco.Valor<byte[]>(l, "fotosemmotor"))
      });
      // Without a row, every flag is false and both images are null.
      return lista.Count > 0 ? lista[0] : new Parametro();
    }

    public void Salvar()
    {
      // The table is emptied first, so it holds exactly this one row afterwards.
      Banco.Executar("DELETE FROM parametro");
      Banco.Executar("INSERT INTO parametro (anexarfotodianteiraocr, integrarosemissaolaudo, pagarosaposemissaolaudo, imprimiranexolaudosiscsv, logo, fotosemmotor) " +
        "VALUES (@anexar, @integrar, @pagar, @imprimir, @logo, @semmotor)",
        "@anexar", AnexarFotoDianteiraOCR, "@integrar", IntegrarOSEmissaoLaudo, "@pagar", PagarOSAposEmissaoLaudo,
        "@imprimir", ImprimirAnexoLaudoSISCSV, "@logo", Imagem.ImageToBytes(Logo), "@semmotor", Imagem.ImageToBytes(ImagemSemMotor));
      // The cache is cleared even when Salvar was called on an object other than Instancia. The
      // next read decodes the images again from the stored bytes.
      _instancia = null;
    }
  }
}
