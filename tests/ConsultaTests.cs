using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using StandIns.Analise;
using StandIns.Dispositivos;
using StandIns.Registros;
using Xunit;
using ZenvaTro.OIC.CertificadosECV;
using ZenvaTro.OIC.Negocio;

namespace Tests
{
  public class ConsultaTests
  {
    static DataGridView Grade(Form f) => Tela.Campo<DataGridView>(f, "gridMestre");

    static void Pesquisar(Form f, string campo, string valor)
    {
      Tela.Campo<TextBoxBase>(f, campo).Text = valor;
      Tela.Clicar("Pesquisar")(f);
    }

    // Exports the plate's only report.
    static void Exportar(Form c, string placa)
    {
      Pesquisar(c, "mskPlaca", placa);
      // Exactly one row must match the fresh plate, so ticking the checkbox in column 0 of row 0
      // selects that plate's report and nothing else.
      Assert.Equal(1, Grade(c).Rows.Count);
      Grade(c)[0, 0].Value = true;
      Tela.Clicar("Exportar")(c);
    }

    /// <summary>
    /// Each test exports into a folder named after its own fresh plate. CreateDirectory returns the
    /// folder as it is when it already exists.
    /// </summary>
    static string Pasta(string placa) => Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), placa)).FullName;

    [Fact]
    public void PesquisaComErroNoFiltroNaoBusca()
    {
      // Fully qualified because the Relatorios namespace is not imported.
      Tela.Abrir(new ZenvaTro.OIC.CertificadosECV.Relatorios.FormRelatorioLaudoSISCSV(), c =>
      {
        // Tomorrow as the start date and a two-character plate are both invalid. Each control must
        // get an error text and the grid must stay empty.
        Tela.Campo<DateTimePicker>(c, "dtpInspecaoInicio").Value = System.DateTime.Today.AddDays(1);
        Pesquisar(c, "mskPlaca", "AB");
        Assert.NotEmpty(Tela.Campo<ErrorProvider>(c, "errorProvider1").GetError(Tela.Campo<Control>(c, "mskPlaca")));
        Assert.NotEmpty(Tela.Campo<ErrorProvider>(c, "errorProvider1").GetError(Tela.Campo<Control>(c, "dtpInspecaoInicio")));
        Assert.Equal(0, Grade(c).Rows.Count);
        c.Close();
      });
    }

    [Fact]
    public void PesquisaExportaECancelaLaudoSISCSV()
    {
      Dados.Registrar(false);
      string placa = Dados.NovaPlaca(), pasta = Pasta(placa);
      var vistoriador = new Usuario { Nome = placa, NumeroDENATRAN = 4321, CodBinarioBiometriaDedo = placa };
      vistoriador.Salvar();
      // The report comes from a new mobile inspection of the plate, signed by the inspector just
      // saved.
      var laudo = new InspecaoLaudo(new InspecaoMovelLaudo(InspecaoMovel.Inserir(placa, null, null).Codigo)) { Vistoriador = vistoriador };
      laudo.SalvarUGC();
      // The next fingerprint read matches that inspector.
      LeitorBiometrico.ProximaLeitura = placa;
      Tela.Abrir(new FormPainelECV(),
        p => Tela.Menu(p, "mnuConsultarLaudo"),
        c => Exportar(c, placa),
        Tela.Pasta(pasta),
        Tela.Responder("1 laudo(s) exportado(s)"),
        Tela.Clicar("Desativar"),
        m => { Tela.Campo<TextBox>(m, "txtObservacao").Text = "Placa errada"; Tela.Clicar("OK")(m); },
        Tela.Responder("1 laudo(s) cancelado(s)"),
        c => c.Close(),
        p => p.Close());
      // The exported file is named "LaudoSISCSV" plus the report number plus ".pdf".
      Assert.True(File.Exists(Path.Combine(pasta, "LaudoSISCSV" + laudo.NumeroLaudo + ".pdf")));
      Assert.Equal(LaudoRegistro.Cancelado, new RegistroSISCSV().ObterLaudo(laudo.NumeroLaudo).Situacao);
      // Exactly one local row for the plate must match "situacao = 1" after the cancellation.
      Assert.Equal(1L, PainelTests.Contar(placa, "situacao = 1"));
    }

    [Fact]
    public void PesquisaLaudoSCLVAnaliseMarcaModeloETaxa()
    {
      Dados.Registrar(true);
      // The chassi is built from the plate, so it is unique to this test. The same chassi is used
      // for the analysis, the fee and the fee search.
      string placa = Dados.NovaPlaca(), pasta = Pasta(placa), chassi = "9BW" + placa + "0000000", marcas = Path.Combine(Armazem.Pasta, "marcas.xml");
      var laudo = new DetranBA().EnviarLaudo(new LaudoRegistro { Placa = placa, CnpjEcv = Orgao.Instancia.CNPJ });
      var analise = ServicoAnaliseVistoria.ObterOuCriar(placa);
      ServicoAnaliseVistoria.EnviarPreLaudo(analise.Codigo, null, null, null, chassi, "MOTOR1", placa);
      // Fully qualified because StandIns.Registros, also imported, has a Taxa class of its own.
      var taxa = ZenvaTro.OIC.Negocio.Taxa.Gerar(chassi, new List<int> { 1 }, Orgao.Instancia.CNPJ);
      // The stand-in has no writer for the registry's brand/model patterns.
      if (!File.Exists(marcas))
        using (Stream arquivo = File.Create(marcas))
          new XmlSerializer(typeof(List<MarcaModelo>)).Serialize(arquivo, new List<MarcaModelo> { new MarcaModelo { Marca = "VW", Modelo = "GOL" } });
      Tela.Abrir(new FormPainelSCLV(),
        p => Tela.Menu(p, "mnuConsultarLaudo"),
        c => Exportar(c, placa),
        Tela.Pasta(pasta),
        Tela.Responder("1 laudo(s) exportado(s)"),
        c => c.Close(),
        p => Tela.Menu(p, "mnuConsultarAnalises"),
        c =>
        {
          Pesquisar(c, "mskPlaca", placa);
          Assert.StartsWith("Análise " + analise.Codigo, Tela.Campo<Label>(c, "lblAnalise").Text);
          Assert.Equal(1, Grade(c).Rows.Count);
          c.Close();
        },
        p => Tela.Menu(p, "mnuConsultarMarcaModelo"),
        c => { Tela.Clicar("Pesquisar")(c); Assert.Contains(Grade(c).Rows.Cast<DataGridViewRow>(), l => l.Cells[1].Value != null); c.Close(); },
        p => Tela.Menu(p, "mnuConsultarTaxas"),
        c => { Pesquisar(c, "txtChassi", chassi); Assert.Equal(taxa.Id, Grade(c)[0, 0].Value); c.Close(); },
        p => p.Close());
      // The exported PDF must match, byte for byte, the PDF the registry answered when the report
      // was sent.
      Assert.Equal(laudo.Pdf, File.ReadAllBytes(Path.Combine(pasta, "LaudoSCLV" + laudo.Numero + ".pdf")));
    }
  }
}
