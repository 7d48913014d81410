using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZenvaTro.OIC.Controles.Formularios
{
  /// <summary>
  /// Base of the tabbed data-entry forms: the derived form adds its pages to tabControl1. Adds helpers
  /// for requirement labels, field colours and masked fields.
  /// </summary>
  public partial class FormConfiguracao : FormPadrao
  {
    static readonly Image IconeOk = Quadrado(Color.ForestGreen);
    static readonly Image IconeErro = Quadrado(Color.Red);

    public FormConfiguracao()
    {
      InitializeComponent();
    }

    static Image Quadrado(Color cor)
    {
      var imagem = new Bitmap(12, 12);
      using (Graphics g = Graphics.FromImage(imagem))
        g.Clear(cor);
      return imagem;
    }

    /// <summary>
    /// Writes a requirement label. umaLinha: the label grows to its text; otherwise it keeps its width
    /// and wraps its lines. negrito: bold text.
    /// </summary>
    protected void AlteraRotuloRequisito(Label rotulo, string texto, bool umaLinha = true, bool negrito = false)
    {
      if (rotulo.Font.Bold != negrito)
        rotulo.Font = new Font(rotulo.Font, negrito ? FontStyle.Bold : FontStyle.Regular);
      rotulo.AutoSize = umaLinha;
      rotulo.Text = texto;
      if (!umaLinha)
        rotulo.Height = TextRenderer.MeasureText(texto, rotulo.Font, new Size(rotulo.Width, 0), TextFormatFlags.WordBreak).Height + rotulo.Padding.Vertical;
    }

    /// <summary>Puts a red (erro) or green square before the label's text; null removes it.</summary>
    protected void AlteraIconeRequisito(Label rotulo, bool? erro)
    {
      rotulo.Image = erro == null ? null : erro.Value ? IconeErro : IconeOk;
      rotulo.ImageAlign = ContentAlignment.MiddleLeft;
      rotulo.Padding = new Padding(erro == null ? 0 : 16, 0, 0, 0);
    }

    /// <summary>Sets the background colour of every input field inside container.</summary>
    protected void ColoreCampos(Control container, Color cor)
    {
      foreach (Control controle in container.Controls)
        if (controle is TextBoxBase || controle is ComboBox || controle is UpDownBase)
          controle.BackColor = cor;
        else
          ColoreCampos(controle, cor);
    }

    /// <summary>An empty masked field gets its caret at the start when entered or clicked.</summary>
    protected void PosicionarCampoMascara(Control raiz)
    {
      foreach (Control controle in raiz.Controls)
        if (controle is MaskedTextBox campo)
        {
          campo.Enter += PosicionaCursor;
          campo.Click += PosicionaCursor;
        }
        else
          PosicionarCampoMascara(controle);
    }

    void PosicionaCursor(object sender, EventArgs e)
    {
      var campo = (MaskedTextBox)sender;
      // Deferred: entering the field sets its own selection after this event.
      if (campo.MaskedTextProvider == null || campo.MaskedTextProvider.AssignedEditPositionCount == 0)
        BeginInvoke(new Action(() => campo.Select(0, 0)));
    }
  }
}
