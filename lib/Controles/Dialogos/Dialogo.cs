/*
 * Wraps MessageBox.Show with a fixed title, buttons and icon for each kind of program message, so
 * every call site shows the same wording. Alerts and information return nothing, and
 * MostraPergunta returns true only on Yes. The three retry dialogs go through TentarNovamente,
 * which appends the retry question and maps Retry to true.
 */
using System.Windows.Forms;

namespace ZenvaTro.OIC.Controles.Dialogos
{
  /// <summary>The program's message boxes. The three retry dialogs answer true when the user asks to try again.</summary>
  public static class Dialogo
  {
    /// <summary>
    /// Every public method funnels through here.
    /// </summary>
    static DialogResult Mostra(string mensagem, string titulo, MessageBoxButtons botoes, MessageBoxIcon icone)
    {
      return MessageBox.Show(mensagem, titulo, botoes, icone);
    }

    public static void MostraAlerta(string mensagem)
    {
      Mostra(mensagem, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
    }

    public static void MostraInformacao(string mensagem)
    {
      Mostra(mensagem, "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
    }

    public static bool MostraPergunta(string mensagem)
    {
      // Any answer other than Yes gives false.
      return Mostra(mensagem, "Pergunta", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
    }

    public static void MostraErro()
    {
      Mostra("Ocorreu um erro inesperado. Se o problema persistir, entre em contato com o suporte.", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
    }

    public static void MostraErroFinalizaPrograma(string mensagem)
    {
      // Only shows the message with the closing note appended; nothing here ends the program.
      Mostra(mensagem + "\n\nO sistema será finalizado.", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
    }

    public static void MostraErroTransmissao(string mensagem)
    {
      // The caller's message follows a fixed prefix.
      Mostra("Erro na transmissão dos dados: " + mensagem, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
    }

    public static void MostraLeitorBiometricoNaoEncontrado()
    {
      Mostra("Leitor biométrico não encontrado. Verifique se ele está conectado ao computador.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
    }

    public static void MostraServidorNaoEncontrado()
    {
      Mostra("Servidor não encontrado. Verifique a conexão com a internet.", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
    }

    static bool TentarNovamente(string mensagem)
    {
      // Cancel gives false, so a caller looping while this returns true stops.
      return Mostra(mensagem + "\n\nDeseja tentar novamente?", "Erro", MessageBoxButtons.RetryCancel, MessageBoxIcon.Error) == DialogResult.Retry;
    }

    public static bool MostraErroBD()
    {
      // True means the user chose to retry the local database access.
      return TentarNovamente("Não foi possível acessar o banco de dados local.");
    }

    public static bool MostraServidorIndisponivel()
    {
      return TentarNovamente("O servidor está indisponível no momento.");
    }

    public static bool MostraServidorTempoEsgotado()
    {
      return TentarNovamente("O tempo de resposta do servidor se esgotou.");
    }
  }
}
