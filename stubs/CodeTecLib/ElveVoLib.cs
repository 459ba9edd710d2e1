// Stand-in for the maker's ElveVoLib library, which cannot be had: a replacement in stubs/
// written from the project's callers, holding only the members they call. Rules it shares with
// CodeTecLib have one implementation, and one side hands over to the other.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using CodeTecLib;

namespace ElveVoLib
{
    public static class ElveVoNumbers
    {
        /// <summary>
        /// Reads a number written with '.' as the decimal point (commas and spaces ignored), rounded
        /// to <paramref name="decimals"/>; text that is no number gives 0, or throws if asked to.
        /// </summary>
        public static double GetDoubleNumber(this string text, int decimals, bool throwOnError = false)
        {
            var clean = (text ?? "").Replace(",", "").Replace(" ", "");
            if (double.TryParse(clean, NumberStyles.Float, CultureInfo.InvariantCulture, out var value))
                return Math.Round(value, decimals);
            if (throwOnError) throw new FormatException("Not a number: " + text);
            return 0;
        }

        public static int GetIntegerNumber(string text, bool throwOnError = false) =>
            (int)Math.Round(GetDoubleNumber(text, 0, throwOnError));

        public static string SetCommas(this double value, double decimals = 3) => CodeTecNumbers.SetCommas(value, decimals);

        /// <summary>The value with <paramref name="percent"/> per cent added.</summary>
        public static double SetVat(double value, double percent, int decimals) =>
            Math.Round(value + value * percent / 100, decimals);

        public static void SetOnlyDigit(object sender, KeyPressEventArgs e) => CodeTecNumbers.SetOnlyDigit(sender, e);
    }

    public static class ElveVoFunctions
    {
        public static Font FontFromString(this string text) => CodeTecFunctions.FontFromString(text);

        /// <summary>
        /// Rounds to the nearest multiple of <paramref name="step"/> (0 leaves the value as it is),
        /// keeping as many decimals as the step has after <paramref name="decimalPoint"/>.
        /// </summary>
        public static double RoundNumber(double value, double step, char decimalPoint)
        {
            if (step == 0) return value;
            var stepText = step.ToString(CultureInfo.InvariantCulture).Replace('.', decimalPoint);
            var point = stepText.IndexOf(decimalPoint);
            var decimals = point < 0 ? 0 : stepText.Length - point - 1;
            return Math.Round(Math.Round(value / step, MidpointRounding.AwayFromZero) * step, Math.Min(decimals, 15));
        }

        /// <summary>Checks or clears every check box inside the control.</summary>
        public static void ChangeCheckBoxState(Control parent, bool state)
        {
            foreach (Control c in parent.Controls)
            {
                if (c is CheckBox box) box.Checked = state;
                else ChangeCheckBoxState(c, state);
            }
        }

        /// <summary>Checks every check box inside the control whose Tag holds one of the ids.</summary>
        public static void SetCheckboxStateToTrue(Control parent, List<int> ids)
        {
            foreach (Control c in parent.Controls)
            {
                if (c is CheckBox box) { if (int.TryParse(box.Tag?.ToString(), out var id) && ids.Contains(id)) box.Checked = true; }
                else SetCheckboxStateToTrue(c, ids);
            }
        }
    }

    /// <summary>Message boxes titled with the program's name; errors can also go to a log file beside the program.</summary>
    public class ElveVoMessage
    {
        private readonly string _title;

        public ElveVoMessage(string title) { _title = title; }

        public void ShowMessage(string text) => MessageBox.Show(text, _title);

        public void ShowOkMessage() => MessageBox.Show("Done successfully.", _title, MessageBoxButtons.OK, MessageBoxIcon.Information);

        public void ShowInfoMessage(string text) => MessageBox.Show(text, _title, MessageBoxButtons.OK, MessageBoxIcon.Information);

        public void ShowHandMessage(string text) => MessageBox.Show(text, _title, MessageBoxButtons.OK, MessageBoxIcon.Hand);

        public void ShowWarningMessage(string text) => MessageBox.Show(text, _title, MessageBoxButtons.OK, MessageBoxIcon.Warning);

        public void ShowErrorMessage(string text) => MessageBox.Show(text, _title, MessageBoxButtons.OK, MessageBoxIcon.Error);

        public DialogResult ShowQuestionMessage(string text, MessageBoxButtons buttons = MessageBoxButtons.YesNo) =>
            MessageBox.Show(text, _title, buttons, MessageBoxIcon.Question);

        /// <summary>Appends the error with the time to ErrorLog.txt beside the program, then shows it unless told not to.</summary>
        public void ShowErrorMessageWithLog(Exception ex, bool showMessage = true)
        {
            File.AppendAllText(Path.Combine(Application.StartupPath, "ErrorLog.txt"),
                DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + " " + ex + Environment.NewLine);
            if (showMessage) ShowErrorMessage(ex.Message);
        }
    }

    /// <summary>The mail helper MyInformation creates; the project calls nothing on it but its constructor.</summary>
    public class ElveVoMail
    {
        private readonly int _value;

        public ElveVoMail(int value) { _value = value; }
    }

    public class ElveVoProgress : CodeTecProgress { }
}
