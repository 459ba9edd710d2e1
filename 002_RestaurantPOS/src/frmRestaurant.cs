using System;
using System.Windows.Forms;

namespace RestaurantPOS
{
    public partial class frmRestaurant : Form
    {
        public int ChosenTableNb { get; set; }

        public frmRestaurant(int tableStatus)
        {
            InitializeComponent();
        }
    }
}
