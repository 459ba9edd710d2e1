using System;
using System.Windows.Forms;
using RestaurantPOS.Tools;

namespace RestaurantPOS
{
    public partial class frmKeyPad : Form
    {
        public event EventHandler<KeypadEventArgs> KeypadNumber;

        public frmKeyPad()
        {
            InitializeComponent();
        }
    }
}
