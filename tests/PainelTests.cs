using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZenvaTro.OIC.CertificadosECV;
using ZenvaTro.OIC.Negocio;

namespace Tests
{
  public class PainelTests
  {
    [Fact]
    public void RecepcaoCriaMovimentoQueOPainelLista()
    {
      string placa = Dados.NovaPlaca();
      Tela.Abrir(new FormPainelECV(),
        p => Tela.Menu(p, "mnuRecepcionarVeiculo"),
        r =>
        {
          Tela.Campo<TextBox>(r, "txtPlaca").Text = placa;
          Tela.Clicar("Confirmar")(r);
        },
        p =>
        {
          // What the panel's timer does.
          Tela.Chamar(p, "timerInspecoesMoveis_Tick", null, null);
          var lista = Tela.Campo<ListBox>(p, "lstInspecoesMoveis");
          Assert.Contains(lista.Items.Cast<InspecaoMovel>(), m => m.Placa == placa);
          p.Close();
        });
    }
  }
}
