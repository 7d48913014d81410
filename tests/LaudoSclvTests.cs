using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using StandIns.Dispositivos;
using StandIns.Registros;
using Xunit;
using ZenvaTro.OIC.CertificadosECV.Rotinas;
using ZenvaTro.OIC.Controles.Controles;
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Servicos.UGC;
using static ZenvaTro.OIC.Negocio.Enums.TipoCategoriaFoto;

namespace Tests
{
  public class LaudoSclvTests
  {
    static readonly Random Sorteio = new Random();

    // Bahia ECV registered, a movement with the photos the form requires, its vehicle in the DETRAN-BA base.
    static InspecaoMovel Receber(out string renavam)
    {
      Dados.Registrar(true);
      Orgao.Recarregar();
      // Ten random digits. The eleventh is a check digit: each digit times its weight, summed,
      // times 10, mod 11, mod 10. For d = "0000000001" the sum is 2, 20 % 11 is 9, 9 % 10 is 9,
      // giving "00000000019".
      string d = string.Concat(Enumerable.Range(0, 10).Select(i => Sorteio.Next(10)));
      int[] pesos = { 3, 2, 9, 8, 7, 6, 5, 4, 3, 2 };
      // The arithmetic binds tighter than +, so the check digit is appended to d as text.
      renavam = d + pesos.Select((p, i) => p * (d[i] - '0')).Sum() * 10 % 11 % 10;
      InspecaoMovel mov = InspecaoMovel.Inserir(Dados.NovaPlaca(), null, null);
      var laudo = new InspecaoMovelLaudo(mov.Codigo);
      foreach (var c in new[] { FotoChassi, FotoMotor, FotoCRLV, FotoHodometro, FotoPanoramica })
        laudo.AnexarFoto(c, new Bitmap(4, 4));
      // The chassi and engine are built from d, so later tests can rebuild them from the RENAVAM's
      // first ten digits.
      RegistroEstadual.SalvarVeiculo(new VeiculoRegistro { Renavam = renavam, Placa = mov.Placa, Chassi = "9BWZZZ377VT" + d.Substring(0, 6), Motor = "MT" + d,
        UF = "BA", MarcaCodigo = 2, MarcaNome = "VOLKSWAGEN", Tipo = "AUTOMÓVEL", Especie = "PASSAGEIRO", Carrocaria = "NÃO APLICÁVEL",
        Categoria = "PARTICULAR", Combustivel = "ÁLCOOL/GASOLINA", Cor = "PRATA", AnoFabricacao = 2015, AnoModelo = 2016 });
      return mov;
    }


    static T C<T>(Form f, string campo) => Tela.Campo<T>(f, campo);

    // As the SCLV panel opens a movement.
    static Form Laudo(InspecaoMovel mov) => new FormCadastrarLaudoSCLV(new InspecaoMovelLaudo(mov.Codigo));

    static void Aba(Form f, string aba) => C<TabControl>(f, "tabControl1").SelectedTab = C<TabPage>(f, aba);

    /// <summary>
    /// ValidateChildren with None runs the Validating handlers of every child, hidden or not, so
    /// the typed RENAVAM is taken before the query button is clicked.
    /// </summary>
    static void Bin(Form f, string renavam)
    {
      Aba(f, "tabVeiculo");
      C<MaskedTextBox>(f, "mskRenavam").Text = renavam;
      f.ValidateChildren(ValidationConstraints.None);
      Tela.Clicar("Nova consulta BIN")(f);
    }

    // The vehicle from the BIN, then the owner, services, chassi/engine and the checklist.
    static void Preencher(Form f, string renavam)
    {
      Bin(f, renavam);
      Aba(f, "tabProprietario");
      C<TextBox>(f, "txtProprietario").Text = "MARIA DA SILVA";
      C<MaskedTextBox>(f, "mskCPF").Text = "52998224725";
      C<MaskedTextBox>(f, "mskCEP").Text = "40010000";
      C<TextBox>(f, "txtEndereco").Text = "RUA CHILE";
      C<TextBox>(f, "txtNumeroEnderecoProprietarioAtual").Text = "10";
      C<TextBox>(f, "txtBairroProprietarioAtual").Text = "CENTRO";
      C<MaskedTextBox>(f, "mskTelefone").Text = "71999998888";
      C<TextBox>(f, "txtOS").Text = "77";
      f.ValidateChildren(ValidationConstraints.None);
      Aba(f, "tabServicos");
      // The second service is checked. The issuing test expects the registry's Serviços field to
      // start with "2 ".
      C<CheckedListBox>(f, "clbServico").SetItemChecked(1, true);
      C<ComboBox>(f, "cmbApontamentos").SelectedIndex = 0;
      f.ValidateChildren(ValidationConstraints.None);
      Aba(f, "tabFotos");
      C<RadioButton>(f, "rbtChassiOriginal").Checked = true;
      C<RadioButton>(f, "rbtMotorOriginal").Checked = true;
      C<TabControl>(f, "tabFotosControl").SelectedTab = C<TabPage>(f, "tabFotosCRVHodometro");
      C<NumericUpDownEx>(f, "nudQuilometragem").Value = 45000;
      Aba(f, "tabItensVistoria");
      // One condition, the first, is checked under each item of every group. The reopened form is
      // later expected to report nine marked conditions.
      foreach (TreeNode grupo in Tela.Campo<TreeView>(C<PlanilhaTeste>(f, "planilhaTeste1"), "arvore").Nodes)
        foreach (TreeNode item in grupo.Nodes)
          item.Nodes[0].Checked = true;
    }

    // The send button shows once the vehicle is validated (worker thread, then the alerts timer).
    static void Emitir(Form f, string dedo)
    {
      Button emitir = C<Button>(f, "btnCadastrar");
      Tela.Esperar(() => emitir.Visible);
      LeitorBiometrico.ProximaLeitura = dedo;
      emitir.PerformClick();
    }

    [Fact]
    public void EmiteLaudoPeloFormularioEEditaOLaudoEmitido()
    {
      InspecaoMovel mov = Receber(out string renavam);
      // The GUID makes the finger code unique to this run. The same value names the temp folder
      // the PDF is saved into.
      string dedo = "DEDO-" + Guid.NewGuid(), pasta = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), dedo)).FullName;
      new Usuario { Nome = "VISTORIADOR", NumeroDENATRAN = 4321, CodBinarioBiometriaDedo = dedo }.Salvar();
      Tela.Abrir(Laudo(mov),
        f => { Preencher(f, renavam); Aba(f, "tabVeiculo"); Tela.Clicar("Gerar/selecionar taxa")(f); },
        Tela.Clicar("Gerar nova taxa"),
        f => Emitir(f, dedo),
        Tela.Pasta(pasta),
        Tela.Responder("Erro na visualização"));
      // Only one report exists for this new plate today, so Single also checks that no second one
      // was issued.
      LaudoCabecalho emitido = InspecaoLaudoSCLV.Buscar(new NumeroPlaca(mov.Placa), DateTime.Today, DateTime.Today).Single();
      LaudoRegistro registro = WSEnvioUGC.ObterLaudo(emitido.Numero);
      Assert.Equal(new[] { "E", "MARIA DA SILVA", "52998224725", renavam, "MT" + renavam.Substring(0, 10), "4321" },
        new[] { registro.Situacao, registro.Proprietario, registro.CpfCnpj, registro.Renavam, registro.Motor, registro.CodigoVistoriador + "" });
      Assert.Contains(registro.Campos, c => c.Nome == "Serviços" && c.Valor.StartsWith("2 "));
      Assert.Contains(registro.Campos, c => c.Nome == "Taxa");
      byte[] pdf = File.ReadAllBytes(Path.Combine(pasta, "LaudoSCLV" + emitido.Numero + ".pdf"));
      // The file written to the chosen folder must be byte for byte the PDF stored for the
      // report's number and check digit.
      Assert.Equal(InspecaoLaudoSCLV.ObterLaudo(emitido.Numero, emitido.DigitoVerificador), pdf);
      Assert.Equal("%PDF", System.Text.Encoding.ASCII.GetString(pdf, 0, 4));

      // Opening by number and check digit edits the issued report. Issuing again is confirmed,
      // which marks the old registry record "C" and leaves a new one with status "E" and the new
      // owner.
      Tela.Abrir(new FormCadastrarLaudoSCLV(emitido.Numero, emitido.DigitoVerificador),
        f => { Aba(f, "tabProprietario"); C<TextBox>(f, "txtProprietario").Text = "JOAO SANTOS"; Emitir(f, dedo); },
        Tela.Responder("Existe vistoria emitida", "Yes"),
        Tela.Pasta(pasta),
        Tela.Responder("Erro na visualização"));
      Assert.Equal("C", WSEnvioUGC.ObterLaudo(emitido.Numero).Situacao);
      LaudoCabecalho novo = InspecaoLaudoSCLV.Buscar(new NumeroPlaca(mov.Placa), DateTime.Today, DateTime.Today).Single(l => l.Status == "E");
      Assert.Equal("JOAO SANTOS", WSEnvioUGC.ObterLaudo(novo.Numero).Proprietario);
    }

    [Fact]
    public void ConsultaBINPreencheOVeiculoETresMotoresDivergentesTravamOMotor()
    {
      InspecaoMovel mov = Receber(out string renavam);
      Tela.Abrir(Laudo(mov), f =>
      {
        Aba(f, "tabFotos");
        // The engine text differs from the registry's, and each BIN query leaves the field
        // enabled. After the third query the field is disabled, and the vehicle fields show the
        // registry values.
        MaskedTextBox motor = C<MaskedTextBox>(f, "mskMotor");
        motor.Text = "OUTRO";
        for (int i = 0; i < 3; i++)
        {
          Assert.True(motor.Enabled);
          Bin(f, renavam);
        }
        Assert.False(motor.Enabled);
        Assert.Equal(new[] { "VOLKSWAGEN", "AUTOMÓVEL", "PRATA", "9BWZZZ377VT" + renavam.Substring(0, 6) },
          new[] { C<Label>(f, "lblMarcaModelo").Text, C<ComboBox>(f, "cmbTipo").Text, C<ComboBox>(f, "cmbCor").Text, C<MaskedTextBox>(f, "mskChassi").Text });
        f.Close();
      });
    }

    [Fact]
    public void TaxaSoFicaPagaQuandoOPagamentoConfirma()
    {
      InspecaoMovel mov = Receber(out string renavam);
      Action<Form> pagar = Tela.Clicar("Pagar taxa"), sim = Tela.Responder("não poderá ser estornado", "Yes");
      Tela.Abrir(Laudo(mov),
        f => { Aba(f, "tabServicos"); C<CheckedListBox>(f, "clbServico").SetItemChecked(1, true); Bin(f, renavam); Tela.Clicar("Gerar/selecionar taxa")(f); },
        Tela.Clicar("Gerar nova taxa"),
        pagar, sim,
        // Answered unpaid: paying is offered again.
        f => { Pagamento.MarcarPaga(int.Parse(C<TextBox>(f, "txtTaxas").Text)); pagar(f); }, sim,
        Tela.Responder("confirmado"),
        pagar, Tela.Responder("já paga"),
        f => f.Close());
    }

    [Fact]
    public void SalvoLocalmenteReabreComOsDados()
    {
      InspecaoMovel mov = Receber(out string renavam);
      Tela.Abrir(Laudo(mov), f => { Preencher(f, renavam); Tela.Clicar("Salvar localmente")(f); }, Tela.Responder("salvo localmente"));
      Tela.Abrir(Laudo(mov), f =>
      {
        Assert.Equal(new[] { "MARIA DA SILVA", "52998224725", renavam, "VOLKSWAGEN" }, new[] { C<TextBox>(f, "txtProprietario").Text,
          C<MaskedTextBox>(f, "mskCPF").Text, C<MaskedTextBox>(f, "mskRenavam").Text, C<Label>(f, "lblMarcaModelo").Text });
        Assert.True(C<CheckedListBox>(f, "clbServico").GetItemChecked(1));
        Assert.Equal(9, C<PlanilhaTeste>(f, "planilhaTeste1").CondicoesMarcadas.Count);
        f.Close();
      });
    }

    // Every item passed with a chassi showing tampering: the failing condition is asked for on the first try.
    [Fact]
    public void ChassiAdulteradoPedeACondicaoDeReprovacao()
    {
      InspecaoMovel mov = Receber(out string renavam);
      Tela.Abrir(Laudo(mov),
        f =>
        {
          Preencher(f, renavam);
          // Marking tampering after every item has passed makes saving fail validation. The error
          // is then found on the chassi origin panel.
          C<RadioButton>(f, "rbtChassiVestigioAdulteracao").Checked = true;
          Tela.Clicar("Salvar localmente")(f);
        },
        Tela.Responder("Verifique o preenchimento"),
        f =>
        {
          Assert.Equal("Marque a condição de reprovação correspondente", C<ErrorProvider>(f, "errorProvider1").GetError(C<Control>(f, "pnlOrigemChassi")));
          f.Close();
        });
    }

    // The preview is written and shown; when it can't be written, the user is told.
    [Fact]
    public void PreviaMostraOLaudoOuAvisaQueFalhou()
    {
      InspecaoMovel mov = Receber(out string renavam);
      // Under Mono the common program files folder is "": the preview goes under the working folder.
      string previa = Path.GetFullPath(Path.Combine("zenvatro", "sclv_index.html"));
      // An older preview is removed first, so the content check reads a file written by this run.
      if (File.Exists(previa))
        File.Delete(previa);
      try
      {
        Tela.Abrir(Laudo(mov),
          f =>
          {
            Preencher(f, renavam);
            Aba(f, "tbpVisualizacao");
            // Selecting the preview tab writes the file. A folder is then put at the same path so
            // the next write fails, and leaving and reselecting the tab triggers that write.
            Assert.Contains("MARIA DA SILVA", File.ReadAllText(previa));
            File.Delete(previa);
            Directory.CreateDirectory(previa);
            Aba(f, "tabVeiculo");
            Aba(f, "tbpVisualizacao");
          },
          Tela.Responder("Não foi possível gerar a visualização"),
          f => f.Close());
      }
      finally
      {
        Directory.Delete(previa);
      }
    }
  }
}
