using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using ZenvaTro.OIC.Controles.Dialogos;
using ZenvaTro.OIC.Negocio;

namespace ZenvaTro.OIC.Controles.Formularios
{
  /// <summary>
  /// Main window of a module: menus that the derived panel fills, and the lists of open movements,
  /// drafts saved locally and issued reports not yet printed, refreshed by timerInspecoesMoveis.
  /// </summary>
  public abstract partial class FormPainel : Form
  {
    protected FormPainel()
    {
      InitializeComponent();
      Tema.Instancia.Aplicar(this);
    }

    protected abstract string GrpNaoImpresso { get; }
    protected abstract string GrpSalvoLocalmente { get; }
    protected abstract string GrpInspecoesMoveis { get; }
    protected abstract string URLAjudaPainel { get; }

    /// <summary>Opens the report form for a chosen movement.</summary>
    protected abstract void CadastrarInspecaoMovel(InspecaoMovel mov);

    /// <summary>The "Importar fotos do APP" button; shown only by panels that override this.</summary>
    public virtual void ImportarFotosAPP()
    {
      Dialogo.MostraAlerta("A importação de fotos do APP não está disponível neste módulo.");
    }

    public bool OffLine
    {
      set { lblOffLine.Visible = value; }
    }

    /// <summary>Captions, accreditation date and first load of the lists; atualizarAutomaticamente starts the timer.</summary>
    protected void Inicializa(bool atualizarAutomaticamente)
    {
      grpInspecoesMoveis.Text = GrpInspecoesMoveis;
      grpSalvoLocalmente.Text = GrpSalvoLocalmente;
      grpNaoImpresso.Text = GrpNaoImpresso;
      DateTime? validade = Orgao.Instancia.DataValidade;
      lblCredenciadaAte.Text = validade.HasValue ? "Credenciada até " + validade.Value.ToString("dd/MM/yyyy") : string.Empty;
      btnImportarFotosAPP.Visible = GetType().GetMethod(nameof(ImportarFotosAPP)).DeclaringType != typeof(FormPainel);
      timerInspecoesMoveis_Tick(null, null);
      timerInspecoesMoveis.Enabled = atualizarAutomaticamente;
    }

    /// <summary>The movement chosen in the open or saved-locally list, or null after an alert.</summary>
    protected InspecaoMovel PegaInspecaoMovel()
    {
      var mov = (lstInspecoesMoveis.SelectedItem ?? lstSalvoLocalmente.SelectedItem) as InspecaoMovel;
      if (mov == null)
        Dialogo.MostraAlerta("Selecione um movimento.");
      return mov;
    }

    /// <summary>Refreshes the three lists; also called directly, with null arguments.</summary>
    protected void timerInspecoesMoveis_Tick(object sender, EventArgs e)
    {
      // Under Mono a timer's Tick runs outside the dispatch that hands errors to Application.ThreadException.
      try
      {
        Preenche(lstInspecoesMoveis, InspecaoMovel.BuscarAbertos());
        Preenche(lstSalvoLocalmente, InspecaoMovel.BuscarSalvosLocalmente());
        Preenche(lstNaoImpresso, InspecaoMovel.BuscarNaoImpressos());
      }
      catch (Exception ex)
      {
        Application.OnThreadException(ex);
      }
    }

    static void Preenche(ListBox lista, List<InspecaoMovel> movimentos)
    {
      // The chosen movement and the scroll position survive the refresh.
      int? selecionado = (lista.SelectedItem as InspecaoMovel)?.Codigo;
      int topo = lista.TopIndex;
      lista.BeginUpdate();
      lista.Items.Clear();
      lista.Items.AddRange(movimentos.ToArray());
      lista.SelectedItem = movimentos.FirstOrDefault(m => m.Codigo == selecionado);
      if (topo < lista.Items.Count)
        lista.TopIndex = topo;
      lista.EndUpdate();
    }

    void lista_Format(object sender, ListControlConvertEventArgs e)
    {
      var mov = (InspecaoMovel)e.ListItem;
      e.Value = mov.Identificacao + "   " + mov.DataHoraCadastro.ToString("dd/MM/yyyy HH:mm")
        + (string.IsNullOrEmpty(mov.NumeroLaudo) ? string.Empty : "   Laudo " + mov.NumeroLaudo);
    }

    void lista_DoubleClick(object sender, EventArgs e)
    {
      if (((ListBox)sender).SelectedItem is InspecaoMovel mov)
      {
        CadastrarInspecaoMovel(mov);
        timerInspecoesMoveis_Tick(null, null);
      }
    }

    void btnJaImpresso_Click(object sender, EventArgs e)
    {
      if (lstNaoImpresso.SelectedItem is InspecaoMovel mov)
      {
        mov.MarcarImpresso();
        timerInspecoesMoveis_Tick(null, null);
      }
      else
        Dialogo.MostraAlerta("Selecione uma vistoria não impressa.");
    }

    void btnImportarFotosAPP_Click(object sender, EventArgs e)
    {
      ImportarFotosAPP();
      timerInspecoesMoveis_Tick(null, null);
    }

    void lnkAjuda_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      Process.Start(URLAjudaPainel);
    }
  }
}
