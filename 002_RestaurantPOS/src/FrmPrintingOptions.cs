using System;
using System.Windows.Forms;

namespace RestaurantPOS
{
    public partial class FrmPrintingOptions : Form
    {

        public FrmPrintingOptions(TextBox printerTextBox)
        {
            InitializeComponent();
        }
    }
}
