using System;
using System.IO;
using Npgsql;
using ZenvaTro.OIC.Dados;
using ZenvaTro.OIC.Uteis.exception;

namespace ZenvaTro.OIC.Negocio
{
  public partial class Programa
  {
    /// <summary>Asked when the local database can't be opened; true tries again.</summary>
    public static Func<bool> TentarNovamenteTestarBD { get; set; }
    /// <summary>Asked when a server is unavailable; true tries again.</summary>
    public static Func<bool> TentarNovamenteIndisponivel { get; set; }
    /// <summary>Asked when a server doesn't answer in time; true tries again.</summary>
    public static Func<bool> TentarNovamenteTempoEsgotado { get; set; }
    public static bool BancoRodando { get; private set; }

    /// <summary>Opens the local database, offering a retry while it fails.</summary>
    public static void TestarBD()
    {
      while (true)
      {
        try
        {
          using (Banco.AbrirConexao())
            BancoRodando = true;
          return;
        }
        catch (Exception ex)
        {
          BancoRodando = false;
          if (TentarNovamenteTestarBD == null || !TentarNovamenteTestarBD())
            throw new PersistenciaException("Não foi possível conectar ao banco de dados local: " + ex.Message);
        }
      }
    }

    /// <summary>Applies the embedded script Banco.sql (tables and reference data) in one transaction.</summary>
    public static void AtualizarBanco()
    {
      string script;
      using (var leitor = new StreamReader(typeof(Programa).Assembly.GetManifestResourceStream("Banco.sql")))
        script = leitor.ReadToEnd();
      using (var conexao = Banco.AbrirConexao())
      using (var transacao = conexao.BeginTransaction())
      {
        using (var comando = new NpgsqlCommand(script, conexao, transacao))
          comando.ExecuteNonQuery();
        transacao.Commit();
      }
    }
  }
}
