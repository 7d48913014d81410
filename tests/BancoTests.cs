/*
 * Tests the database startup of Programa. The first test runs the update script twice and checks
 * that the reference data is still what is expected. The second test uses an unreachable database
 * and checks that TestarBD asks about retrying twice, then stops with a PersistenciaException and
 * leaves BancoRodando false. That second test runs in its own AppDomain, whose configuration file
 * points the connection at port 1. Its results come back through AppDomain data slots and are
 * asserted in the calling domain.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Uteis.exception;

namespace Tests
{
  // Needs the local PostgreSQL of .ci/banco.sh, named in App.config.
  public class BancoTests
  {
    [Fact]
    public void ScriptAplicadoDuasVezesMantemDadosDeReferencia()
    {
      // The second run checks that the script can be run again: it must not duplicate or drop the
      // reference rows counted below, such as the 27 UFs.
      Programa.AtualizarBanco();
      Programa.AtualizarBanco();

      Assert.Equal(27, UF.BuscarTodos().Count);
      Assert.Contains(new Municipio { Codigo = 2927408 }, Municipio.BuscarTodosUF("BA"));
      var automovel = TipoVeiculo.BuscarTodos().Single(t => t.Nome == "AUTOMÓVEL");
      var grupos = GrupoVistoria.BuscarTodosTipoVeiculo(automovel, 1).ToList();
      Assert.Equal(new[] { 1, 2, 3, 4 }, grupos.Select(g => g.Codigo));
      Assert.Equal("NUMERAÇÃO DO MOTOR", grupos[1].Itens[0].Descricao);
      Assert.Single(Servico.BuscarTodos(), s => s.Transferencia);
    }

    [Fact]
    public void BancoInacessivelPerguntaEDepoisFalha()
    {
      // A second AppDomain whose config points the connection at a closed port.
      string config = Path.Combine(Path.GetTempPath(), "zenvatro-porta-fechada.config");
      File.WriteAllText(config, "<configuration><connectionStrings><add name=\"ZenvaTro\" " +
        "connectionString=\"Host=127.0.0.1;Port=1;Database=zenvatro;Username=zenvatro;Password=zenvatro\" /></connectionStrings></configuration>");
      // The new domain keeps the test's base directory, so it loads the same assemblies. Only the
      // configuration file differs.
      var dominio = AppDomain.CreateDomain("porta-fechada", null,
        new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = config });
      try
      {
        // TestarPortaFechada is static, so the delegate carries no test instance into the other
        // domain. Its results are read back with GetData.
        dominio.DoCallBack(TestarPortaFechada);
        Assert.Equal(2, (int)dominio.GetData("perguntas"));
        Assert.Equal(typeof(PersistenciaException).Name, dominio.GetData("erro"));
        Assert.False((bool)dominio.GetData("rodando"));
      }
      finally
      {
        // The domain is unloaded in finally, so a failed assert does not leave it loaded.
        AppDomain.Unload(dominio);
      }
    }

    static void TestarPortaFechada()
    {
      int perguntas = 0;
      // The first answer tries again, the second gives up.
      Programa.TentarNovamenteTestarBD = () => ++perguntas == 1;
      try
      {
        // If TestarBD returned without throwing, the "erro" slot would stay unset and the
        // type-name assert would fail.
        Programa.TestarBD();
      }
      catch (Exception ex)
      {
        AppDomain.CurrentDomain.SetData("erro", ex.GetType().Name);
      }
      AppDomain.CurrentDomain.SetData("perguntas", perguntas);
      // This is read after the retries have been refused, so it records the state after giving up.
      AppDomain.CurrentDomain.SetData("rodando", Programa.BancoRodando);
    }
  }
}
