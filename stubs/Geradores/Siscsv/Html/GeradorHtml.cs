// Stands in for the outside report generator GeradorLaudoSiscsvHtml: writes the SISCSV
// certificate preview.
using GeradorLaudoHtmlComum;
using GeradorLaudoSiscsvDominio;

namespace GeradorLaudoSiscsvHtml
{
  public class GeradorHtml
  {
    // Writes siscsv_index.html and its photos into the folder.
    public void GeraHtml(EntradaLaudoSISCSV entrada, string pasta)
    {
      var d = entrada.Documento;
      var pagina = new PaginaHtml(pasta, "siscsv", "Laudo de Vistoria SISCSV " + d.NumeroLaudo);
      pagina.Secao("Documento");
      pagina.Campo("Resultado", d.Aprovado ? "APROVADO" : "REPROVADO");
      pagina.Campo("Número do laudo", d.NumeroLaudo);
      pagina.Campo("Número UGC", d.NumeroUGC);
      pagina.Campo("Emissão", d.DataHoraEmissao);
      pagina.Campo("Validade", d.DataValidade);
      pagina.Campo("Divergência de dados", d.DiveregenciaDados);
      pagina.Campo("Divergência de dados da BIN", d.DiveregenciaDadosBIN);
      pagina.Campo("Veículo com restrições", d.VeiculoComRestricoes);
      pagina.Campo("Procure o DETRAN", d.ProcureDETRAN);

      var ecv = entrada.ECVCredenciada;
      pagina.Secao("ECV credenciada");
      pagina.Campo("Razão social", ecv.RazaoSocial);
      pagina.Campo("CNPJ", ecv.CNPJ);
      pagina.Campo("Endereço", ecv.Endereco);
      pagina.Campo("CEP", ecv.CEP);
      pagina.Campo("Município/UF", ecv.Municipio + "/" + ecv.UF);
      pagina.Campo("Telefone", ecv.Telefone);
      pagina.Campo("Portaria", ecv.Portaria);
      pagina.Campo("Validade da portaria", ecv.ValidadePortaria);

      var p = entrada.Proprietario;
      pagina.Secao("Proprietário");
      pagina.Campo("Nome", p.Nome);
      pagina.Campo("CPF/CNPJ", p.CPF_CNPJ);
      pagina.Campo("Endereço", p.Endereco);
      pagina.Campo("CEP", p.CEP);
      pagina.Campo("Município/UF", p.Municipio + "/" + p.UF);

      pagina.Secao("Destino da transferência");
      pagina.Campo("Município/UF", entrada.DestinoTranferencia.Municipio + "/" + entrada.DestinoTranferencia.UF);

      var v = entrada.Veiculo;
      pagina.Secao("Veículo");
      pagina.Campo("Placa", v.Placa);
      pagina.Campo("Marca/modelo", v.MarcaModelo);
      pagina.Campo("Tipo", v.TipoVeiculo);
      pagina.Campo("Espécie", v.Especie);
      pagina.Campo("Carroçaria", v.Carrocaria);
      pagina.Campo("Combustível", v.Combustivel);
      pagina.Campo("Cor", v.Cor);
      pagina.Campo("Ano de fabricação/modelo", v.AnoFabricacao + "/" + v.AnoModelo);
      pagina.Campo("Potência", v.Potencia);
      pagina.Campo("Cilindrada", v.Cilindrada);
      pagina.Campo("Passageiros", v.CapacidadePassageiros);
      pagina.Campo("Capacidade de carga", v.CapacidadeCarga);
      pagina.Campo("PBT", v.PBT);
      pagina.Campo("CMT", v.CMT);

      var vi = entrada.Vistoria;
      pagina.Secao("Vistoria");
      pagina.Campo("Data/hora", vi.DataHoraVistoria);
      pagina.Campo("Quilometragem", vi.Km);
      pagina.Campo("Chassi", vi.NumeroChassi);
      pagina.Campo("VIN regravado", vi.VinRegravado);
      pagina.Campo("Motor", vi.NumeroMotor);
      pagina.Campo("Lacre", vi.NumeroLacre);
      pagina.Campo("Difícil acesso", vi.DificilAcesso);
      pagina.Campo("Plaqueta", vi.Plaqueta);
      pagina.Campo("Recall", vi.Recall);
      pagina.Campo("Observações", vi.Observacoes);
      pagina.Foto("Traseira", vi.FotoTraseira, "traseira");
      pagina.Foto("Chassi", vi.FotoChassi, "chassi");
      pagina.Foto("Motor", vi.FotoMotor, "motor");
      pagina.Foto(string.IsNullOrEmpty(d.RotuloFotoExtra) ? "Foto extra" : d.RotuloFotoExtra, vi.FotoExtra, "extra");

      pagina.Secao("Itens vistoriados");
      foreach (var grupo in entrada.ItensVistoriados)
      {
        pagina.Campo(grupo.Codigo, grupo.NomeGrupo);
        foreach (var item in grupo.ItensTeste)
          pagina.Item(item.CodigoItem, item.NomeItem, item.Condicao, item.Aprovado, item.Reprovado, item.NaoAplicavel);
      }
      pagina.Salvar("siscsv_index.html");
    }
  }
}
