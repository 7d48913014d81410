// Stands in for the outside library UGC.Comum (domain validators and formatters).
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;

namespace UGC.Comum.Negocio.Dominio
{
  // Turns report values into the text and JPEG bytes the certificate generators print.
  public static class FormatadorRelatorio
  {
    private static readonly CultureInfo Cultura = new CultureInfo("pt-BR");

    public static string FormataDataHora(DateTime? data)
    {
      return data.HasValue ? data.Value.ToString("dd/MM/yyyy HH:mm", Cultura) : string.Empty;
    }

    public static string FormataData(DateTime? data)
    {
      return data.HasValue ? data.Value.ToString("dd/MM/yyyy", Cultura) : string.Empty;
    }

    public static string FormataDecimal(decimal? valor)
    {
      return valor.HasValue ? valor.Value.ToString("0.00", Cultura) : string.Empty;
    }

    public static string FormataInteiro(int? valor)
    {
      return valor.HasValue ? valor.Value.ToString(Cultura) : string.Empty;
    }

    // Document fields print in capitals; a missing value prints nothing.
    public static string TrataCampoDocumento(object valor)
    {
      return valor == null ? string.Empty : valor.ToString().ToUpper(Cultura);
    }

    // Like TrataCampoDocumento, but a missing or blank value prints as two spaces.
    public static string TrataCampoDocumentoEspaco(object valor)
    {
      string texto = TrataCampoDocumento(valor);
      return string.IsNullOrWhiteSpace(texto) ? new string(' ', 2) : texto;
    }

    public static byte[] TrataImagem(Image imagem)
    {
      if (imagem == null)
        return null;
      using (var saida = new MemoryStream())
      {
        // A copy is saved, so images loaded from streams that are already closed still encode.
        using (var copia = new Bitmap(imagem))
          copia.Save(saida, ImageFormat.Jpeg);
        return saida.ToArray();
      }
    }

    public static byte[] TrataImagem(byte[] imagem)
    {
      if (imagem == null || imagem.Length == 0)
        return null;
      using (var entrada = new MemoryStream(imagem))
      using (var lida = Image.FromStream(entrada))
        return TrataImagem(lida);
    }
  }
}
