using ZenvaTro.OIC.Servicos.UGC;

namespace ZenvaTro.OIC.Controles.Formularios.Consultas
{
  /// <summary>The DETRAN-BA lookup attempts on the RENAVAM of a BIN lookup.</summary>
  public class FormTentativasConsultaRENAVAMSCLV : FormTentativasConsultaBIN
  {
    public FormTentativasConsultaRENAVAMSCLV(int numeroConsultaBIN)
      : base(WSEnvioUGC.ListaTentativaConsultaRENAVAMSCLV(numeroConsultaBIN))
    {
      Text = "Tentativas de consulta RENAVAM (DETRAN-BA)";
    }
  }
}
