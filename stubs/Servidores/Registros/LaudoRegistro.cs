// Stand-in for an inspection report ("laudo") as the state registries receive and keep it.
using System;
using System.Collections.Generic;

namespace StandIns.Registros
{
  public class LaudoRegistro
  {
    public const string Emitido = "E", Cancelado = "C";

    // Sent by the ECV.
    public string Placa { get; set; }
    public string Chassi { get; set; }
    public string Renavam { get; set; }
    public string Motor { get; set; }
    public string CpfCnpj { get; set; }
    public string Proprietario { get; set; }
    public int TipoInspecao { get; set; }
    public DateTime DataInspecao { get; set; }
    public bool Conforme { get; set; }
    public string Observacao { get; set; }
    public string CnpjEcv { get; set; }
    public int CodigoVistoriador { get; set; }
    public List<Campo> Campos { get; set; } = new List<Campo>();
    public List<byte[]> Fotos { get; set; } = new List<byte[]>();

    // Set by the registry.
    public string Numero { get; set; }
    public int Digito { get; set; }
    public string Situacao { get; set; }
    public DateTime DataHoraEmissao { get; set; }
    public int? MotivoCancelamento { get; set; }
    public string ObservacaoCancelamento { get; set; }
    public DateTime? DataHoraCancelamento { get; set; }
    public byte[] Pdf { get; set; }
    public byte[] Anexo { get; set; }
  }
}
