using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
  /// <summary>Drives the real forms: opens one modally and answers, in order, the forms it opens in turn.</summary>
  static class Tela
  {
    /// <summary>Shows the form modally; each step gets the newest open form and answers it (fills, clicks, closes).</summary>
    public static DialogResult Abrir(Form form, params Action<Form>[] passos)
    {
      var fila = new Queue<Action<Form>>(passos);
      Exception erro = null;
      Form ultimo = null;
      // Disposed at the end: a form left linked to its owner crashes GDI+ when the test domain unloads.
      var vistos = new List<Form> { form };
      var timer = new Timer { Interval = 300 };
      DateTime limite = DateTime.Now.AddMinutes(2);
      timer.Tick += (s, e) =>
      {
        Form atual = Application.OpenForms.Cast<Form>().LastOrDefault();
        if (erro == null && DateTime.Now > limite)
          erro = new TimeoutException("A tela não terminou em 2 minutos.");
        // After a failure, one form a tick is closed, the newest first, so each modal loop ends in turn.
        if (erro != null)
        {
          atual?.Close();
          return;
        }
        if (atual == null || atual == ultimo || !atual.Visible)
          return;
        ultimo = atual;
        vistos.Add(atual);
        if (fila.Count == 0)
          return;
        Action<Form> passo = fila.Dequeue();
        // Run outside the tick, so a step that opens a modal form doesn't hold the timer.
        atual.BeginInvoke(new Action(() =>
        {
          try
          {
            passo(atual);
          }
          catch (Exception ex)
          {
            erro = ex;
          }
        }));
      };
      timer.Start();
      try
      {
        DialogResult resultado = form.ShowDialog();
        if (erro != null)
          throw new Exception("Passo da tela falhou", erro);
        Assert.True(fila.Count == 0, fila.Count + " passo(s) não executado(s)");
        return resultado;
      }
      finally
      {
        timer.Dispose();
        vistos.ForEach(f => f.Dispose());
      }
    }

    /// <summary>Lets the form run (its timers and workers' results) until the condition holds, 20 seconds at most.</summary>
    public static void Esperar(Func<bool> condicao)
    {
      for (DateTime limite = DateTime.Now.AddSeconds(20); !condicao() && DateTime.Now < limite; System.Threading.Thread.Sleep(50))
        Application.DoEvents();
    }

    /// <summary>A step that clicks the button with this text.</summary>
    public static Action<Form> Clicar(string texto)
    {
      return f => Botao(f, texto).PerformClick();
    }

    public static void Menu(Form form, string campo)
    {
      Campo<ToolStripMenuItem>(form, campo).PerformClick();
    }

    public static Button Botao(Control raiz, string texto)
    {
      return Todos<Button>(raiz).First(b => b.Text.Replace("&", "") == texto);
    }

    public static IEnumerable<T> Todos<T>(Control raiz) where T : Control
    {
      foreach (Control c in raiz.Controls)
      {
        if (c is T t)
          yield return t;
        foreach (T filho in Todos<T>(c))
          yield return filho;
      }
    }

    /// <summary>A private field of the form (the designer fields carry no Name).</summary>
    public static T Campo<T>(object objeto, string nome)
    {
      for (Type tipo = objeto.GetType(); tipo != null; tipo = tipo.BaseType)
      {
        FieldInfo campo = tipo.GetField(nome, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
        if (campo != null)
          return (T)campo.GetValue(objeto);
      }
      throw new ArgumentException(nome);
    }

    public static object Chamar(object objeto, string metodo, params object[] argumentos)
    {
      return objeto.GetType().GetMethod(metodo, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public)
        .Invoke(objeto, argumentos);
    }

    /// <summary>The text of a message box (Mono draws it, no label holds it).</summary>
    public static string Mensagem(Form caixa)
    {
      return Campo<string>(caixa, "msgbox_text");
    }

    /// <summary>A step that answers a message box with the given button, after checking its text.</summary>
    public static Action<Form> Responder(string contem, string botao = "OK")
    {
      return f =>
      {
        Assert.Contains(contem, Mensagem(f));
        Botao(f, botao).PerformClick();
      };
    }

    /// <summary>A step that chooses the folder in the folder dialog.</summary>
    public static Action<Form> Pasta(string caminho)
    {
      return f =>
      {
        ((FolderBrowserDialog)Campo<CommonDialog>(f, "owner")).SelectedPath = caminho;
        Botao(f, "OK").PerformClick();
      };
    }
  }
}
