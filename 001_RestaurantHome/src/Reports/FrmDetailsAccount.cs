using System;
using System.Windows.Forms;

namespace RestaurantHome.Reports
{
    public partial class FrmDetailsAccount : Form
    {

        public FrmDetailsAccount(int accountId)
        {
            InitializeComponent();
        }
    }
}
