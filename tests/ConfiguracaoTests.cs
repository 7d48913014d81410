/*
 * Drives the configuration menus and forms of the ECV and SCLV panels through Tela. Each lambda
 * after the opened form is a step written for the window the previous step brings up, and
 * Tela.Responder steps handle the expected messages. After the windows close, each test checks the
 * saved result in the database, in Parametro.Instancia, in Orgao.Instancia, or through the
 * business classes' searches. The biometric steps work because LeitorBiometrico.ProximaLeitura is
 * set to the same string stored as a user's fingerprint code.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using StandIns.Dispositivos;
using Xunit;
using ZenvaTro.OIC.CertificadosECV;
using ZenvaTro.OIC.Controles.Formularios.Configuracoes;
using ZenvaTro.OIC.Dados;
using ZenvaTro.OIC.Negocio;

namespace Tests
{
  public class ConfiguracaoTests
  {
    [Fact]
    public void SenhaRecusadaNaoAbreEBiometriaDizDeQuemERegistraPonto()
    {
      // One fresh string serves as both the user's name and fingerprint code, so the fingerprint
      // read later points back to this user.
      string dedo = Dados.NovaPlaca();
      var usuario = new Usuario { Nome = dedo, CodBinarioBiometriaDedo = dedo };
      usuario.Salvar();
      LeitorBiometrico.ProximaLeitura = dedo;
      Tela.Abrir(new FormPainelECV(),
        p => Tela.Menu(p, "mnuOrganismo"),
        s => { Tela.Todos<TextBox>(s).First().Text = "senha"; Tela.Clicar("OK")(s); },
        Tela.Responder("Senha inválida"),
        p => { Assert.IsType<FormPainelECV>(p); Tela.Menu(p, "mnuTestarBiometria"); },
        f =>
        {
          Assert.Equal("Digital de " + dedo, Tela.Campo<Label>(f, "lblMensagem").Text);
          // The reading is set again before the punch-clock step that follows, which needs this
          // user's fingerprint to record a row.
          LeitorBiometrico.ProximaLeitura = dedo;
          f.Close();
        },
        p => Tela.Menu(p, "mnuPonto"),
        f => f.Close(),
        p => p.Close());
      // Exactly one punch-clock row must exist for the user. COUNT comes back from PostgreSQL as a
      // bigint, hence 1L.
      Assert.Equal(1L, Banco.Escalar("SELECT COUNT(*) FROM ponto WHERE codusuario = @u", "@u", usuario.Codigo));
    }

    [Fact]
    public void ConfiguracoesDoMenuSalvam()
    {
      Dados.Registrar(true);
      string nome = Dados.NovaPlaca();
      // The current value is kept so the toggled setting can be checked against it and then
      // restored.
      bool anexo = Parametro.Instancia.ImprimirAnexoLaudoSISCSV;
      Tela.Abrir(new FormPainelSCLV(),
        p => Tela.Menu(p, "mnuPreferencias"),
        f => { Tela.Campo<CheckBox>(f, "chkImprimirAnexoLaudoSISCSV").Checked ^= true; Tela.Clicar("Salvar")(f); },
        p => Tela.Menu(p, "mnuLinhaDeInspecao"),
        f => { Tela.Campo<TextBox>(f, "txtDescricao").Text = nome; Tela.Clicar("Adicionar")(f); f.Close(); },
        p => Tela.Menu(p, "mnuDadosBasicos"),
        f => { Tela.Campo<TextBox>(f, "txtNomeFantasia").Text = nome; Tela.Clicar("Salvar")(f); },
        p => Tela.Menu(p, "mnuTestarConexao"),
        Tela.Responder("realizado com sucesso"),
        p => Tela.Menu(p, "mnuKitCamera"),
        f =>
        {
          Tela.Campo<TextBox>(f, "txtNome").Text = nome;
          Tela.Campo<TextBox>(f, "txtIp").Text = "10.0.0.7";
          Tela.Clicar("Adicionar")(f);
          f.Close();
        },
        p => p.Close());
      Assert.Equal(!anexo, Parametro.Instancia.ImprimirAnexoLaudoSISCSV);
      // Back as it was, for the other tests.
      Parametro.Instancia.ImprimirAnexoLaudoSISCSV = anexo;
      Parametro.Instancia.Salvar();
      Assert.Contains(LinhaInspecao.BuscarTodos(), l => l.Descricao == nome);
      Assert.Equal(nome, Orgao.Instancia.NomeFantasia);
      Assert.Contains(Camera.BuscarTodos(), c => c.Nome == nome && c.EnderecoIP == "10.0.0.7:80");
    }

    // The forms behind the support password, opened directly.
    [Fact]
    public void FormulariosRestritosSalvam()
    {
      Dados.Registrar(false);
      var organismo = new FormOrganismo();
      // Atualizado must turn true once Salvar stores the new company code 99.
      Tela.Abrir(organismo, f => { Tela.Campo<NumericUpDown>(f, "nudCodigoEmpresa").Value = 99; Tela.Clicar("Salvar")(f); });
      Assert.True(organismo.Atualizado);
      Assert.Equal(99, Orgao.Instancia.CodigoEmpresa);

      string imagem = Path.Combine(Path.GetTempPath(), Dados.NovaPlaca() + ".png");
      // A blank 31 by 17 bitmap serves as the logo file. Its width of 31 is what the Logo check
      // looks for after saving.
      new Bitmap(31, 17).Save(imagem);
      // "Escolher..." opens a file choice, which PainelTests.Arquivo answers with the image path
      // before Salvar.
      Tela.Abrir(new FormAvancadas(), Tela.Clicar("Escolher..."), PainelTests.Arquivo(imagem), Tela.Clicar("Salvar"));
      Assert.Equal(31, Parametro.Instancia.Logo.Width);

      // The image path doubles as the fingerprint code read for the new inspector, so
      // BuscarPorBiometria with that path must find the user saved here.
      LeitorBiometrico.ProximaLeitura = imagem;
      Tela.Abrir(new FormImpressaoDigital(),
        f =>
        {
          Tela.Clicar("Novo")(f);
          Tela.Campo<TextBox>(f, "txtNome").Text = "Vistoriador";
          Tela.Campo<TextBox>(f, "txtNumeroDENATRAN").Text = "777";
          Tela.Clicar("Ler digital")(f);
          Tela.Clicar("Salvar")(f);
        },
        Tela.Responder("cadastrada com sucesso"),
        f => f.Close());
      // The inspector must be found by the fingerprint read during "Ler digital" and carry the
      // DENATRAN number typed, 777.
      Assert.Equal(777, Usuario.BuscarPorBiometria(imagem).NumeroDENATRAN);
    }
  }
}
