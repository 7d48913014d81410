using System.Collections.Generic;

namespace ZenvaTro.OIC.Negocio
{
  /// <summary>Item of an inspection group, with the conditions the inspector marks.</summary>
  public class ItemVistoria
  {
    public int Codigo { get; set; }
    public string Descricao { get; set; }
    public List<CondicaoVistoria> Condicoes { get; set; } = new List<CondicaoVistoria>();
  }
}
