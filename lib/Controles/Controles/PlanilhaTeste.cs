/*
 * Builds a three-level checkbox tree of groups, items and conditions for a vehicle type and
 * inspection type. Only condition nodes can be checked, and at most one per item. Each item is
 * coloured by the result of its checked condition. Both property setters go through Atualiza,
 * which stores the pair and rebuilds the tree only when the vehicle type's Codigo or the
 * inspection type changed. CondicoesMarcadas reads and writes checks through NosCondicoes, which
 * yields just the third level, where every node's Tag holds its CondicaoVistoria.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZenvaTro.OIC.Negocio;

namespace ZenvaTro.OIC.Controles.Controles
{
  /// <summary>
  /// Inspection checklist: groups, their items and each item's conditions for a vehicle type and
  /// inspection type. The user marks one condition per item.
  /// </summary>
  public partial class PlanilhaTeste : UserControl
  {
    TipoVeiculo _tipoDeVeiculo;
    // Same default as InspecaoMovel.CodTipoInspecaoMovel.
    int _codTipoInspecaoMovel = 1;

    public PlanilhaTeste()
    {
      InitializeComponent();
    }

    /// <summary>Setting another type rebuilds the tree.</summary>
    public TipoVeiculo TipoDeVeiculo
    {
      get { return _tipoDeVeiculo; }
      set { Atualiza(value, _codTipoInspecaoMovel); }
    }

    public int CodTipoInspecaoMovel
    {
      get { return _codTipoInspecaoMovel; }
      set { Atualiza(_tipoDeVeiculo, value); }
    }

    /// <summary>The marked conditions, or null while nothing is marked.</summary>
    public List<CondicaoVistoria> CondicoesMarcadas
    {
      get
      {
        // Every node NosCondicoes yields was built in Atualiza with a CondicaoVistoria Tag, which
        // is why the cast is made without a check.
        List<CondicaoVistoria> marcadas = NosCondicoes().Where(n => n.Checked).Select(n => (CondicaoVistoria)n.Tag).ToList();
        return marcadas.Count == 0 ? null : marcadas;
      }
      set
      {
        foreach (TreeNode no in NosCondicoes())
        {
          var condicao = (CondicaoVistoria)no.Tag;
          // Matching uses the CodGrupo, CodItem and Codigo triple rather than the reference, so
          // conditions from an earlier build mark the new nodes. A null value unchecks everything.
          // If value holds two conditions of one item, AfterCheck leaves only the one visited last
          // checked.
          no.Checked = value != null && value.Any(c => c.CodGrupo == condicao.CodGrupo && c.CodItem == condicao.CodItem && c.Codigo == condicao.Codigo);
        }
      }
    }

    /// <summary>Colours each item by the result of its marked condition.</summary>
    public void ColoreArvore()
    {
      foreach (TreeNode grupo in arvore.Nodes)
        foreach (TreeNode item in grupo.Nodes)
        {
          // Items with no checked condition go back to the tree's own colour.
          TreeNode marcada = item.Nodes.Cast<TreeNode>().FirstOrDefault(n => n.Checked);
          item.ForeColor = marcada == null ? arvore.ForeColor : Cor(((CondicaoVistoria)marcada.Tag).Resultado);
        }
    }

    public void MostraLegenda()
    {
      lblLegenda.Visible = true;
    }

    static Color Cor(CondicaoVistoria.EnResultado resultado)
    {
      switch (resultado)
      {
        case CondicaoVistoria.EnResultado.Aprovado: return Color.Green;
        case CondicaoVistoria.EnResultado.Reprovado: return Color.Red;
        // Any result other than Aprovado or Reprovado is grey, the "não se aplica" colour in the
        // legend.
        default: return Color.Gray;
      }
    }

    void Atualiza(TipoVeiculo tipo, int codTipoInspecaoMovel)
    {
      // The comparison is by Codigo and is null-aware. Going from null to a type, or between types
      // with different codes, is a change; passing the same type again is not.
      bool mudou = tipo?.Codigo != _tipoDeVeiculo?.Codigo || codTipoInspecaoMovel != _codTipoInspecaoMovel;
      // Marks stay only while the vehicle group, and so the checklist, is the same.
      bool mesmoGrupo = tipo != null && _tipoDeVeiculo != null && tipo.Grupo.Codigo == _tipoDeVeiculo.Grupo.Codigo;
      // The fields are stored before the early return, so an equal-coded TipoVeiculo instance
      // still replaces the stored one.
      _tipoDeVeiculo = tipo;
      _codTipoInspecaoMovel = codTipoInspecaoMovel;
      if (!mudou)
        return;
      // Marks must be read before Nodes.Clear destroys the old tree. For example, changing the
      // inspection type from 1 to 2 for the same vehicle keeps the marks whose triples exist in
      // the new checklist.
      List<CondicaoVistoria> marcadas = mesmoGrupo ? CondicoesMarcadas : null;

      arvore.BeginUpdate();
      arvore.Nodes.Clear();
      // A null type leaves the tree empty.
      if (tipo != null)
        foreach (GrupoVistoria grupo in GrupoVistoria.BuscarTodosTipoVeiculo(tipo, codTipoInspecaoMovel))
        {
          TreeNode noGrupo = arvore.Nodes.Add(grupo.Descricao);
          foreach (ItemVistoria item in grupo.Itens)
          {
            TreeNode noItem = noGrupo.Nodes.Add(item.Descricao);
            foreach (CondicaoVistoria condicao in item.Condicoes)
              noItem.Nodes.Add(new TreeNode(condicao.Descricao) { Tag = condicao });
          }
        }
      arvore.ExpandAll();
      arvore.EndUpdate();
      // Conditions absent from the new checklist match no node and are dropped.
      CondicoesMarcadas = marcadas;
      // Recolours even when no check was restored.
      ColoreArvore();
    }

    IEnumerable<TreeNode> NosCondicoes()
    {
      return from TreeNode grupo in arvore.Nodes
             from TreeNode item in grupo.Nodes
             from TreeNode condicao in item.Nodes
             select condicao;
    }

    void arvore_BeforeCheck(object sender, TreeViewCancelEventArgs e)
    {
      // Only conditions can be marked.
      e.Cancel = !(e.Node.Tag is CondicaoVistoria);
    }

    void arvore_AfterCheck(object sender, TreeViewEventArgs e)
    {
      // Unchecking the siblings makes an item's conditions behave like radio buttons. Each
      // sibling's uncheck raises AfterCheck again, but with Checked false, so it stops there.
      if (e.Node.Checked)
        foreach (TreeNode irmao in e.Node.Parent.Nodes)
          if (irmao != e.Node)
            irmao.Checked = false;
      ColoreArvore();
    }
  }
}
