/*
 * Shows the application's product name and the entry assembly's version when the dialog loads.
 */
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

        private void FrmAbout_Load(object sender, EventArgs e)
        {
            lblName.Text = Application.ProductName;
            // If there is no entry assembly, ?. yields null and the label reads "Version " alone.
            lblVersion.Text = @"Version " + System.Reflection.Assembly.GetEntryAssembly()?.GetName().Version;
        }
    }
}
