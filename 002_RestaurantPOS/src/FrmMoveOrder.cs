using System;
using System.Windows.Forms;

namespace RestaurantPOS
{
    public partial class FrmMoveOrder : Form
    {

        public FrmMoveOrder()
        {
            InitializeComponent();
        }
    }
}
