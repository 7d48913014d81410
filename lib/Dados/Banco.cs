/*
 * Runs SQL on the PostgreSQL database named in configuration. Executar, Escalar and Listar each
 * open a fresh connection, build a command from name/value pairs, run it and dispose both before
 * returning, so no connection is shared between calls. Valor reads columns inside Listar's reader
 * callbacks.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using Npgsql;

namespace ZenvaTro.OIC.Dados
{
  /// <summary>Access to the local PostgreSQL database named by the connection string "ZenvaTro" in the .config file.</summary>
  public static class Banco
  {
    public static string StringConexao
    {
      // Yields null when there is no "ZenvaTro" entry, thanks to the ?. operator.
      get { return ConfigurationManager.ConnectionStrings["ZenvaTro"]?.ConnectionString; }
    }

    public static NpgsqlConnection AbrirConexao()
    {
      var conexao = new NpgsqlConnection(StringConexao);
      conexao.Open();
      return conexao;
    }

    // Parameters are given as name/value pairs: "@placa", placa, "@data", data ...
    static NpgsqlCommand Comando(NpgsqlConnection conexao, string sql, object[] parametros)
    {
      var comando = new NpgsqlCommand(sql, conexao);
      // Steps by two, with element i as the name and i+1 as its value, so an odd last element is
      // skipped; a null value becomes DBNull.Value so it goes to the database as SQL NULL.
      for (int i = 0; i + 1 < parametros.Length; i += 2)
        comando.Parameters.AddWithValue((string)parametros[i], parametros[i + 1] ?? DBNull.Value);
      return comando;
    }

    public static int Executar(string sql, params object[] parametros)
    {
      using (var conexao = AbrirConexao())
      using (var comando = Comando(conexao, sql, parametros))
        return comando.ExecuteNonQuery();
    }

    public static object Escalar(string sql, params object[] parametros)
    {
      using (var conexao = AbrirConexao())
      using (var comando = Comando(conexao, sql, parametros))
      {
        object valor = comando.ExecuteScalar();
        // A NULL column and a query with no row both come back as null.
        return valor == DBNull.Value ? null : valor;
      }
    }

    public static List<T> Listar<T>(string sql, Func<NpgsqlDataReader, T> ler, params object[] parametros)
    {
      var lista = new List<T>();
      using (var conexao = AbrirConexao())
      using (var comando = Comando(conexao, sql, parametros))
      using (var leitor = comando.ExecuteReader())
        while (leitor.Read())
          lista.Add(ler(leitor));
      return lista;
    }

    /// <summary>Reads a column that may be null.</summary>
    public static T Valor<T>(NpgsqlDataReader leitor, string coluna)
    {
      object valor = leitor[coluna];
      // A SQL NULL gives default(T), for example 0 for int. Otherwise the boxed value is cast
      // directly, so T must be the column's own type.
      return valor == DBNull.Value ? default(T) : (T)valor;
    }
  }
}
