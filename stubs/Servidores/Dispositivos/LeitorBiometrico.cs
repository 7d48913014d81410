// Stand-in for the fingerprint reader: the operator types the finger's code in a small dialog; a test may set the next reading.
using System.Windows.Forms;

namespace StandIns.Dispositivos
{
  public static class LeitorBiometrico
  {
    // Set by a test; the next Ler() returns it once instead of asking the operator.
    public static string ProximaLeitura { get; set; }

    // In-process, so the reader is always there.
    public static bool Conectado
    {
      get { return true; }
    }

    public static string Ler()
    {
      string leitura = ProximaLeitura;
      if (leitura != null)
      {
        ProximaLeitura = null;
        return leitura;
      }
      using (var form = new Form { Text = "Leitor biométrico", FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterScreen, MinimizeBox = false, MaximizeBox = false, ShowInTaskbar = false, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink })
      {
        var painel = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, AutoSize = true, Padding = new Padding(10) };
        var texto = new TextBox { Width = 240 };
        var botoes = new FlowLayoutPanel { AutoSize = true };
        var ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
        var cancelar = new Button { Text = "Cancelar", DialogResult = DialogResult.Cancel };
        botoes.Controls.AddRange(new Control[] { ok, cancelar });
        painel.Controls.AddRange(new Control[] { new Label { Text = "Digite o código do dedo", AutoSize = true }, texto, botoes });
        form.Controls.Add(painel);
        form.AcceptButton = ok;
        form.CancelButton = cancelar;
        return form.ShowDialog() == DialogResult.OK ? texto.Text.Trim() : null;
      }
    }
  }
}
