// Stand-in for the DETRAN-BA (SCLV) web service: the common registry work plus the phone app's
// inspections, their video status, fees and orders.
using System.Collections.Generic;
using System.Linq;

namespace StandIns.Registros
{
  public class DetranBA : RegistroEstadual
  {
    internal const string Taxas = "detranba-taxas.xml";
    private const string InspecoesApp = "detranba-inspecoes-app.xml", Pedidos = "detranba-pedidos.xml";

    public DetranBA() : base("detranba", "DETRAN-BA (SCLV)")
    {
    }

    public ConsultaBIN ConsultarBIN(string renavam, string uf, string motor)
    {
      return Consultar(renavam, uf, motor);
    }

    // App inspections of the plate or chassi (all of them when neither is given).
    public List<InspecaoApp> ListarInspecoesApp(string placa, string chassi)
    {
      bool todas = string.IsNullOrWhiteSpace(placa) && string.IsNullOrWhiteSpace(chassi);
      return Armazem.Ler<InspecaoApp>(InspecoesApp).Where(i => todas || Mesmo(i.Placa, placa) || Mesmo(i.Chassi, chassi)).ToList();
    }

    public int ObterTipoInspecao(int codigoInspecao)
    {
      return InspecaoApp(codigoInspecao).CodTipoInspecaoMovel;
    }

    // What the phone app does when it uploads an inspection; the DETRAN numbers it.
    public InspecaoApp IncluirInspecaoApp(InspecaoApp inspecao)
    {
      return Armazem.Alterar<InspecaoApp, InspecaoApp>(InspecoesApp, lista =>
      {
        inspecao.Codigo = Armazem.Proximo(lista, i => i.Codigo);
        return Adicionar(lista, inspecao);
      });
    }

    public StatusFilmagem BuscarStatusFilmagem(int codigoInspecao)
    {
      bool enviado = InspecaoApp(codigoInspecao).Video?.Length > 0;
      return enviado ? new StatusFilmagem { Id = 2, Descricao = "Enviado" } : new StatusFilmagem { Id = 1, Descricao = "Pendente" };
    }

    public Taxa CriarTaxa(string chassi, string cnpj, List<int> servicos, decimal valor)
    {
      if (string.IsNullOrWhiteSpace(chassi) || servicos == null || servicos.Count == 0)
        throw new RegistroException("A taxa deve informar o chassi e ao menos um serviço.");
      return Armazem.Alterar<Taxa, Taxa>(Taxas, lista =>
        Adicionar(lista, new Taxa { Id = Armazem.Proximo(lista, t => t.Id), Chassi = chassi, CNPJ = cnpj, Servicos = servicos.ToList(), Valor = valor }));
    }

    public List<Taxa> ListarTaxas(string cnpj, string chassi)
    {
      return Armazem.Ler<Taxa>(Taxas).Where(t => Filtro(t.CNPJ, cnpj) && Filtro(t.Chassi, chassi)).ToList();
    }

    public Pedido CriarPedido(string chassi, int tipo, string cnpj)
    {
      if (string.IsNullOrWhiteSpace(chassi))
        throw new RegistroException("O pedido deve informar o chassi.");
      return Armazem.Alterar<Pedido, Pedido>(Pedidos, lista =>
        Adicionar(lista, new Pedido { Id = Armazem.Proximo(lista, p => p.Id), Chassi = chassi, Tipo = tipo, CNPJ = cnpj }));
    }

    public List<Pedido> ListarPedidos(string cnpj, string chassi)
    {
      return Armazem.Ler<Pedido>(Pedidos).Where(p => Filtro(p.CNPJ, cnpj) && Filtro(p.Chassi, chassi)).ToList();
    }

    private static InspecaoApp InspecaoApp(int codigo)
    {
      return Armazem.Ler<InspecaoApp>(InspecoesApp).FirstOrDefault(i => i.Codigo == codigo)
        ?? throw new RegistroException("Inspeção " + codigo + " não encontrada no DETRAN-BA.");
    }
  }
}
