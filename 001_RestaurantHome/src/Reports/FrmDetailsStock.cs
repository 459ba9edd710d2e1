using System;
using System.Windows.Forms;

namespace RestaurantHome.Reports
{
    public partial class FrmDetailsStock : Form
    {

        public FrmDetailsStock(int itemId)
        {
            InitializeComponent();
        }
    }
}
