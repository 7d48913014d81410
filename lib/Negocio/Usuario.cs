/*
 * Keeps the ECV's users in the usuario table. Ler maps a row for both lookups, the full list and
 * the search by fingerprint code. Salvar inserts or updates depending on whether Codigo is still
 * 0. RegistrarPonto writes a time-clock row under the user's current Codigo.
 */
using System;
using System.Collections.Generic;
using ZenvaTro.OIC.Dados;

namespace ZenvaTro.OIC.Negocio
{
  /// <summary>An inspector or operator of the ECV; the fingerprint code identifies him, the DENATRAN number lets him sign reports.</summary>
  public class Usuario : IDisposable
  {
    public int Codigo { get; set; }
    public string Nome { get; set; }
    public string Matricula { get; set; }
    public int? NumeroDENATRAN { get; set; }
    public string CodBinarioBiometriaDedo { get; set; }

    static Usuario Ler(Npgsql.NpgsqlDataReader l)
    {
      return new Usuario
      {
        Codigo = Banco.Valor<int>(l, "codigo"),
        Nome = Banco.Valor<string>(l, "nome"),
        Matricula = Banco.Valor<string>(l, "matricula"),
        NumeroDENATRAN = Banco.Valor<int?>(l, "numerodenatran"),
        CodBinarioBiometriaDedo = Banco.Valor<string>(l, "biometria")
      };
    }

    public static List<Usuario> BuscarTodos()
    {
      // Sorted by name for display.
      return Banco.Listar("SELECT * FROM usuario ORDER BY nome", Ler);
    }

    public static Usuario BuscarPorBiometria(string codigoDedo)
    {
      var lista = Banco.Listar("SELECT * FROM usuario WHERE biometria = @biometria", Ler, "@biometria", codigoDedo);
      // Returns null when no user has this fingerprint code.
      return lista.Count > 0 ? lista[0] : null;
    }

    public void Salvar()
    {
      // Codigo 0 means not stored yet. The insert takes the generated code, so calling Salvar
      // again updates that row instead of inserting a second one.
      if (Codigo == 0)
        Codigo = (int)Banco.Escalar("INSERT INTO usuario (nome, matricula, numerodenatran, biometria) VALUES (@nome, @matricula, @numerodenatran, @biometria) RETURNING codigo",
          "@nome", Nome, "@matricula", Matricula, "@numerodenatran", NumeroDENATRAN, "@biometria", CodBinarioBiometriaDedo);
      else
        Banco.Executar("UPDATE usuario SET nome = @nome, matricula = @matricula, numerodenatran = @numerodenatran, biometria = @biometria WHERE codigo = @codigo",
          "@nome", Nome, "@matricula", Matricula, "@numerodenatran", NumeroDENATRAN, "@biometria", CodBinarioBiometriaDedo, "@codigo", Codigo);
    }

    /// <summary>Records a time-clock entry for this user now.</summary>
    public void RegistrarPonto()
    {
      // Writes whatever Codigo holds, so a new user should be saved first; otherwise the entry is
      // recorded under 0.
      Banco.Executar("INSERT INTO ponto (codusuario, datahora) VALUES (@codusuario, @agora)", "@codusuario", Codigo, "@agora", DateTime.Now);
    }

    public void Dispose()
    {
    }

    public override string ToString()
    {
      // Lists and combos show the user by name.
      return Nome;
    }
  }
}
