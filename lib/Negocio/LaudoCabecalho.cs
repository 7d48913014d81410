using System;
using ZenvaTro.OIC.Negocio.Enums;

namespace ZenvaTro.OIC.Negocio
{
  /// <summary>A report as the registry's search lists it.</summary>
  public class LaudoCabecalho
  {
    /// <summary>The report number, 9 digits zero-padded.</summary>
    public string Numero { get; set; }
    public int DigitoVerificador { get; set; }
    public string Placa { get; set; }
    /// <summary>The registry's status letter (see Enums.SiglasUGCSituacaoLaudo).</summary>
    public string Status { get; set; }
    public DateTime? DataHoraVistoria { get; set; }
    public DateTime? DataHoraEmissao { get; set; }

    /// <summary>Only a report in force (issued, not cancelled) can be cancelled.</summary>
    public bool PodeDesativar
    {
      get { return Enums.Enums.SiglasUGCSituacaoLaudo().TryGetValue(Status ?? "", out SituacaoLaudo situacao) && situacao == SituacaoLaudo.Emitido; }
    }
  }
}
