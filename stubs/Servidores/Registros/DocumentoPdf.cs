// Stand-in helper: the minimal PDF writer the state registries use for the report and its photo annex.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace StandIns.Registros
{
  internal class DocumentoPdf
  {
    private const int LinhasPorPagina = 50, Largura = 95;
    private static readonly Encoding Ansi = Encoding.GetEncoding(1252);
    // Objects 1 (catalog) and 2 (page tree) are written last, once the pages are known.
    private readonly List<byte[]> _objetos = new List<byte[]> { null, null };
    private readonly List<int> _paginas = new List<int>();

    internal static byte[] Texto(IEnumerable<string> linhas)
    {
      List<string> quebradas = linhas.SelectMany(Quebrar).ToList();
      var documento = new DocumentoPdf();
      int fonte = documento.Objeto("<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>");
      for (int inicio = 0; inicio == 0 || inicio < quebradas.Count; inicio += LinhasPorPagina)
      {
        var conteudo = new StringBuilder("BT /F1 10 Tf 14 TL 50 800 Td\n");
        foreach (string linha in quebradas.Skip(inicio).Take(LinhasPorPagina))
          conteudo.Append('(').Append(linha.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)")).Append(") '\n");
        documento.Pagina(conteudo.Append("ET").ToString(), "/Font << /F1 " + fonte + " 0 R >>");
      }
      return documento.Gerar();
    }

    // One page per photo, re-encoded as JPEG and scaled to fit the page.
    internal static byte[] Imagens(IEnumerable<byte[]> fotos)
    {
      var documento = new DocumentoPdf();
      foreach (byte[] foto in fotos)
      {
        Image imagem;
        try { imagem = Image.FromStream(new MemoryStream(foto)); }
        catch (ArgumentException) { throw new RegistroException("Foto " + (documento._paginas.Count + 1) + " do laudo não é uma imagem válida."); }
        using (imagem)
        using (var jpeg = new MemoryStream())
        {
          imagem.Save(jpeg, ImageFormat.Jpeg);
          int objeto = documento.Fluxo(string.Format("/Type /XObject /Subtype /Image /Width {0} /Height {1} /ColorSpace /DeviceRGB /BitsPerComponent 8 /Filter /DCTDecode",
            imagem.Width, imagem.Height), jpeg.ToArray());
          double escala = Math.Min(495.0 / imagem.Width, 742.0 / imagem.Height);
          double largura = imagem.Width * escala, altura = imagem.Height * escala;
          documento.Pagina(string.Format(CultureInfo.InvariantCulture, "q {0:0.##} 0 0 {1:0.##} 50 {2:0.##} cm /Im1 Do Q", largura, altura, 792 - altura),
            "/XObject << /Im1 " + objeto + " 0 R >>");
        }
      }
      return documento.Gerar();
    }

    private static IEnumerable<string> Quebrar(string texto)
    {
      foreach (string parte in (texto ?? "").Replace("\r", "").Replace('\t', ' ').Split('\n'))
      {
        string resto = parte;
        while (resto.Length > Largura)
        {
          int corte = resto.LastIndexOf(' ', Largura);
          if (corte <= 0)
            corte = Largura;
          yield return resto.Substring(0, corte);
          resto = resto.Substring(corte).TrimStart();
        }
        yield return resto;
      }
    }

    private int Objeto(string corpo)
    {
      _objetos.Add(Ansi.GetBytes(corpo));
      return _objetos.Count;
    }

    private int Fluxo(string dicionario, byte[] dados)
    {
      byte[] inicio = Ansi.GetBytes("<< " + dicionario + " /Length " + dados.Length + " >>\nstream\n");
      _objetos.Add(inicio.Concat(dados).Concat(Ansi.GetBytes("\nendstream")).ToArray());
      return _objetos.Count;
    }

    private void Pagina(string conteudo, string recursos)
    {
      int fluxo = Fluxo("", Ansi.GetBytes(conteudo));
      _paginas.Add(Objeto("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << " + recursos + " >> /Contents " + fluxo + " 0 R >>"));
    }

    private byte[] Gerar()
    {
      _objetos[0] = Ansi.GetBytes("<< /Type /Catalog /Pages 2 0 R >>");
      _objetos[1] = Ansi.GetBytes("<< /Type /Pages /Kids [" + string.Join(" ", _paginas.Select(p => p + " 0 R")) + "] /Count " + _paginas.Count + " >>");
      var saida = new MemoryStream();
      var posicoes = new List<long>();
      Escrever(saida, "%PDF-1.4\n");
      for (int i = 0; i < _objetos.Count; i++)
      {
        posicoes.Add(saida.Position);
        Escrever(saida, (i + 1) + " 0 obj\n");
        saida.Write(_objetos[i], 0, _objetos[i].Length);
        Escrever(saida, "\nendobj\n");
      }
      long xref = saida.Position;
      var final = new StringBuilder("xref\n0 " + (_objetos.Count + 1) + "\n0000000000 65535 f \n");
      foreach (long posicao in posicoes)
        final.Append(posicao.ToString("D10")).Append(" 00000 n \n");
      final.Append("trailer\n<< /Size " + (_objetos.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
      Escrever(saida, final.ToString());
      return saida.ToArray();
    }

    private static void Escrever(Stream saida, string texto)
    {
      byte[] bytes = Ansi.GetBytes(texto);
      saida.Write(bytes, 0, bytes.Length);
    }
  }
}
