using System;
using System.Windows.Forms;

namespace RestaurantHome.Manage
{
    public partial class FrmManageItem : Form
    {

        public FrmManageItem(int state, int itemId)
        {
            InitializeComponent();
        }
    }
}
