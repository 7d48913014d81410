// Stand-in for a chat line between the ECV and the analyst of the remote analysis service ("Occhio").
using System;

namespace StandIns.Analise
{
  public class MensagemChat
  {
    public DateTime DataHora { get; set; }
    public string Autor { get; set; }
    public string Texto { get; set; }

    public override string ToString()
    {
      return string.Format("{0:dd/MM/yyyy HH:mm} {1}: {2}", DataHora, Autor, Texto);
    }
  }
}
