using System;
using System.Windows.Forms;
using RestaurantHome.Tools;

namespace RestaurantHome.Lists
{
    public partial class FrmChooseAccount : Form
    {
        public event EventHandler<MyEvents.ChooseAccountEventArgs> ChooseAccount;

        public FrmChooseAccount(MyTypes.AccountType accountType, int state)
        {
            InitializeComponent();
        }
    }
}
