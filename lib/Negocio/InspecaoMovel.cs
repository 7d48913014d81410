/*
 * Keeps one row of the inspecaomovel table in step with this object: Inserir normalizes the
 * vehicle identification and Gravar inserts the row and takes its generated code, after which
 * every other write is keyed by Codigo. The static Buscar* methods each pass a fixed situation
 * filter to the private Buscar, which builds every movement through Ler. Situation changes go
 * through AlterarSituacao and RegistrarLaudo, which update the row first and the properties after.
 * Whether a draft row exists in inspecaorascunho is what separates an open movement from one saved
 * locally.
 */
using System;
using System.Collections.Generic;
using Npgsql;
using ZenvaTro.OIC.Dados;
using ZenvaTro.OIC.Negocio.Enums;
using ZenvaTro.OIC.Uteis.exception;

namespace ZenvaTro.OIC.Negocio
{
  /// <summary>A vehicle received for inspection (a "movement"), from its reception until its report is issued.</summary>
  public class InspecaoMovel : IDisposable
  {
    public InspecaoMovel()
    {
    }

    public int Codigo { get; set; }
    public string Placa { get; set; }
    public string Chassi { get; set; }
    public string Renavam { get; set; }
    public DateTime DataHoraCadastro { get; set; }
    public SituacaoInspecaoMovel Situacao { get; set; }
    /// <summary>Created from image files; such movements can't issue reports.</summary>
    public bool Anexado { get; set; }
    public bool Impresso { get; set; }
    public bool InsercaoEmLote { get; set; }
    /// <summary>
    /// A new movement gets 1 unless the caller sets another value; Gravar writes whatever is here.
    /// </summary>
    public int CodTipoInspecaoMovel { get; set; } = 1;
    /// <summary>The app inspection the movement came from (SCLV).</summary>
    public int? CodigoInspecaoMovelOriginal { get; set; }
    public string NumeroLaudo { get; set; }
    public int? DigitoLaudo { get; set; }

    /// <summary>The plate, or the chassi when there is no plate.</summary>
    public string Identificacao
    {
      // An empty plate also falls back to the chassi, although Inserir stores blank plates as
      // null.
      get { return string.IsNullOrEmpty(Placa) ? Chassi : Placa; }
    }

    // Situations in the filters: 0 Aberto, 1 Digitando, 2 SalvoLocalmente, 3 Emitido, 4 Cancelado, 5 Excluido.
    const string Rascunho = "EXISTS (SELECT 1 FROM inspecaorascunho r WHERE r.codinspecaomovel = m.codigo)";

    public static List<InspecaoMovel> BuscarAbertos()
    {
      // A movement in situation 0 or 1 that has a draft is listed by BuscarSalvosLocalmente
      // instead, so the two lists never share a movement.
      return Buscar("situacao IN (0, 1) AND NOT " + Rascunho);
    }

    public static List<InspecaoMovel> BuscarSalvosLocalmente()
    {
      return Buscar("situacao IN (0, 1, 2) AND " + Rascunho);
    }

    public static List<InspecaoMovel> BuscarNaoImpressos()
    {
      // Only issued movements (3); MarcarImpresso takes a movement out of this list.
      return Buscar("situacao = 3 AND NOT impresso");
    }

    /// <summary>Movements whose report was not issued yet.</summary>
    public static List<InspecaoMovel> BuscarExcluiveis()
    {
      return Buscar("situacao IN (0, 1, 2)");
    }

    public static List<InspecaoMovel> BuscarRecuperaveis()
    {
      // Deleted movements (5), which Excluir leaves in the table.
      return Buscar("situacao = 5");
    }

    public static List<InspecaoMovel> BuscarDuplicaveis()
    {
      // Only movements that already have a report, issued (3) or cancelled (4).
      return Buscar("situacao IN (3, 4)");
    }

    public static InspecaoMovel Inserir(string placa, string chassi, string renavam, bool anexado = false, bool insercaoEmLote = false)
    {
      // Blank values become null; a plate such as "abc-1234" is stored as "ABC1234"; Situacao
      // keeps the enum's default, stored as 0.
      var movimento = new InspecaoMovel
      {
        Placa = string.IsNullOrWhiteSpace(placa) ? null : new NumeroPlaca(placa).Valor,
        Chassi = string.IsNullOrWhiteSpace(chassi) ? null : chassi.Trim().ToUpper(),
        Renavam = string.IsNullOrWhiteSpace(renavam) ? null : renavam.Trim(),
        DataHoraCadastro = DateTime.Now,
        Anexado = anexado,
        InsercaoEmLote = insercaoEmLote
      };
      // Checked after normalizing, so a plate of only spaces with no chassi fails here, before any
      // row is written.
      if (movimento.Placa == null && movimento.Chassi == null)
        throw new NegocioException("Informe a placa ou o chassi do veículo.");
      // Gravar fills Codigo, so the returned movement can be updated right away.
      movimento.Gravar();
      return movimento;
    }

    public void Excluir()
    {
      // Deleting only sets situation 5, and BuscarRecuperaveis can still find the movement.
      if (Situacao == SituacaoInspecaoMovel.Emitido || Situacao == SituacaoInspecaoMovel.Cancelado)
        throw new NegocioException("O movimento " + Identificacao + " já tem laudo emitido e não pode ser excluído.");
      AlterarSituacao(SituacaoInspecaoMovel.Excluido);
    }

    /// <summary>Reopens a deleted movement.</summary>
    public InspecaoMovel Recuperar()
    {
      if (Situacao != SituacaoInspecaoMovel.Excluido)
        throw new NegocioException("O movimento " + Identificacao + " não está excluído.");
      // The movement always returns as Digitando, whatever its situation was before deletion.
      AlterarSituacao(SituacaoInspecaoMovel.Digitando);
      return this;
    }

    /// <summary>Records the vehicle identification and the app inspection data changed on the movement.</summary>
    public void Salvar()
    {
      // Situation, printed flag, attachment flag and report number are not written here; they
      // change only through their own methods.
      Banco.Executar("UPDATE inspecaomovel SET placa = @placa, chassi = @chassi, renavam = @renavam, codtipoinspecaomovel = @tipo, " +
        "codigoinspecaomoveloriginal = @original WHERE codigo = @codigo",
        "@placa", Placa, "@chassi", Chassi, "@renavam", Renavam, "@tipo", CodTipoInspecaoMovel, "@original", CodigoInspecaoMovelOriginal, "@codigo", Codigo);
    }

    public void MarcarImpresso()
    {
      Banco.Executar("UPDATE inspecaomovel SET impresso = TRUE WHERE codigo = @codigo", "@codigo", Codigo);
      // Set only after the update, so a failing update leaves the object as it was.
      Impresso = true;
    }

    public virtual void Dispose()
    {
      // This class holds nothing to release; overrides free their own resources and then call
      // this.
      GC.SuppressFinalize(this);
    }

    internal void AlterarSituacao(SituacaoInspecaoMovel situacao)
    {
      Banco.Executar("UPDATE inspecaomovel SET situacao = @situacao WHERE codigo = @codigo", "@situacao", (int)situacao, "@codigo", Codigo);
      Situacao = situacao;
    }

    internal void RegistrarLaudo(string numero, int digito)
    {
      // Situation, number and digit are written in one statement, so the row never has a number
      // without the Emitido situation.
      Banco.Executar("UPDATE inspecaomovel SET situacao = @situacao, numerolaudo = @numero, digitolaudo = @digito WHERE codigo = @codigo",
        "@situacao", (int)SituacaoInspecaoMovel.Emitido, "@numero", numero, "@digito", digito, "@codigo", Codigo);
      Situacao = SituacaoInspecaoMovel.Emitido;
      NumeroLaudo = numero;
      DigitoLaudo = digito;
    }

    /// <summary>Inserts the movement as it is and takes its new code.</summary>
    internal void Gravar()
    {
      // The row is always inserted as not printed, whatever Impresso holds, while Situacao is
      // taken from the object so that copies can start in any situation.
      Codigo = (int)Banco.Escalar("INSERT INTO inspecaomovel (placa, chassi, renavam, datahoracadastro, situacao, anexado, impresso, insercaoemlote, " +
        "codtipoinspecaomovel, codigoinspecaomoveloriginal) VALUES (@placa, @chassi, @renavam, @data, @situacao, @anexado, FALSE, @lote, @tipo, @original) RETURNING codigo",
        "@placa", Placa, "@chassi", Chassi, "@renavam", Renavam, "@data", DataHoraCadastro, "@situacao", (int)Situacao, "@anexado", Anexado,
        "@lote", InsercaoEmLote, "@tipo", CodTipoInspecaoMovel, "@original", CodigoInspecaoMovelOriginal);
    }

    protected void Ler(NpgsqlDataReader l)
    {
      // Columns are read by name, so the query must return all of them; the report number and
      // digit may be null until a report is registered.
      Codigo = Banco.Valor<int>(l, "codigo");
      Placa = Banco.Valor<string>(l, "placa");
      Chassi = Banco.Valor<string>(l, "chassi");
      Renavam = Banco.Valor<string>(l, "renavam");
      DataHoraCadastro = Banco.Valor<DateTime>(l, "datahoracadastro");
      Situacao = (SituacaoInspecaoMovel)Banco.Valor<int>(l, "situacao");
      Anexado = Banco.Valor<bool>(l, "anexado");
      Impresso = Banco.Valor<bool>(l, "impresso");
      InsercaoEmLote = Banco.Valor<bool>(l, "insercaoemlote");
      CodTipoInspecaoMovel = Banco.Valor<int>(l, "codtipoinspecaomovel");
      CodigoInspecaoMovelOriginal = Banco.Valor<int?>(l, "codigoinspecaomoveloriginal");
      NumeroLaudo = Banco.Valor<string>(l, "numerolaudo");
      DigitoLaudo = Banco.Valor<int?>(l, "digitolaudo");
    }

    // filtro is one of the fixed conditions above, never user input.
    static List<InspecaoMovel> Buscar(string filtro)
    {
      // Oldest reception first; the filter is joined into the SQL text as is, and the alias m is
      // required by the draft condition.
      return Banco.Listar("SELECT * FROM inspecaomovel m WHERE " + filtro + " ORDER BY datahoracadastro", l =>
      {
        var movimento = new InspecaoMovel();
        movimento.Ler(l);
        return movimento;
      });
    }
  }
}
