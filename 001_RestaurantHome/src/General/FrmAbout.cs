using System;
using System.Windows.Forms;

namespace RestaurantHome.General
{
    public partial class FrmAbout : Form
    {

        public FrmAbout()
        {
            InitializeComponent();
        }
    }
}
