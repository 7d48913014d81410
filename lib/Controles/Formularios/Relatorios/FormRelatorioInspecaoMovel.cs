using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using StandIns.Registros;
using ZenvaTro.OIC.Servicos.UGC;
using ZenvaTro.OIC.Controles.Dialogos;
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Negocio.Enums;
using ZenvaTro.OIC.Uteis;

namespace ZenvaTro.OIC.Controles.Formularios.Relatorios
{
  /// <summary>
  /// Lists the inspections captured by the DETRAN-BA phone app and imports the chosen one's photos
  /// into the movement (a new movement when its Codigo is 0).
  /// </summary>
  public partial class FormRelatorioInspecaoMovel : FormPadrao
  {
    readonly InspecaoMovel _movimento;
    readonly int _codTipoInspecaoMovel;

    /// <summary>The movement that received the photos; Codigo 0 when nothing was imported.</summary>
    public InspecaoMovel Movimento { get; private set; } = new InspecaoMovel();

    /// <summary>somenteDoVeiculo: list only the movement's vehicle (plate/chassi), not a typed one.</summary>
    public FormRelatorioInspecaoMovel(InspecaoMovel mov, bool somenteDoVeiculo) : this(mov, 0, somenteDoVeiculo)
    {
    }

    /// <summary>Called from the report form: codTipoInspecaoMovel (when above 0) lists only app inspections of that type.</summary>
    public FormRelatorioInspecaoMovel(InspecaoMovelLaudo mov, int codTipoInspecaoMovel, bool somenteDoVeiculo) : this((InspecaoMovel)mov, codTipoInspecaoMovel, somenteDoVeiculo)
    {
    }

    FormRelatorioInspecaoMovel(InspecaoMovel mov, int codTipoInspecaoMovel, bool somenteDoVeiculo)
    {
      InitializeComponent();
      _movimento = mov;
      _codTipoInspecaoMovel = codTipoInspecaoMovel;
      txtPlaca.Text = mov.Placa;
      txtChassi.Text = mov.Chassi;
      txtPlaca.ReadOnly = txtChassi.ReadOnly = somenteDoVeiculo;
      btnPesquisar.Visible = !somenteDoVeiculo;
    }

    protected override void OnLoad(EventArgs e)
    {
      base.OnLoad(e);
      Pesquisar();
    }

    void Pesquisar()
    {
      ExecutaMetodo("Pesquisando", () =>
      {
        List<InspecaoApp> inspecoes = WSEnvioUGC.ListarInspecoesApp(txtPlaca.Text.Trim(), txtChassi.Text.Trim())
          .Where(i => _codTipoInspecaoMovel <= 0 || i.CodTipoInspecaoMovel == _codTipoInspecaoMovel).ToList();
        lstInspecoes.Items.Clear();
        foreach (InspecaoApp i in inspecoes.OrderByDescending(i => i.Data))
          lstInspecoes.Items.Add(new ListViewItem(new[] { i.Codigo.ToString(), i.Placa, i.Chassi, i.CodTipoInspecaoMovel.ToString(), i.Data.ToString("dd/MM/yyyy HH:mm"), i.Fotos.Count.ToString() }) { Tag = i });
        lstInspecoes.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
      });
    }

    void Importar(InspecaoApp inspecao)
    {
      int codigo = _movimento.Codigo != 0 ? _movimento.Codigo : InspecaoMovel.Inserir(inspecao.Placa, inspecao.Chassi, null).Codigo;
      // The report form passes the movement it shows, so the photos must land in that instance.
      InspecaoMovelLaudo destino = _movimento.Codigo != 0 && _movimento is InspecaoMovelLaudo laudo ? laudo : new InspecaoMovelLaudo(codigo);
      foreach (FotoApp foto in inspecao.Fotos)
        destino.AnexarFoto((TipoCategoriaFoto)foto.CodCategoriaFoto, Imagem.BytesToImage(foto.Foto));
      destino.CodigoInspecaoMovelOriginal = inspecao.Codigo;
      destino.CodTipoInspecaoMovel = inspecao.CodTipoInspecaoMovel;
      destino.Salvar();
      Movimento = destino;
    }

    void btnPesquisar_Click(object sender, EventArgs e)
    {
      Pesquisar();
    }

    void btnImportar_Click(object sender, EventArgs e)
    {
      if (lstInspecoes.SelectedItems.Count == 0)
      {
        Dialogo.MostraAlerta("Selecione uma inspeção.");
        return;
      }
      var inspecao = (InspecaoApp)lstInspecoes.SelectedItems[0].Tag;
      ExecutaMetodo("Importando as fotos", () =>
      {
        Importar(inspecao);
        DialogResult = DialogResult.OK;
      });
    }
  }
}
