using System;
using System.Collections.Generic;
using UGC.Comum.Negocio.Dominio;
using Xunit;
using ZenvaTro.OIC.Dados;
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Negocio.Enums;
using ZenvaTro.OIC.Servicos.UGC;

namespace Tests
{
  public class RegrasTests
  {
    [Theory]
    [InlineData("cpf", "52998224725", true)]
    [InlineData("cpf", "52998224724", false)]
    [InlineData("cpf", "11111111111", false)]
    [InlineData("cnpj", "11222333000181", true)]
    [InlineData("cnpj", "11222333000182", false)]
    [InlineData("renavam", "00639884962", true)]
    [InlineData("renavam", "00639884963", false)]
    [InlineData("chassi", "9BWZZZ377VT004251", true)]
    [InlineData("chassi", "9BWZZZ377VT00425O", false)]
    [InlineData("placa", "ABC1D23", true)]
    [InlineData("placa", "ABC12D3", false)]
    public void ValidadoresDosDocumentos(string tipo, string valor, bool valido)
    {
      var validadores = new Dictionary<string, Func<string, bool>>
      {
        { "cpf", NumeroCPF.Validar }, { "cnpj", NumeroCNPJ.Validar }, { "renavam", NumeroRENAVAM.Validar },
        { "chassi", NumeroChassi.Validar }, { "placa", NumeroPlaca.Validar }
      };
      Assert.Equal(valido, validadores[tipo](valor));
    }

    [Fact]
    public void PrazoDeEmissaoContaDaRecepcao()
    {
      InspecaoMovel mov = InspecaoMovel.Inserir(Dados.NovaPlaca(), null, null);
      var laudo = new InspecaoMovelLaudo(mov.Codigo);
      Assert.False(laudo.TempoExcedido(Certificado.ECV));
      Assert.StartsWith("23:", laudo.TempoRestante(Certificado.ECV));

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

    [Fact]
    public void PagamentoDeTaxaRespondeNaoPagoSemConfirmacao()
    {
      Taxa taxa = Taxa.Gerar("9BWZZZ377VT004251", new List<int> { 1 }, "11222333000181");
      Assert.Equal("1", WSEnvioUGC.PagarTaxa(taxa.Id, new List<int> { 1 }).Retorno.Pago);
      StandIns.Registros.Pagamento.MarcarPaga(taxa.Id);
      Assert.Equal("0", WSEnvioUGC.PagarTaxa(taxa.Id, new List<int> { 1 }).Retorno.Pago);
    }
  }
}
