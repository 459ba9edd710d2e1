// Stand-in for the maker's CodeTecLib library, which cannot be had: a replacement in stubs/
// written from the project's callers, holding only the members they call.
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace CodeTecLib
{
    /// <summary>Number parsing, formatting and key filters (invariant culture, '.' as the decimal point).</summary>
    public static class CodeTecNumbers
    {
        public static double GetDoubleNumber(string text, int decimals) => ElveVoLib.ElveVoNumbers.GetDoubleNumber(text, decimals);

        public static int GetIntegerNumber(string text) => ElveVoLib.ElveVoNumbers.GetIntegerNumber(text);

        /// <summary>Groups thousands with commas and keeps at most <paramref name="decimals"/> decimals, without trailing zeros.</summary>
        public static string SetCommas(double value, double decimals = 3)
        {
            var d = Math.Max(0, (int)decimals);
            return value.ToString(d > 0 ? "#,0." + new string('#', d) : "#,0", CultureInfo.InvariantCulture);
        }

        /// <summary>The value after taking off <paramref name="percent"/> per cent.</summary>
        public static double SetDiscount(this double value, double percent, int decimals = 3) =>
            Math.Round(value - value * percent / 100, decimals);

        /// <summary>Keeps the digits, the decimal point and a minus sign.</summary>
        public static string RemoveNoneDigitChars(this string text) =>
            new string((text ?? "").Where(c => char.IsDigit(c) || c == '.' || c == '-').ToArray());

        public static void SetOnlyDigit(object sender, KeyPressEventArgs e) =>
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);

        /// <summary>Digits and a single decimal point.</summary>
        public static void SetOnlyDigitWithDot(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '.')
                e.Handled = sender is TextBoxBase box && box.Text.Remove(box.SelectionStart, box.SelectionLength).Contains('.');
            else
                SetOnlyDigit(sender, e);
        }
    }

    public static class CodeTecFunctions
    {
        /// <summary>Font as "Tahoma, 14pt, style=Bold" (the style part only when not regular).</summary>
        public static string FontToString(Font font) =>
            font.Name + ", " + font.SizeInPoints.ToString(CultureInfo.InvariantCulture) + "pt" +
            (font.Style == FontStyle.Regular ? "" : ", style=" + font.Style);

        /// <summary>Reads what FontToString writes; null when the text holds no font.</summary>
        public static Font FontFromString(string text)
        {
            var parts = (text ?? "").Split(new[] { ',' }, 3);
            if (parts.Length < 2 || parts[0].Trim() == "" ||
                !float.TryParse(parts[1].Trim().Replace("pt", ""), NumberStyles.Float, CultureInfo.InvariantCulture, out var size))
                return null;
            var style = FontStyle.Regular;
            if (parts.Length == 3 && !Enum.TryParse(parts[2].Replace("style=", "").Trim(), true, out style))
                return null;
            return new Font(parts[0].Trim(), size, style);
        }

        public static void SetCustomDateFormat(DateTimePicker picker, string format = "yyyy-MM-dd")
        {
            picker.Format = DateTimePickerFormat.Custom;
            picker.CustomFormat = format;
        }

        /// <summary>
        /// Writes the grid's visible columns and rows to a CSV file in the temp folder and opens it
        /// with the system's program for it; where there is none, the file is only written.
        /// </summary>
        public static void OpenInExcel(DataGridView grid)
        {
            string Cell(object v) => "\"" + (v ?? "").ToString().Replace("\"", "\"\"") + "\"";
            var cols = grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToList();
            var csv = new StringBuilder();
            csv.AppendLine(string.Join(",", cols.Select(c => Cell(c.HeaderText))));
            foreach (DataGridViewRow row in grid.Rows)
                if (!row.IsNewRow)
                    csv.AppendLine(string.Join(",", cols.Select(c => Cell(row.Cells[c.Index].FormattedValue))));
            var path = Path.Combine(Path.GetTempPath(), grid.Name + DateTime.Now.ToString("_yyyyMMdd_HHmmss") + ".csv");
            File.WriteAllText(path, csv.ToString(), new UTF8Encoding(true));
            try { Process.Start(new ProcessStartInfo(path) { UseShellExecute = true }); }
            catch (Win32Exception) { }
        }
    }

    /// <summary>Amounts in English words.</summary>
    public static class CodeTecNumberToWord
    {
        private static readonly string[] Ones = { "Zero", "One", "Two", "Three", "Four", "Five", "Six", "Seven", "Eight", "Nine", "Ten",
            "Eleven", "Twelve", "Thirteen", "Fourteen", "Fifteen", "Sixteen", "Seventeen", "Eighteen", "Nineteen" };
        private static readonly string[] Tens = { "", "", "Twenty", "Thirty", "Forty", "Fifty", "Sixty", "Seventy", "Eighty", "Ninety" };
        private static readonly string[] Scales = { "", " Thousand", " Million", " Billion", " Trillion", " Quadrillion" };

        /// <summary>"12.05", "point" gives "Twelve point Zero Five".</summary>
        public static string ChangeNumericToWords(string number, string pointWord)
        {
            var value = Parse(number);
            var parts = value.ToString(CultureInfo.InvariantCulture).Split('.');
            var fraction = parts.Length > 1 ? parts[1].TrimEnd('0') : "";
            return Words(value) +
                   (fraction == "" ? "" : " " + pointWord + string.Concat(fraction.Select(c => " " + Ones[c - '0'])));
        }

        /// <summary>"1234.5", "$", "and", "Cents", "Only" gives "One Thousand Two Hundred Thirty Four $ and Fifty Cents Only".</summary>
        public static string ChangeCurrencyToWords(string number, string currency, string andWord, string centsWord, string onlyWord)
        {
            var value = Math.Round(Parse(number), 2, MidpointRounding.AwayFromZero);
            var cents = Math.Abs(value - decimal.Truncate(value)) * 100;
            return Words(value) + " " + currency +
                   (cents == 0 ? "" : " " + andWord + " " + Words(cents) + " " + centsWord) + " " + onlyWord;
        }

        private static decimal Parse(string number) =>
            decimal.Parse((number ?? "").Replace(",", "").Trim(), NumberStyles.Float, CultureInfo.InvariantCulture);

        /// <summary>The whole part of the number in words.</summary>
        private static string Words(decimal number)
        {
            if (number <= -1) return "Minus " + Words(-number);
            number = decimal.Truncate(Math.Abs(number));
            if (number < 20) return Ones[(int)number];
            var groups = new System.Collections.Generic.List<string>();
            for (var scale = 0; number > 0; scale++, number = decimal.Truncate(number / 1000))
            {
                var n = (int)(number % 1000);
                if (n == 0) continue;
                var text = (n >= 100 ? Ones[n / 100] + " Hundred" : "") + (n >= 100 && n % 100 > 0 ? " " : "") +
                           (n % 100 == 0 ? "" : n % 100 < 20 ? Ones[n % 100] : Tens[n % 100 / 10] + (n % 10 > 0 ? " " + Ones[n % 10] : ""));
                groups.Insert(0, text + Scales[scale]);
            }
            return string.Join(" ", groups);
        }
    }

    /// <summary>GZip compression and AES-256 encryption under a password (salt and IV travel in front of the data).</summary>
    public static class CodeTecCodec
    {
        public static byte[] CompressData(byte[] data)
        {
            using (var output = new MemoryStream())
            {
                using (var zip = new GZipStream(output, CompressionMode.Compress)) zip.Write(data, 0, data.Length);
                return output.ToArray();
            }
        }

        public static byte[] DecompressData(byte[] data)
        {
            using (var zip = new GZipStream(new MemoryStream(data), CompressionMode.Decompress))
            using (var output = new MemoryStream())
            {
                zip.CopyTo(output);
                return output.ToArray();
            }
        }

        public static byte[] AES_Encrypt(byte[] data, string password)
        {
            var salt = new byte[16];
            using (var rng = RandomNumberGenerator.Create()) rng.GetBytes(salt);
            using (var aes = CreateAes(password, salt))
            using (var output = new MemoryStream())
            {
                output.Write(salt, 0, 16);
                aes.GenerateIV();
                output.Write(aes.IV, 0, 16);
                using (var crypto = new CryptoStream(output, aes.CreateEncryptor(), CryptoStreamMode.Write))
                    crypto.Write(data, 0, data.Length);
                return output.ToArray();
            }
        }

        public static byte[] AES_Decrypt(byte[] data, string password)
        {
            using (var aes = CreateAes(password, data.Take(16).ToArray()))
            using (var output = new MemoryStream())
            {
                aes.IV = data.Skip(16).Take(16).ToArray();
                using (var crypto = new CryptoStream(output, aes.CreateDecryptor(), CryptoStreamMode.Write))
                    crypto.Write(data, 32, data.Length - 32);
                return output.ToArray();
            }
        }

        private static Aes CreateAes(string password, byte[] salt)
        {
            var aes = Aes.Create();
            using (var key = new Rfc2898DeriveBytes(password, salt, 10000)) aes.Key = key.GetBytes(32);
            return aes;
        }
    }

    /// <summary>
    /// A small "please wait" window with a bar, shown (and painted once) on the caller's thread
    /// before its work runs: WinForms under Mono draws safely from one thread only.
    /// </summary>
    public class CodeTecProgress
    {
        private Form _form;

        public void StartProgress()
        {
            _form = new Form { StartPosition = FormStartPosition.CenterScreen, ClientSize = new Size(300, 60), ShowInTaskbar = false,
                FormBorderStyle = FormBorderStyle.None, Padding = new Padding(8), BackColor = SystemColors.Window };
            _form.Controls.Add(new ProgressBar { Style = ProgressBarStyle.Marquee, Dock = DockStyle.Fill });
            _form.Controls.Add(new Label { Text = "Please wait...", Dock = DockStyle.Top, TextAlign = ContentAlignment.MiddleCenter });
            _form.Show();
            Application.DoEvents();
        }

        public void StopProgress()
        {
            _form?.Close();
            _form = null;
        }
    }
}
