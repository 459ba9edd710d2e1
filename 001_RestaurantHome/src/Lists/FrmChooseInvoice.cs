using System;
using System.Windows.Forms;
using RestaurantHome.Tools;

namespace RestaurantHome.Lists
{
    public partial class FrmChooseInvoice : Form
    {
        public event EventHandler<MyEvents.ChooseAccountEventArgs> ChooseAccount;

        public FrmChooseInvoice(int accountId)
        {
            InitializeComponent();
        }
    }
}
