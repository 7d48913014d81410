/*
 * Wraps the SISCSV registry client. Each public method forwards to one shared RegistroSISCSV
 * through Chamar, so a RegistroException surfaces as NegocioException while other exceptions pass
 * through unchanged. EnviarLaudo maps an inspection onto a LaudoRegistro and puts the fields the
 * registry has no slot for into name/value pairs built by Campos. Buscar keeps only the reports
 * whose ECV CNPJ matches this organ's, comparing digits only.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using StandIns.Registros;
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Uteis.exception;
using static ZenvaTro.OIC.Servicos.ChamadaRegistro;

namespace ZenvaTro.OIC.Servicos.SISCSV
{
  /// <summary>Calls to the SISCSV registry web service, where the ECV reports go; its errors come back as NegocioException.</summary>
  public static class WSSISCSV
  {
    /// <summary>
    /// One client, shared by every call of the class and created when the class is first used.
    /// </summary>
    static readonly RegistroSISCSV Registro = new RegistroSISCSV();

    public static ConsultaBIN ConsultarBIN(string renavam, string motor)
    {
      return Chamar(() => Registro.ConsultarBIN(renavam, motor));
    }

    public static List<TentativaConsulta> ListarTentativas(int numeroConsulta)
    {
      return Chamar(() => Registro.ListarTentativas(numeroConsulta));
    }

    /// <summary>Sends the report; the registry numbers it and answers its PDF.</summary>
    public static RetornoEnvio EnviarLaudo(InspecaoLaudo inspecao)
    {
      // CPF wins when it is non-empty, else CNPJ is sent; a vistoriador with no DENATRAN number is
      // sent as 0; in Fotos the main photos come before the extra ones.
      var laudo = new LaudoRegistro
      {
        Placa = inspecao.Placa.Valor,
        Chassi = inspecao.Chassi.Valor,
        Renavam = inspecao.Renavam,
        Motor = inspecao.Motor,
        CpfCnpj = string.IsNullOrEmpty(inspecao.CPF) ? inspecao.CNPJ : inspecao.CPF,
        Proprietario = inspecao.Proprietario,
        TipoInspecao = inspecao.InspecaoMovelLaudo.CodTipoInspecaoMovel,
        DataInspecao = inspecao.DataInspecao,
        Conforme = inspecao.Conforme,
        Observacao = inspecao.Observacao,
        CnpjEcv = Orgao.Instancia.CNPJ,
        CodigoVistoriador = inspecao.Vistoriador.NumeroDENATRAN.GetValueOrDefault(),
        Campos = Campos(inspecao),
        Fotos = inspecao.InspecaoMovelLaudo.Fotos.Select(f => f.Foto).Concat(inspecao.InspecaoMovelLaudo.FotosExtra.Select(f => f.Foto)).ToList()
      };
      return Chamar(() => Registro.EnviarLaudo(laudo));
    }

    /// <summary>This ECV's reports issued in the period, of the plate when one is given.</summary>
    public static List<LaudoRegistro> Buscar(string placa, DateTime inicio, DateTime fim)
    {
      // Both sides are reduced to digits, so a CNPJ stored as "1.2/3-4" still matches "1234"; the
      // filter runs here, after the registry has answered for the whole period.
      string cnpj = Digitos(Orgao.Instancia.CNPJ);
      return Chamar(() => Registro.Buscar(placa, inicio, fim)).Where(l => Digitos(l.CnpjEcv) == cnpj).ToList();
    }

    public static byte[] ObterPdf(string numero, int digito)
    {
      return Chamar(() => Registro.ObterPdf(numero, digito));
    }

    public static byte[] ObterAnexo(string numero, int digito)
    {
      return Chamar(() => Registro.ObterAnexo(numero, digito));
    }

    public static void Cancelar(string numero, int digito, int motivo, string observacao)
    {
      // Cancelar returns nothing, so the lambda returns true only to fit Chamar's Func<T>.
      Chamar(() => { Registro.Cancelar(numero, digito, motivo, observacao); return true; });
    }

    public static LaudoRegistro UltimoLaudo(string placa)
    {
      return Chamar(() => Registro.UltimoLaudo(placa));
    }

    // The report data the registry has no field of its own for.
    static List<Campo> Campos(InspecaoLaudo i)
    {
      var campos = new List<Campo>();
      // Skips null values and values whose text is empty, and formats with pt-BR, so a decimal 1.5
      // is sent as "1,5".
      void Campo(string nome, object valor)
      {
        if (valor != null && valor.ToString() != "")
          campos.Add(new Campo { Nome = nome, Valor = Convert.ToString(valor, CultureInfo.GetCultureInfo("pt-BR")) });
      }
      Campo("Endereço", i.Endereco);
      Campo("CEP", i.CEP);
      Campo("Município", i.Municipio);
      Campo("UF", i.UF?.Sigla);
      // A destination with no UF still yields "Nome/".
      Campo("Destino", i.Destino == null ? null : i.Destino.Nome + "/" + i.Destino.UF?.Sigla);
      Campo("Marca/Modelo", i.Marca?.Nome);
      Campo("Tipo", i.Tipo?.Nome);
      Campo("Espécie", i.Especie?.Nome);
      Campo("Carroçaria", i.Carrocaria?.Nome);
      Campo("Categoria", i.CategoriaVeiculo?.Nome);
      Campo("Combustível", i.Combustivel?.Nome);
      Campo("Cor", i.Cor?.Nome);
      Campo("Ano de fabricação", i.AnoFabricacao);
      Campo("Ano do modelo", i.AnoModelo);
      Campo("Potência", i.Potencia);
      Campo("Cilindrada", i.Cilindrada);
      Campo("Passageiros", i.CapacidadePassageiros);
      Campo("Capacidade de carga", i.CapacidadeCarga);
      Campo("PBT", i.PBT);
      Campo("CMT", i.CMT);
      Campo("Quilometragem", i.Quilometragem);
      Campo("Lacre", i.Lacre);
      Campo("Origem do chassi", i.OrigemChassi);
      Campo("Origem do motor", i.OrigemMotor);
      // Always added, since the formatted date is never empty.
      Campo("Validade", i.DataVencimento.ToString("dd/MM/yyyy"));
      Campo("Ordem de serviço", i.NumeroOS);
      Campo("Consulta BIN", i.NumeroConsultaBIN);
      // Only conditions marked Reprovado are sent, each named by group and item, so group 3 item 4
      // gives "Reprovado 3.4"; a null list adds none.
      foreach (CondicaoVistoria condicao in (i.Condicoes ?? new List<CondicaoVistoria>()).Where(c => c.Resultado == CondicaoVistoria.EnResultado.Reprovado))
        Campo("Reprovado " + condicao.CodGrupo + "." + condicao.CodItem, condicao.Descricao);
      return campos;
    }
  }
}
