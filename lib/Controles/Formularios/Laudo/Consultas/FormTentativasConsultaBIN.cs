/*
 * Shows lookup attempts in a read-only grid, with return codes as text. The protected constructor
 * binds any list, so subclasses reuse the grid; the public one fetches the attempts of a BIN
 * lookup.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using StandIns.Registros;
using ZenvaTro.OIC.Servicos.SISCSV;

namespace ZenvaTro.OIC.Controles.Formularios.Consultas
{
  /// <summary>The SISCSV lookup attempts on the RENAVAM of a BIN lookup.</summary>
  public partial class FormTentativasConsultaBIN : Form
  {
    public FormTentativasConsultaBIN(int numeroConsultaBIN)
      : this(WSSISCSV.ListarTentativas(numeroConsultaBIN))
    {
    }

    protected FormTentativasConsultaBIN(List<TentativaConsulta> tentativas)
    {
      InitializeComponent();
      Icon = Tema.Instancia.Icone;
      gridTentativas.DataSource = tentativas;
    }

    void gridTentativas_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
    {
      // Only boxed ints in the return column are rewritten; every other cell keeps the grid's
      // default formatting.
      if (e.ColumnIndex != colRetorno.Index || !(e.Value is int codigo))
        return;
      // The registries' return codes.
      e.Value = codigo == 0 ? "Consulta realizada" : codigo == 1 ? "Veículo não encontrado"
        : codigo == 1130 ? "Motor divergente da base" : "Código " + codigo;
      e.FormattingApplied = true;
    }
  }
}
