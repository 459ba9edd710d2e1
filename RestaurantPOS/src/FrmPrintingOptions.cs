/*
 * Lists the installed printers and writes the chosen name back into the caller's text box. Load
 * preselects the entry that matches the box's current text. OK or a double-click copies the
 * selection and returns OK.
 */
using System;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace RestaurantPOS
{
    public partial class FrmPrintingOptions : Form
    {
        private readonly TextBox _printerTextBox;

        /// <summary>
        /// Lists the installed printers; OK writes the chosen name into the given text box.
        /// </summary>
        public FrmPrintingOptions(TextBox printerTextBox)
        {
            InitializeComponent();
            _printerTextBox = printerTextBox;
        }

        private void FrmPrintingOptions_Load(object sender, EventArgs e)
        {
            foreach (string printer in PrinterSettings.InstalledPrinters)
                lstPrinters.Items.Add(printer);
            // If the text matches no installed printer, no entry is selected and OK does nothing
            // until one is picked.
            lstPrinters.SelectedItem = _printerTextBox.Text;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (lstPrinters.SelectedItem == null) return;
            _printerTextBox.Text = lstPrinters.SelectedItem.ToString();
            DialogResult = DialogResult.OK;
        }
    }
}
