using System;
using System.Windows.Forms;
using RestaurantHome.Tools;

namespace RestaurantHome.Manage
{
    public partial class frmAccount : Form
    {

        public frmAccount(int state, MyTypes.AccountType accountType, int accountId = -1)
        {
            InitializeComponent();
        }
    }
}
