using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace ZenvaTro.OIC.Controles.Controles
{
  /// <summary>
  /// NumericUpDown whose value may be empty. Bind "Valor" to an int? or decimal? property
  /// (formatting enabled): empty text is null and null shows as empty text.
  /// </summary>
  public class NumericUpDownEx : NumericUpDown
  {
    bool _vazio;

    public event EventHandler ValorChanged;

    public NumericUpDownEx()
    {
      DataBindings.CollectionChanged += DataBindings_CollectionChanged;
    }

    public decimal? Valor
    {
      get { return _vazio ? (decimal?)null : Value; }
      set
      {
        if (value == null)
        {
          if (_vazio) return;
          _vazio = true;
          EscreveVazio();
          OnValorChanged();
        }
        else if (_vazio || Value != value.Value)
        {
          bool mesmoNumero = Value == value.Value;
          _vazio = false;
          Value = value.Value;
          // Value did not change, so neither the text nor ValueChanged were refreshed.
          if (mesmoNumero)
          {
            UpdateEditText();
            OnValorChanged();
          }
        }
      }
    }

    // Mono's Binding can't convert between decimal? and int?, so each "Valor" binding converts here.
    void DataBindings_CollectionChanged(object sender, CollectionChangeEventArgs e)
    {
      if (e.Action == CollectionChangeAction.Add && e.Element is Binding binding && binding.PropertyName == nameof(Valor))
      {
        binding.Format += (s, a) => a.Value = a.Value == null || a.Value is DBNull ? null : (object)Convert.ToDecimal(a.Value);
        binding.Parse += (s, a) => a.Value = a.Value == null || a.Value is DBNull ? null
          : Convert.ChangeType(a.Value, Nullable.GetUnderlyingType(a.DesiredType) ?? a.DesiredType);
      }
    }

    void EscreveVazio()
    {
      ChangingText = true;
      Text = string.Empty;
    }

    void OnValorChanged()
    {
      ValorChanged?.Invoke(this, EventArgs.Empty);
    }

    protected override void OnValueChanged(EventArgs e)
    {
      _vazio = false;
      base.OnValueChanged(e);
      OnValorChanged();
    }

    protected override void OnTextChanged(EventArgs e)
    {
      base.OnTextChanged(e);
      // Typing into an empty box or erasing the number switches between a value and null.
      bool vazio = Text.Trim().Length == 0;
      if (vazio != _vazio)
      {
        _vazio = vazio;
        OnValorChanged();
      }
    }

    protected override void ValidateEditText()
    {
      if (!_vazio)
        base.ValidateEditText();
    }

    protected override void UpdateEditText()
    {
      if (_vazio)
        EscreveVazio();
      else
        base.UpdateEditText();
    }
  }
}
