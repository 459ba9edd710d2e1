// Replacement in stubs/ for Syncfusion's DoubleTextBox (and the TextBoxExt it extends), written from
// the project's callers: a WinForms TextBox holding a number, DoubleValue, in the culture's number format.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Syncfusion.Windows.Forms.Tools
{
    public class TextBoxExt : TextBox
    {
        public enum theme { Default, Office2010 }

        public theme Style { get; set; }
        public string ThemeName { get; set; }
        public Color BorderColor { get; set; }
        public Size BeforeTouchSize { get; set; }
    }

    public class DoubleTextBox : TextBoxExt, ISupportInitialize
    {
        public double MinValue { get; set; } = double.MinValue;
        public double MaxValue { get; set; } = double.MaxValue;

        public Color BackGroundColor
        {
            get => BackColor;
            set => BackColor = value;
        }

        /// <summary>The number in Text, kept between MinValue and MaxValue (0 when Text holds none);
        /// setting it writes the number with the culture's grouping and decimals, e.g. "1,234.50".</summary>
        public double DoubleValue
        {
            get
            {
                double.TryParse(Text, NumberStyles.Number, CultureInfo.CurrentCulture, out var value);
                return Math.Max(MinValue, Math.Min(MaxValue, value));
            }
            set => Text = value.ToString("N", CultureInfo.CurrentCulture);
        }

        public void BeginInit() { }

        public void EndInit() { }

        /// <summary>Only digits, the separators and the minus sign can be typed.</summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            var nf = NumberFormatInfo.CurrentInfo;
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) &&
                (nf.NumberDecimalSeparator + nf.NumberGroupSeparator + nf.NegativeSign).IndexOf(e.KeyChar) < 0)
                e.Handled = true;
            base.OnKeyPress(e);
        }

        /// <summary>On leaving, the text is rewritten from the value, so it shows what DoubleValue reads.</summary>
        protected override void OnLeave(EventArgs e)
        {
            if (!ReadOnly) DoubleValue = DoubleValue;
            base.OnLeave(e);
        }
    }
}
