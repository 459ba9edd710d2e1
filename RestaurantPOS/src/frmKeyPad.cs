/*
 * Builds a number in a text box from the digit and dot buttons, or from typed keys filtered by
 * SetOnlyDigitWithDot. OK raises KeypadNumber with the parsed value, and success is true only when
 * the box isn't blank. Cancel raises it with success false, and both buttons close the form.
 */
using System;
using System.Windows.Forms;
using CodeTecLib;
using RestaurantPOS.Tools;

namespace RestaurantPOS
{
    public partial class frmKeyPad : Form
    {
        #region Events
        public event EventHandler<KeypadEventArgs> KeypadNumber;
        #endregion Events

        #region Constructor
        public frmKeyPad()
        {
            InitializeComponent();
        }
        #endregion Constructor

        #region Methods
        private void btnDigit_Click(object sender, EventArgs e)
        {
            // The dot is taken once only.
            var key = ((Button)sender).Text;
            if (key == "." && txtNumber.Text.Contains(".")) return;
            // The button caption itself is appended, so each caption must be exactly its digit or
            // ".".
            txtNumber.AppendText(key);
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            txtNumber.Clear();
        }

        /// <summary>
        /// The value is parsed even from a blank box, so listeners must check KeypadNumberSuccess
        /// before using ChosenKeypadNumber.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // An empty box is a keypad closed without a number.
            KeypadNumber?.Invoke(this, new KeypadEventArgs
            {
                ChosenKeypadNumber = CodeTecNumbers.GetDoubleNumber(txtNumber.Text, 3),
                KeypadNumberSuccess = txtNumber.Text.Trim() != ""
            });
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // ChosenKeypadNumber is left at its default here.
            KeypadNumber?.Invoke(this, new KeypadEventArgs { KeypadNumberSuccess = false });
            Close();
        }
        #endregion Methods
    }
}
