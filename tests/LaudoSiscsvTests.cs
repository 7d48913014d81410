using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using StandIns.Analise;
using StandIns.Portal;
using StandIns.Registros;
using Xunit;
using ZenvaTro.OIC.CertificadosECV;
using ZenvaTro.OIC.CertificadosECV.Rotinas;
using ZenvaTro.OIC.Controles.Controles;
using ZenvaTro.OIC.Controles.Formularios.Consultas;
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Negocio.Enums;

namespace Tests
{
  public class LaudoSiscsvTests
  {
    static readonly Random Sorteio = new Random();

    // The ECV serving Salvador, a vehicle in the registry and its movement with every photo the send asks for.
    static InspecaoMovel Receber(out string renavam, out string chassi)
    {
      Dados.Registrar(false);
      // Orgao.Instancia is read after Registrar has saved the órgão. The municipality list change
      // is saved back so the form sees it.
      Orgao orgao = Orgao.Instancia;
      orgao.Municipios.Add(Municipio.Buscar(2927408));
      orgao.Salvar();
      // Random.Next() is below 2147483647, so D10 always yields exactly ten digits.
      string placa = Dados.NovaPlaca(), d = Sorteio.Next().ToString("D10");
      int soma = 0;
      for (int i = 0; i < 10; i++)
        soma += (d[i] - '0') * ("3298765432"[i] - '0');
      // Same check digit as the SCLV tests: weights 3298765432, sum × 10 mod 11 mod 10.
      renavam = d + soma * 10 % 11 % 10;
      // 11 fixed characters plus d's last six make a 17-character chassi. Veiculo later takes the
      // engine from that same suffix.
      chassi = "9BWZZZ377VT" + d.Substring(4);
      RegistroEstadual.SalvarVeiculo(new VeiculoRegistro { Renavam = renavam, Placa = placa, Chassi = chassi, Motor = "M" + d, MarcaCodigo = 2,
        Tipo = "AUTOMÓVEL", Especie = "PASSAGEIRO", Carrocaria = "NÃO APLICÁVEL", Categoria = "PARTICULAR", Combustivel = "GASOLINA", Cor = "PRATA",
        AnoFabricacao = 2015, AnoModelo = 2016 });
      InspecaoMovel mov = InspecaoMovel.Inserir(placa, null, null);
      var laudo = new InspecaoMovelLaudo(mov.Codigo);
      foreach (TipoCategoriaFoto foto in new[] { TipoCategoriaFoto.FotoChassi, TipoCategoriaFoto.FotoMotor, TipoCategoriaFoto.FotoCRLV,
        TipoCategoriaFoto.FotoExtra, TipoCategoriaFoto.FotoHodometro, TipoCategoriaFoto.FotoLacrePlaca })
        laudo.AnexarFoto(foto, new Bitmap(40, 30));
      return mov;
    }

    /// <summary>
    /// Shorthand for finding a named field or control on the form.
    /// </summary>
    static T C<T>(Form f, string campo) => Tela.Campo<T>(f, campo);

    static void Aba(Form f, string aba)
    {
      C<TabControl>(f, "tabControl1").SelectedTab = C<TabPage>(f, aba);
    }

    // The owner's tab as a user types it: name, CPF, CEP, address, destination outside the ECV's area, OS.
    static void Proprietario(Form f, string nome)
    {
      Aba(f, "tabProprietario");
      C<TextBox>(f, "txtProprietario").Text = nome;
      C<MaskedTextBox>(f, "mskCPF").Text = "52998224725";
      C<MaskedTextBox>(f, "mskCEP").Text = "40020000";
      C<TextBox>(f, "txtEndereco").Text = "Rua Chile, 10";
      // Destination state and city are chosen by value, SP and Campinas. The issued PDF must then
      // show "Destino: Campinas/SP".
      C<ComboBox>(f, "cmbUFDestino").SelectedValue = "SP";
      C<ComboBox>(f, "cmbMunicipioDestino").SelectedValue = "Campinas";
      C<TextBox>(f, "txtOS").Text = "123";
      f.ValidateChildren(ValidationConstraints.None);
    }

    // Vehicle from the BIN, chassi and engine typed, origins, extra photo's text, mileage and one passing condition per item.
    static void Veiculo(Form f, string renavam, string chassi)
    {
      Aba(f, "tabVeiculo");
      C<MaskedTextBox>(f, "mskRenavam").Text = renavam;
      f.ValidateChildren(ValidationConstraints.None);
      // The query button label differs from the SCLV form's "Nova consulta BIN".
      Tela.Clicar("Consultar BIN")(f);
      Aba(f, "tabChassiMotor");
      C<MaskedTextBox>(f, "mskChassi").Text = chassi;
      C<MaskedTextBox>(f, "mskMotor").Text = "M" + chassi.Substring(11);
      C<RadioButton>(f, "rbtChassiOriginal").Checked = C<RadioButton>(f, "rbtMotorOriginal").Checked = true;
      Aba(f, "tabFotosExtras");
      C<TextBox>(f, "txtDescricaoFotoExtra").Text = "Lateral";
      C<NumericUpDownEx>(f, "nudQuilometragem").Valor = 52000;
      Aba(f, "tabItensVistoria");
      f.ValidateChildren(ValidationConstraints.None);
      var planilha = C<PlanilhaTeste>(f, "planilhaTeste1");
      // The sheet is filled directly. For each item of every group for this vehicle type, the
      // first condition with an Aprovado result is chosen. First throws if an item has none.
      planilha.CondicoesMarcadas = GrupoVistoria.BuscarTodosTipoVeiculo(planilha.TipoDeVeiculo, 1).SelectMany(g => g.Itens)
        .Select(i => i.Condicoes.First(c => c.Resultado == CondicaoVistoria.EnResultado.Aprovado)).ToList();
    }

    [Fact]
    public void EmiteLaudoPeloPainelDepoisDeSalvarLocalmente()
    {
      InspecaoMovel mov = Receber(out string renavam, out string chassi);
      string nome = "DONO " + mov.Placa, pasta = Path.Combine(Path.GetTempPath(), "laudos" + mov.Codigo);
      Directory.CreateDirectory(pasta);
      var vistoriador = new Usuario { Nome = "Vistoriador " + mov.Placa, NumeroDENATRAN = 4321, CodBinarioBiometriaDedo = "dedo-" + mov.Placa };
      vistoriador.Salvar();
      // Set once, the reading is used when Cadastrar is clicked after the report is reopened from
      // the saved-locally list.
      StandIns.Dispositivos.LeitorBiometrico.ProximaLeitura = vistoriador.CodBinarioBiometriaDedo;
      // Refreshes the panel lists as the timer would, selects this movement in the named list, and
      // opens the report from the menu. The same routine serves the open-movements list and the
      // saved-locally list.
      Action<Form> abrir(string lista) => p =>
      {
        Tela.Chamar(p, "timerInspecoesMoveis_Tick", null, null);
        C<ListBox>(p, lista).SelectedItem = C<ListBox>(p, lista).Items.Cast<InspecaoMovel>().Single(m => m.Codigo == mov.Codigo);
        Tela.Menu(p, "mnuEmitirLaudo");
      };
      Tela.Abrir(new FormPainelECV(), abrir("lstInspecoesMoveis"),
        f =>
        {
          Proprietario(f, nome);
          Veiculo(f, renavam, chassi);
          Tela.Clicar("Salvar localmente")(f);
        },
        Tela.Responder("salvo localmente"),
        abrir("lstSalvoLocalmente"),
        f =>
        {
          Assert.Equal(nome, C<TextBox>(f, "txtProprietario").Text);
          Assert.Equal(chassi, C<MaskedTextBox>(f, "mskChassi").Text);
          var cadastrar = Tela.Botao(f, "Cadastrar");
          Tela.Esperar(() => cadastrar.Visible);
          cadastrar.PerformClick();
        },
        Tela.Pasta(pasta),
        Tela.Responder("Erro na visualização"),
        p => p.Close());

      LaudoCabecalho laudo = InspecaoLaudo.Buscar(new NumeroPlaca(mov.Placa), DateTime.Today, DateTime.Today).Single();
      byte[] pdf = InspecaoLaudo.ObterLaudo(laudo.Numero, laudo.DigitoVerificador);
      // Code page 1252 maps each byte to one character, so the accented labels in the expected
      // strings can be matched in the PDF text.
      string texto = Encoding.GetEncoding(1252).GetString(pdf);
      Assert.StartsWith("%PDF", texto);
      foreach (string dado in new[] { "Proprietário: " + nome, "CPF/CNPJ: 52998224725", "CEP: 40020000", "Destino: Campinas/SP",
        "Chassi: " + chassi, "Motor: M" + chassi.Substring(11), "RENAVAM: " + renavam, "Tipo: AUTOMÓVEL", "Quilometragem: 52000", "Vistoriador: 4321" })
        Assert.Contains(dado, texto);
      // The copy in the chosen folder must match the stored PDF, and the folder is then removed
      // with its contents.
      Assert.Equal(pdf, File.ReadAllBytes(Path.Combine(pasta, "LaudoSISCSV" + laudo.Numero + ".pdf")));
      Directory.Delete(pasta, true);
    }

    [Fact]
    public void ClienteECEPConsultadosVaoParaOLaudo()
    {
      InspecaoMovel mov = Receber(out _, out _);
      // A CEP unique to the movement: "4" plus the code padded to seven digits, so code 123 gives
      // "40000123".
      string nome = "CLIENTE " + mov.Placa, cep = "4" + mov.Codigo.ToString("D7");
      new Cliente { Nome = nome, CNPJ = "11222333000181", Municipio = Municipio.Buscar(2927408) }.Salvar();
      // The address row is inserted directly, so the CEP search has one match to offer.
      ZenvaTro.OIC.Dados.Banco.Executar("INSERT INTO logradouro (cep, endereco, bairro, codmunicipio) VALUES (@cep, 'Rua da Consulta', 'Centro', 2927408)", "@cep", cep);
      Tela.Abrir(new FormCadastrarLaudo(new InspecaoMovelLaudo(mov.Codigo)),
        f =>
        {
          Aba(f, "tabProprietario");
          C<TextBox>(f, "txtProprietario").Text = nome;
          C<Button>(f, "btnBuscarProprietario").PerformClick();
        },
        Tela.Clicar("Selecionar"),
        f =>
        {
          C<MaskedTextBox>(f, "mskCEP").Text = cep;
          C<Button>(f, "btnCep").PerformClick();
        },
        Tela.Clicar("OK"),
        f =>
        {
          // The form's private _inspecao object is read to check that the chosen client and the
          // CEP lookup reached the report itself, not only the text boxes.
          var laudo = C<InspecaoLaudo>(f, "_inspecao");
          Assert.Equal(new[] { nome, "11222333000181", cep, "Rua da Consulta" }, new[] { laudo.Proprietario, laudo.CNPJ, laudo.CEP, laudo.Endereco });
          f.Close();
        });
    }

    /// <summary>
    /// Each row starts from a valid form, breaks one control, and names the control that must carry
    /// the error. In the first row, a CNPJ typed beside the CPF is refused. The second clears the
    /// CPF. The third changes the CPF's last digit. The fourth gives a seven-digit CEP.
    /// </summary>
    [Theory]
    [InlineData("mskCNPJ", "11222333000181", "mskCNPJ", "Digite obrigatoriamente o CPF ou o CNPJ!")]
    [InlineData("mskCPF", "", "mskCNPJ", "Digite obrigatoriamente o CPF ou o CNPJ!")]
    [InlineData("mskCPF", "52998224724", "mskCPF", "Digite um CPF válido.")]
    [InlineData("mskCEP", "4002000", "mskCEP", "Digite um CEP com 8 dígitos.")]
    [InlineData("dtpVencimento", "-1", "dtpVencimento", "A data de validade não pode ser inferior a data/hora da vistoria.")]
    [InlineData("planilhaTeste1", "1", "planilhaTeste1", "Marque no mínimo uma condição para cada item de vistoria")]
    [InlineData("rbtChassiVestigioAdulteracao", "", "pnlOrigemChassi", "Marque a condição de reprovação correspondente")]
    public void RegrasDoFormulario(string campo, string valor, string campoComErro, string erro)
    {
      InspecaoMovel mov = Receber(out string renavam, out string chassi);
      Tela.Abrir(new FormCadastrarLaudo(new InspecaoMovelLaudo(mov.Codigo)),
        f =>
        {
          Veiculo(f, renavam, chassi);
          Proprietario(f, "DONO");
          object controle = C<object>(f, campo);
          // The value is applied by control type. For a date, a number of days from today, so -1
          // is yesterday. For the sheet, how many marked conditions to keep. A radio button is
          // just checked. Any other control takes the text.
          if (controle is DateTimePicker data)
            data.Value = DateTime.Today.AddDays(int.Parse(valor));
          else if (controle is PlanilhaTeste planilha)
            planilha.CondicoesMarcadas = planilha.CondicoesMarcadas.Take(int.Parse(valor)).ToList();
          else if (controle is RadioButton opcao)
            opcao.Checked = true;
          else
            ((Control)controle).Text = valor;
          f.ValidateChildren(ValidationConstraints.None);
          Tela.Clicar("Salvar localmente")(f);
        },
        Tela.Responder("Verifique o preenchimento"),
        f =>
        {
          Assert.Equal(erro, C<ErrorProvider>(f, "errorProvider1").GetError(C<Control>(f, campoComErro)));
          f.Close();
        });
    }

    [Fact]
    public void EcvSemMunicipioAbreOLaudo()
    {
      InspecaoMovel mov = Receber(out _, out _);
      // A null municipality must still let the form open, with no destination city selected.
      Orgao.Instancia.Municipio = null;
      Orgao.Instancia.Salvar();
      Tela.Abrir(new FormCadastrarLaudo(new InspecaoMovelLaudo(mov.Codigo)), f =>
      {
        Assert.Null(C<ComboBox>(f, "cmbMunicipioDestino").SelectedItem);
        f.Close();
      });
    }

    // A vehicle with a restriction at the registry, then the plate corrected to one without: validated again, sending offered.
    [Fact]
    public void CorrecaoDaPlacaValidaOVeiculoDeNovo()
    {
      // This movement only supplies a plate with no restriction, used as the correction.
      InspecaoMovel limpo = Receber(out _, out _);
      string restrita = Dados.NovaPlaca(), d = Sorteio.Next().ToString("D10");
      RegistroEstadual.SalvarVeiculo(new VeiculoRegistro { Renavam = "0" + d, Placa = restrita, Chassi = "9BWZZZ377VT" + d.Substring(4), Restricao = "Restrição judicial" });
      InspecaoMovel mov = InspecaoMovel.Inserir(restrita, null, null);
      Tela.Abrir(new FormCadastrarLaudo(new InspecaoMovelLaudo(mov.Codigo)),
        f =>
        {
          Tela.Esperar(() => C<Label>(f, "lblValidacaoVeiculo").Text.Contains("Restrição judicial"));
          Assert.False(C<Button>(f, "btnCadastrar").Visible);
          Aba(f, "tabVeiculo");
          C<Button>(f, "btnCorrigirPlaca").PerformClick();
        },
        f =>
        {
          // The plate-correction dialog is expected to hold exactly one text box.
          Tela.Todos<TextBox>(f).Single().Text = limpo.Placa;
          Tela.Clicar("OK")(f);
        },
        Tela.Responder("Não há inspeção anterior"),
        f =>
        {
          Tela.Esperar(() => C<Button>(f, "btnCadastrar").Visible);
          // After the corrected plate is validated again, the label reads "Veículo validado" and
          // the send button shows.
          Assert.Equal("Veículo validado", C<Label>(f, "lblValidacaoVeiculo").Text);
          f.Close();
        });
    }

    // The analysis service down when the form connects: analysing offers the service's information, not a chat.
    [Fact]
    public void AnaliseForaDoArNaoAbreOChat()
    {
      InspecaoMovel mov = Receber(out _, out _);
      string regra = Path.Combine("dados-standins", "regra.xml");
      using (FileStream arquivo = File.Create(regra))
        new System.Xml.Serialization.XmlSerializer(typeof(RegraServico)).Serialize(arquivo, new RegraServico());
      Portal.DefinirModulos(true, false);
      ServicoAnaliseVistoria.DefinirDisponivel(false);
      try
      {
        Tela.Abrir(new FormCadastrarLaudo(new InspecaoMovelLaudo(mov.Codigo)),
          f =>
          {
            // The disabled timer shows the form's attempt to reach the analysis service has ended,
            // so the click meets the unavailable state.
            Tela.Esperar(() => !C<Timer>(f, "timerAnalise").Enabled);
            C<Button>(f, "btnAnalisar").PerformClick();
          },
          f =>
          {
            Assert.IsType<FormOcchio>(f);
            f.Close();
          },
          f => f.Close());
      }
      finally
      {
        ServicoAnaliseVistoria.DefinirDisponivel(true);
        Portal.DefinirModulos(false, false);
        File.Delete(regra);
      }
    }
  }
}
