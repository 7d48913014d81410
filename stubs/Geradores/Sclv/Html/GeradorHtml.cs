// Stands in for the outside report generator GeradorLaudoSclvHtml: writes the SCLV certificate
// preview.
using GeradorLaudoHtmlComum;
using GeradorLaudoSclvDominio;

namespace GeradorLaudoSclvHtml
{
  public class GeradorHtml
  {
    // Writes sclv_index.html and its photos into the folder.
    public void GeraHtml(EntradaLaudoSCLV entrada, string pasta)
    {
      var d = entrada.Documento;
      var pagina = new PaginaHtml(pasta, "sclv", "Laudo de Vistoria SCLV " + d.NumeroSCLV);
      pagina.Secao("Documento");
      pagina.Foto("DETRAN-BA", d.LogoDETRANBahia, "logo_detran");
      pagina.Campo("Resultado", d.Aprovado ? "APROVADO" : d.AprovadoComApontamentos ? "APROVADO COM APONTAMENTOS" : "REPROVADO");
      pagina.Campo("Número SCLV", d.NumeroSCLV);
      if (!d.SuprimirNumeroDenatran)
        pagina.Campo("Número do laudo DETRAN", d.NumeroLaudoDETRAN);
      pagina.Campo("Número UGC", d.NumeroUGC);
      pagina.Campo("Emissão", d.DataHoraEmissao);
      pagina.Campo("Validade", d.DataValidade);
      pagina.Campo("Divergência de dados", d.DiveregenciaDados);
      pagina.Campo("Divergência de dados da BIN", d.DiveregenciaDadosBIN);
      pagina.Campo("Veículo com restrições", d.VeiculoComRestricoes);
      pagina.Campo("Procure o DETRAN", d.ProcureDETRAN);

      var ecv = entrada.ECV;
      pagina.Secao("ECV");
      pagina.Foto("Logotipo", ecv.LogoECV, "logo_ecv");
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

      pagina.Secao("Serviços");
      foreach (var servico in entrada.Servicos)
        pagina.Campo("Serviço", servico.ServicoColuna1);

      var v = entrada.Veiculo;
      pagina.Secao("Veículo");
      pagina.Campo("Placa", v.Placa);
      pagina.Campo("Marca/modelo", v.MarcaModelo);
      pagina.Campo("Tipo", v.TipoVeiculo);
      pagina.Campo("Espécie", v.Especie);
      pagina.Campo("Categoria", v.Categoria);
      pagina.Campo("Carroçaria", v.Carrocaria);
      pagina.Campo("Combustível", v.Combustivel);
      pagina.Campo("Cor", v.Cor);
      pagina.Campo("Ano de fabricação/modelo", v.AnoFabricacao + "/" + v.AnoModelo);
      pagina.Campo("Potência", v.Potencia);
      pagina.Campo("Cilindrada", v.Cilindrada);
      pagina.Campo("Eixos", v.NumeroEixos);
      pagina.Campo("Passageiros", v.CapacidadePassageiros);
      pagina.Campo("Capacidade de carga", v.CapacidadeCarga);
      pagina.Campo("PBT", v.PBT);
      pagina.Campo("CMT", v.CMT);

      var vi = entrada.Vistoria;
      pagina.Secao("Vistoria");
      pagina.Campo("Data/hora", vi.DataHoraVistoria);
      pagina.Campo("Vistoriador", vi.NomeVistoriador);
      pagina.Campo("Matrícula", vi.MatriculaVistoriador);
      pagina.Campo("Quilometragem", vi.Km);
      pagina.Campo("Chassi", vi.NumeroChassi);
      pagina.Campo("VIN regravado", vi.VinRegravado);
      pagina.Campo("Motor", vi.NumeroMotor);
      pagina.Campo("Lacre", vi.NumeroLacre);
      pagina.Campo("Apontamento de placa/lacre", vi.ApontamentoPlacaLacre);
      pagina.Campo("Para-brisa trincado", vi.ParaBrisaTrincado);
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
      pagina.Salvar("sclv_index.html");
    }
  }
}
