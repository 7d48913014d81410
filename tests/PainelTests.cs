using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Npgsql;
using StandIns.Registros;
using Xunit;
using ZenvaTro.OIC.CertificadosECV;
using ZenvaTro.OIC.CertificadosECV.Rotinas;
using ZenvaTro.OIC.Dados;
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Negocio.Enums;
using ZenvaTro.OIC.Uteis;
using ZenvaTro.OIC.Uteis.exception;

namespace Tests
{
  public class PainelTests
  {
    // Chooses the file in the open-file dialog.
    public static Action<Form> Arquivo(string caminho) => f =>
    {
      // The file-name box is taken to be the first control whose exact type is ComboBox and whose
      // style is DropDown. Subclasses and drop-down lists are skipped.
      Tela.Todos<ComboBox>(f).First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = caminho;
      Tela.Clicar("Open")(f);
    };

    // Picks the movement and confirms.
    static Action<Form> Escolher(InspecaoMovel mov) => d =>
    {
      // Items carry their movement in Tag. The item is both checked and selected before
      // confirming.
      ListViewItem item = Tela.Campo<ListView>(d, "lstMovimentos").Items.Cast<ListViewItem>().First(i => ((InspecaoMovel)i.Tag).Codigo == mov.Codigo);
      item.Checked = item.Selected = true;
      Tela.Campo<Button>(d, "btnConfirmar").PerformClick();
    };

    /// <summary>
    /// The condition is pasted into the SQL, and only the plate is a parameter. PostgreSQL's COUNT
    /// returns bigint, hence the cast to long.
    /// </summary>
    internal static long Contar(string placa, string condicao) =>
      (long)Banco.Escalar("SELECT COUNT(*) FROM inspecaomovel WHERE placa = @p AND " + condicao, "@p", placa);

    [Fact]
    public void RecepcaoCriaMovimentoQueOPainelLista()
    {
      string placa = Dados.NovaPlaca();
      Tela.Abrir(new FormPainelECV(),
        p => Tela.Menu(p, "mnuRecepcionarVeiculo"),
        r => { Tela.Campo<TextBox>(r, "txtPlaca").Text = placa; Tela.Clicar("Confirmar")(r); },
        p =>
        {
          // What the panel's timer does.
          Tela.Chamar(p, "timerInspecoesMoveis_Tick", null, null);
          Assert.Contains(Tela.Campo<ListBox>(p, "lstInspecoesMoveis").Items.Cast<InspecaoMovel>(), m => m.Placa == placa);
          p.Close();
        });
    }

    [Fact]
    public void ConexaoEncerradaNaAtualizacaoVaiAoTratadorDoPrograma()
    {
      Exception recebido = null;
      ThreadExceptionEventHandler tratador = (s, e) => recebido = e.Exception;
      Application.ThreadException += tratador;
      try
      {
        using (var painel = new FormPainelECV())
        using (var conexao = new NpgsqlConnection(Banco.StringConexao + ";Pooling=false"))
        {
          // This query leaves a pooled session for the ending step to terminate.
          InspecaoMovel.BuscarAbertos();
          // What a database restart does to the program's pooled sessions.
          conexao.Open();
          new NpgsqlCommand("SELECT pg_terminate_backend(pid) FROM pg_stat_activity WHERE datname = current_database() AND pid <> pg_backend_pid()", conexao).ExecuteNonQuery();
          Tela.Chamar(painel, "timerInspecoesMoveis_Tick", null, null);
        }
      }
      finally
      {
        Application.ThreadException -= tratador;
        // The other ended sessions are not left to the tests that follow.
        NpgsqlConnection.ClearAllPools();
      }
      // The timer's failure reaches Application.ThreadException as a PostgresException with
      // SQLSTATE 57P01, the code for a session ended by an administrator command.
      Assert.Equal("57P01", Assert.IsType<PostgresException>(recebido).SqlState);
    }

    [Fact]
    public void ExcluiRecuperaDuplicaEAnexaMovimentos()
    {
      Dados.Registrar(false);
      InspecaoMovel mov = InspecaoMovel.Inserir(Dados.NovaPlaca(), null, null), emitido = InspecaoMovel.Inserir(Dados.NovaPlaca(), null, null);
      // The second movement is given situacao 3 in the database, so the duplicate menu has it to
      // offer.
      Banco.Executar("UPDATE inspecaomovel SET situacao = 3 WHERE codigo = @c", "@c", emitido.Codigo);
      string placa = Dados.NovaPlaca(), foto = Path.Combine(Path.GetTempPath(), placa + ".jpg");
      new Bitmap(20, 20).Save(foto);
      Tela.Abrir(new FormPainelECV(),
        p => Tela.Menu(p, "mnuExcluirMovimentos"),
        Escolher(mov),
        Tela.Responder("excluir", "Yes"),
        Tela.Responder("excluído"),
        p => Tela.Menu(p, "mnuRecuperarMovimentos"),
        Escolher(mov),
        laudo => { Assert.IsType<FormCadastrarLaudo>(laudo); laudo.Close(); },
        p => Tela.Menu(p, "mnuDuplicarMovimentos"),
        Escolher(emitido),
        Tela.Responder("duplicado"),
        p => Tela.Menu(p, "mnuAnexarMovimentos"),
        a => { Tela.Campo<TextBox>(a, "txtPlaca").Text = placa; Tela.Clicar("Escolher fotos...")(a); },
        Arquivo(foto),
        Tela.Clicar("Anexar"),
        Tela.Responder("anexado"),
        p =>
        {
          var lista = Tela.Campo<ListBox>(p, "lstInspecoesMoveis");
          lista.SelectedItem = lista.Items.Cast<InspecaoMovel>().Single(m => m.Placa == placa);
          Tela.Chamar(lista, "OnDoubleClick", EventArgs.Empty);
        },
        Tela.Responder("Somente movimentos capturados"),
        p => p.Close());
      // Recovery puts the excluded movement back to Digitando. Duplication leaves one row with
      // situacao 0 for the other plate. Attaching stores one row flagged anexado.
      Assert.Equal(SituacaoInspecaoMovel.Digitando, new InspecaoMovelLaudo(mov.Codigo).Situacao);
      Assert.Equal(1L, Contar(emitido.Placa, "situacao = 0"));
      Assert.Equal(1L, Contar(placa, "anexado"));
    }

    [Fact]
    public void InsereLoteEImportaFotosDoApp()
    {
      Dados.Registrar(true);
      string[] placas = { Dados.NovaPlaca(), Dados.NovaPlaca() };
      // The app inspection carries a single rear photo. Importing it must create a movement linked
      // to the app record through CodigoInspecaoMovelOriginal.
      var app = new DetranBA().IncluirInspecaoApp(new InspecaoApp { Placa = placas[0],
        Fotos = { new FotoApp { CodCategoriaFoto = (int)TipoCategoriaFoto.FotoTraseira, Foto = Imagem.ImageToBytes(new Bitmap(20, 20)) } } });
      Tela.Abrir(new FormPainelSCLV(),
        p => Tela.Menu(p, "mnuInserirLoteMovimentos"),
        l => { Tela.Campo<TextBox>(l, "txtPlacas").Lines = placas; Tela.Clicar("Inserir")(l); },
        Tela.Responder("2 movimento(s) inserido(s)"),
        Tela.Clicar("Importar fotos do APP"),
        r =>
        {
          Tela.Campo<ListView>(r, "lstInspecoes").Items.Cast<ListViewItem>().First(i => ((InspecaoApp)i.Tag).Codigo == app.Codigo).Selected = true;
          Tela.Clicar("Importar fotos")(r);
        },
        laudo => { Assert.IsType<FormCadastrarLaudoSCLV>(laudo); laudo.Close(); },
        p => p.Close());
      // Each batch plate has one row flagged insercaoemlote. The import adds a separate, unflagged
      // row for the first plate.
      Assert.All(placas, placa => Assert.Equal(1L, Contar(placa, "insercaoemlote")));
      var mov = new InspecaoMovelLaudo((int)Banco.Escalar("SELECT codigo FROM inspecaomovel WHERE placa = @p AND NOT insercaoemlote", "@p", placas[0]));
      Assert.Equal(app.Codigo, mov.CodigoInspecaoMovelOriginal);
      Assert.Single(mov.Fotos, f => f.CodCategoriaFoto == (int)TipoCategoriaFoto.FotoTraseira);
    }

    [Fact]
    public void TrataErroAlertaNegocioERegistraDesconhecido()
    {
      // A fresh plate string serves as a unique message, so the right dialog and log line can be
      // identified.
      string marca = Dados.NovaPlaca(), log = LogClass.Arquivo;
      long tamanho() => File.Exists(log) ? new FileInfo(log).Length : 0;
      long antes = tamanho();
      Programa.TestarBD();
      Tela.Abrir(new Form(),
        f => Program.TrataErro(new NegocioException(marca), true),
        Tela.Responder(marca),
        f => { Assert.Equal(antes, tamanho()); Program.TrataErro(new InvalidOperationException(marca), true); },
        Tela.Responder("erro inesperado"),
        f => f.Close());
      Assert.Contains("InvalidOperationException: " + marca, File.ReadAllText(log));
    }
  }
}
