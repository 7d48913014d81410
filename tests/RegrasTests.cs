/*
 * Checks rules on a mobile inspection's report: the issuance deadline counts from the registration
 * time, tested fresh and again after backdating it in the database, and only status "E" allows
 * deactivation.
 */
using System;
using Xunit;
using ZenvaTro.OIC.Dados;
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Negocio.Enums;

namespace Tests
{
  public class RegrasTests
  {
    [Fact]
    public void PrazoDeEmissaoContaDaRecepcao()
    {
      InspecaoMovel mov = InspecaoMovel.Inserir(Dados.NovaPlaca(), null, null);
      var laudo = new InspecaoMovelLaudo(mov.Codigo);
      Assert.False(laudo.TempoExcedido(Certificado.ECV));
      Assert.StartsWith("23:", laudo.TempoRestante(Certificado.ECV));

      // Moving registration 25 hours back puts it past the deadline, whose fresh remaining time
      // starts with "23:".
      Banco.Executar("UPDATE inspecaomovel SET datahoracadastro = @data WHERE codigo = @codigo", "@data", DateTime.Now.AddHours(-25), "@codigo", mov.Codigo);
      laudo = new InspecaoMovelLaudo(mov.Codigo);
      Assert.True(laudo.TempoExcedido(Certificado.SCLV));
      Assert.Equal("Tempo excedido", laudo.TempoRestante(Certificado.SCLV));
    }

    [Fact]
    public void SoLaudoEmitidoPodeSerCancelado()
    {
      Assert.True(new LaudoCabecalho { Status = "E" }.PodeDesativar);
      Assert.False(new LaudoCabecalho { Status = "C" }.PodeDesativar);
    }
  }
}
