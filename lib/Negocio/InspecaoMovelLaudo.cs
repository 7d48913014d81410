using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using StandIns.Registros;
using UGC.Comum.Negocio.Dominio;
using ZenvaTro.OIC.Dados;
using ZenvaTro.OIC.Negocio.Enums;
using ZenvaTro.OIC.Negocio.Properties;
using ZenvaTro.OIC.Uteis.exception;

namespace ZenvaTro.OIC.Negocio
{
  /// <summary>A movement as the report forms use it: its photos by category, extra photos, the time left to issue and the registry's view of the vehicle.</summary>
  public class InspecaoMovelLaudo : InspecaoMovel
  {
    // Time to issue the report from the vehicle's reception, per certificate.
    static readonly IDictionary<Certificado, TimeSpan> PrazoEmissao = new Dictionary<Certificado, TimeSpan>
    {
      { Certificado.ECV, TimeSpan.FromHours(24) },
      { Certificado.SCLV, TimeSpan.FromHours(24) }
    };

    const int MaximoFotosExtras = 15;

    List<FotoInspecaoMovel> _fotos;
    List<FotoExtra> _fotosExtra;
    // Decoded photos by category code; the photo getters are read again at every binding refresh.
    readonly Dictionary<int, Image> _imagens = new Dictionary<int, Image>();

    public InspecaoMovelLaudo(int codigo)
    {
      Codigo = codigo;
      CarregaObjeto();
    }

    public new NumeroChassi Chassi
    {
      get { return base.Chassi; }
      set { base.Chassi = value; }
    }

    public NumeroPlaca PlacaLogica
    {
      get { return new NumeroPlaca(Placa); }
    }

    public bool IdentificadoPorPlaca
    {
      get { return !string.IsNullOrEmpty(Placa); }
    }

    /// <summary>The photos of every category but the extra ones.</summary>
    public List<FotoInspecaoMovel> Fotos
    {
      get
      {
        CarregarFotos();
        return _fotos;
      }
    }

    /// <summary>The extra photos, newest first (the SISCSV report shows the first).</summary>
    public List<FotoExtra> FotosExtra
    {
      get
      {
        CarregarFotos();
        return _fotosExtra;
      }
    }

    public Image FotoTraseira => Foto(TipoCategoriaFoto.FotoTraseira);
    public Image FotoDianteira => Foto(TipoCategoriaFoto.FotoDianteira);
    public Image FotoPanoramica => Foto(TipoCategoriaFoto.FotoPanoramica);
    public Image FotoChassi => Foto(TipoCategoriaFoto.FotoChassi);
    public Image FotoMotor => Foto(TipoCategoriaFoto.FotoMotor);
    public Image FotoCRLV => Foto(TipoCategoriaFoto.FotoCRLV);
    public Image FotoHodometro => Foto(TipoCategoriaFoto.FotoHodometro);
    public Image FotoPlacaLacre => Foto(TipoCategoriaFoto.FotoLacrePlaca);
    public Image FotoEtiqueta => Foto(TipoCategoriaFoto.FotoEtiqueta);
    public Image FotoExtra => Foto(TipoCategoriaFoto.FotoExtra);
    public Image FotoParabrisa => Foto(TipoCategoriaFoto.FotoParabrisa);
    public Image FotoPneuDianteiroDireito => Foto(TipoCategoriaFoto.FotoPneuDianteiroDireito);
    public Image FotoVIS => Foto(TipoCategoriaFoto.FotoVIS);
    public Image FotoEtiquetaETAVIS => Foto(TipoCategoriaFoto.FotoEtiquetaETAVIS);
    public Image FotoPlacaDianteiraQRCode => Foto(TipoCategoriaFoto.FotoPlacaDianteiraQRCode);
    public Image FotoPlacaTraseiraQRCode => Foto(TipoCategoriaFoto.FotoPlacaTraseiraQRCode);

    /// <summary>The placeholder shown where a photo is missing.</summary>
    public Image ObterFotoPadrao()
    {
      return Resources.no_image;
    }

    public bool ObterInsercaoEmLote()
    {
      return InsercaoEmLote;
    }

    /// <summary>Reads the movement again; the photos are read again when next used.</summary>
    public void CarregaObjeto()
    {
      if (Banco.Listar("SELECT * FROM inspecaomovel WHERE codigo = @codigo", l => { Ler(l); return true; }, "@codigo", Codigo).Count == 0)
        throw new NegocioException("Movimento " + Codigo + " não encontrado.");
      _fotos = null;
      _fotosExtra = null;
      _imagens.Clear();
    }

    /// <summary>Hours and minutes left to issue the report ("HH:mm"), or "Tempo excedido".</summary>
    public string TempoRestante(Certificado certificado)
    {
      TimeSpan resta = DataHoraCadastro + PrazoEmissao[certificado] - DateTime.Now;
      return resta <= TimeSpan.Zero ? "Tempo excedido" : string.Format("{0:00}:{1:00}", (int)resta.TotalHours, resta.Minutes);
    }

    public bool TempoExcedido(Certificado certificado)
    {
      return DateTime.Now >= DataHoraCadastro + PrazoEmissao[certificado];
    }

    /// <summary>
    /// Asks the organ's registry (DETRAN-BA for Bahia, else SISCSV) about the vehicle; the flags are set before a
    /// NegocioException carries the registry's message (block, restriction or failed last report).
    /// </summary>
    public void ValidaVeiculo(ref bool naoConforme, ref bool bloqueado, ref bool processou)
    {
      RegistroEstadual registro = Orgao.Instancia.ECVBahia ? (RegistroEstadual)new DetranBA() : new RegistroSISCSV();
      ValidacaoVeiculo validacao;
      try
      {
        validacao = registro.ValidarVeiculo(Placa, base.Chassi);
      }
      catch (RegistroException ex)
      {
        throw new NegocioException("Não foi possível validar o veículo: " + ex.Message);
      }
      naoConforme = validacao.NaoConforme;
      bloqueado = validacao.Bloqueado;
      processou = true;
      if (!string.IsNullOrEmpty(validacao.Mensagem))
        throw new NegocioException(validacao.Mensagem);
    }

    /// <summary>
    /// Stores the photo of the category, replacing the previous one; an extra photo is added after the others.
    /// The placeholder of a missing engine (MotorAusente) is kept as the engine photo.
    /// </summary>
    public void AnexarFoto(TipoCategoriaFoto categoria, Image imagem)
    {
      if (imagem == null)
        throw new NegocioException("Selecione uma imagem para anexar.");
      if (categoria == TipoCategoriaFoto.MotorAusente)
        categoria = TipoCategoriaFoto.FotoMotor;
      byte[] bytes = Uteis.Imagem.ImageToBytes(imagem);
      int codigoCategoria = (int)categoria, indice = 0;
      if (categoria == TipoCategoriaFoto.FotoExtra)
      {
        indice = FotosExtra.Count == 0 ? 1 : FotosExtra.Max(f => f.IndiceFotoExtra) + 1;
        if (indice > MaximoFotosExtras)
          throw new NegocioException("O movimento já tem " + MaximoFotosExtras + " fotos extras.");
        FotosExtra.Insert(0, new FotoExtra { IndiceFotoExtra = indice, Foto = bytes });
      }
      else
      {
        Fotos.RemoveAll(f => f.CodCategoriaFoto == codigoCategoria);
        Fotos.Add(new FotoInspecaoMovel { CodCategoriaFoto = codigoCategoria, Foto = bytes });
      }
      Banco.Executar("DELETE FROM inspecaomovelfoto WHERE codinspecaomovel = @codigo AND codcategoriafoto = @categoria AND indice = @indice",
        "@codigo", Codigo, "@categoria", codigoCategoria, "@indice", indice);
      Banco.Executar("INSERT INTO inspecaomovelfoto (codinspecaomovel, codcategoriafoto, indice, foto) VALUES (@codigo, @categoria, @indice, @foto)",
        "@codigo", Codigo, "@categoria", codigoCategoria, "@indice", indice, "@foto", bytes);
      _imagens.Remove(codigoCategoria);
    }

    /// <summary>A new movement of the same vehicle, with the same photos, in the given situation.</summary>
    public InspecaoMovelLaudo Duplicar(SituacaoInspecaoMovel situacao, bool anexado, bool insercaoEmLote)
    {
      var copia = new InspecaoMovel
      {
        Placa = Placa, Chassi = base.Chassi, Renavam = Renavam, DataHoraCadastro = DateTime.Now, Situacao = situacao, Anexado = anexado,
        InsercaoEmLote = insercaoEmLote, CodTipoInspecaoMovel = CodTipoInspecaoMovel, CodigoInspecaoMovelOriginal = CodigoInspecaoMovelOriginal
      };
      copia.Gravar();
      Banco.Executar("INSERT INTO inspecaomovelfoto (codinspecaomovel, codcategoriafoto, indice, descricao, foto) " +
        "SELECT @copia, codcategoriafoto, indice, descricao, foto FROM inspecaomovelfoto WHERE codinspecaomovel = @codigo",
        "@copia", copia.Codigo, "@codigo", Codigo);
      return new InspecaoMovelLaudo(copia.Codigo);
    }

    /// <summary>The movement whose report has this number (the latest one, when a report was reissued).</summary>
    public static InspecaoMovelLaudo BuscarInspecaoMovelNumeroLaudo(string numeroLaudo)
    {
      object codigo = Banco.Escalar("SELECT codigo FROM inspecaomovel WHERE numerolaudo = @numero ORDER BY codigo DESC LIMIT 1",
        "@numero", (numeroLaudo ?? "").Trim().PadLeft(9, '0'));
      if (codigo == null)
        throw new NegocioException("Nenhum movimento tem o laudo " + numeroLaudo + ".");
      return new InspecaoMovelLaudo((int)codigo);
    }

    public override void Dispose()
    {
      foreach (Image imagem in _imagens.Values.Where(i => i != null))
        imagem.Dispose();
      _imagens.Clear();
      base.Dispose();
    }

    void CarregarFotos()
    {
      if (_fotos != null)
        return;
      var fotos = Banco.Listar("SELECT codcategoriafoto, indice, descricao, foto FROM inspecaomovelfoto WHERE codinspecaomovel = @codigo ORDER BY indice DESC",
        l => new { Categoria = l.GetInt32(0), Extra = new FotoExtra { IndiceFotoExtra = l.GetInt32(1), Descricao = Banco.Valor<string>(l, "descricao"), Foto = (byte[])l["foto"] } },
        "@codigo", Codigo);
      _fotosExtra = fotos.Where(f => f.Categoria == (int)TipoCategoriaFoto.FotoExtra).Select(f => f.Extra).ToList();
      _fotos = fotos.Where(f => f.Categoria != (int)TipoCategoriaFoto.FotoExtra)
        .Select(f => new FotoInspecaoMovel { CodCategoriaFoto = f.Categoria, Foto = f.Extra.Foto }).ToList();
    }

    Image Foto(TipoCategoriaFoto categoria)
    {
      int codigo = (int)categoria;
      if (!_imagens.TryGetValue(codigo, out Image imagem))
      {
        byte[] bytes = categoria == TipoCategoriaFoto.FotoExtra ? FotosExtra.FirstOrDefault()?.Foto : Fotos.FirstOrDefault(f => f.CodCategoriaFoto == codigo)?.Foto;
        _imagens[codigo] = imagem = Uteis.Imagem.BytesToImage(bytes);
      }
      return imagem ?? Resources.no_image;
    }
  }
}
