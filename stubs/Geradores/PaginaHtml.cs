// Stands in for the outside report generators GeradorLaudoSiscsvHtml and GeradorLaudoSclvHtml:
// the page writer both certificate previews share.
using System.IO;
using System.Net;
using System.Text;

namespace GeradorLaudoHtmlComum
{
  // Builds one HTML page of titled two-column tables, writing its photos beside it.
  internal class PaginaHtml
  {
    private readonly StringBuilder _html = new StringBuilder();
    private readonly string _pasta;
    private readonly string _prefixo;
    private bool _tabelaAberta;

    public PaginaHtml(string pasta, string prefixo, string titulo)
    {
      // Callers pass the folder ending in a Windows separator.
      _pasta = pasta.TrimEnd('\\', '/');
      Directory.CreateDirectory(_pasta);
      _prefixo = prefixo;
      _html.Append("<!DOCTYPE html><html><head><meta charset=\"utf-8\"><title>").Append(Texto(titulo))
        .Append("</title><style>body{font-family:Arial,sans-serif;font-size:12px}table{border-collapse:collapse;width:100%}")
        .Append("th,td{border:1px solid #999;padding:3px;text-align:left;vertical-align:top}th{background:#eee;width:30%}")
        .Append("img{max-width:320px;max-height:240px}</style></head><body><h1>").Append(Texto(titulo)).Append("</h1>");
    }

    public void Secao(string titulo)
    {
      FecharTabela();
      _html.Append("<h2>").Append(Texto(titulo)).Append("</h2><table>");
      _tabelaAberta = true;
    }

    public void Campo(string rotulo, string valor)
    {
      _html.Append("<tr><th>").Append(Texto(rotulo)).Append("</th><td>").Append(Texto(valor)).Append("</td></tr>");
    }

    public void Campo(string rotulo, bool valor)
    {
      Campo(rotulo, valor ? "Sim" : "Não");
    }

    // The photo is written as <prefix>_<name>.jpg; a missing photo leaves the cell empty.
    public void Foto(string rotulo, byte[] foto, string nome)
    {
      _html.Append("<tr><th>").Append(Texto(rotulo)).Append("</th><td>");
      if (foto != null && foto.Length > 0)
      {
        string arquivo = _prefixo + "_" + nome + ".jpg";
        File.WriteAllBytes(Path.Combine(_pasta, arquivo), foto);
        _html.Append("<img src=\"").Append(WebUtility.HtmlEncode(arquivo)).Append("\">");
      }
      _html.Append("</td></tr>");
    }

    // A checklist row: code, item, conditions and result.
    public void Item(string codigo, string nome, string condicao, bool aprovado, bool reprovado, bool naoAplicavel)
    {
      string resultado = aprovado ? "Aprovado" : reprovado ? "Reprovado" : naoAplicavel ? "Não aplicável" : string.Empty;
      _html.Append("<tr><th>").Append(Texto(codigo + " " + nome)).Append("</th><td>").Append(Texto(condicao))
        .Append("<br><b>").Append(Texto(resultado)).Append("</b></td></tr>");
    }

    public void Salvar(string arquivo)
    {
      FecharTabela();
      _html.Append("</body></html>");
      File.WriteAllText(Path.Combine(_pasta, arquivo), _html.ToString(), Encoding.UTF8);
    }

    private void FecharTabela()
    {
      if (_tabelaAberta)
        _html.Append("</table>");
      _tabelaAberta = false;
    }

    private static string Texto(string valor)
    {
      return WebUtility.HtmlEncode(valor ?? string.Empty).Replace("\r\n", "<br>").Replace("\n", "<br>");
    }
  }
}
