/*
 * Reads and opens service orders in the ordemservico table. ListarOrdemServicoVeiculo maps each
 * row of a plate into an order. Criar checks the plate and the value, inserts the row and takes
 * the number the database assigns.
 */
using System;
using System.Collections.Generic;
using ZenvaTro.OIC.Dados;
using ZenvaTro.OIC.Uteis.exception;

namespace ZenvaTro.OIC.Negocio
{
  /// <summary>A service order of the ECV for a vehicle; a report carries the number of the order it was issued for.</summary>
  public class OrdemServico
  {
    public int Numero { get; set; }
    public string Placa { get; set; }
    public DateTime Data { get; set; }
    public decimal Valor { get; set; }
    public bool Pago { get; set; }
    public string Descricao { get; set; }

    /// <summary>The orders of the plate, newest first.</summary>
    public static List<OrdemServico> ListarOrdemServicoVeiculo(NumeroPlaca placa)
    {
      // Orders with the same data fall back to numero, highest first.
      return Banco.Listar("SELECT * FROM ordemservico WHERE placa = @placa ORDER BY data DESC, numero DESC",
        l => new OrdemServico
        {
          Numero = Banco.Valor<int>(l, "numero"),
          Placa = Banco.Valor<string>(l, "placa"),
          Data = Banco.Valor<DateTime>(l, "data"),
          Valor = Banco.Valor<decimal>(l, "valor"),
          Pago = Banco.Valor<bool>(l, "pago"),
          Descricao = Banco.Valor<string>(l, "descricao")
        },
        "@placa", placa.Valor);
    }

    /// <summary>Opens a new order for the plate.</summary>
    public static OrdemServico Criar(NumeroPlaca placa, decimal valor, string descricao, bool pago = false)
    {
      // Both checks run before anything is written, so a bad plate or a negative value leaves no
      // row. A value of 0 is accepted.
      if (!NumeroPlaca.Validar(placa))
        throw new NegocioException("Informe uma placa válida para a ordem de serviço.");
      if (valor < 0)
        throw new NegocioException("O valor da ordem de serviço não pode ser negativo.");
      var ordem = new OrdemServico { Placa = placa.Valor, Data = DateTime.Now, Valor = valor, Pago = pago, Descricao = descricao };
      // Numero stays 0 until the insert returns it. Data is read from the clock once, and that
      // same value is both stored and returned.
      ordem.Numero = (int)Banco.Escalar("INSERT INTO ordemservico (placa, data, valor, pago, descricao) VALUES (@placa, @data, @valor, @pago, @descricao) RETURNING numero",
        "@placa", ordem.Placa, "@data", ordem.Data, "@valor", valor, "@pago", pago, "@descricao", descricao);
      return ordem;
    }

    public override string ToString()
    {
      // An order shows as its bare number, so order 57 displays as "57".
      return Numero.ToString();
    }
  }
}
