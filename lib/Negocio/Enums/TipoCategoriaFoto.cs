namespace ZenvaTro.OIC.Negocio.Enums
{
  // The numbers are the category codes the registries use for each photo.
  public enum TipoCategoriaFoto
  {
    FotoTraseira = 1, FotoDianteira = 2, FotoMotor = 10, FotoChassi = 13, FotoPanoramica = 25, FotoHodometro = 30,
    FotoCRLV = 36, FotoExtra = 40, FotoLacrePlaca = 41, FotoEtiqueta = 42, MotorAusente = 43, FotoParabrisa = 44,
    FotoPneuDianteiroDireito = 45, FotoVIS = 46, FotoEtiquetaETAVIS = 47, FotoPlacaDianteiraQRCode = 48, FotoPlacaTraseiraQRCode = 49
  }
}
