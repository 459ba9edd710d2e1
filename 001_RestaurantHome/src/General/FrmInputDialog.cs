using System;
using System.Windows.Forms;

namespace RestaurantHome.General
{
    public partial class FrmInputDialog : Form
    {

        public FrmInputDialog(TextBox textBox, bool isPassword)
        {
            InitializeComponent();
        }
    }
}
