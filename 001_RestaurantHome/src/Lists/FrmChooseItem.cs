using System;
using System.Windows.Forms;
using RestaurantHome.Tools;

namespace RestaurantHome.Lists
{
    public partial class FrmChooseItem : Form
    {
        public event EventHandler<MyEvents.ChooseItemEventArgs> ChooseStock;

        public FrmChooseItem()
        {
            InitializeComponent();
        }
    }
}
