using System;
using System.Windows.Forms;

namespace RestaurantPOS
{
    public partial class frmLogin : Form
    {

        public frmLogin()
        {
            InitializeComponent();
        }
    }
}
