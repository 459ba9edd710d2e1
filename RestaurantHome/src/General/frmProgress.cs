using System.Windows.Forms;

namespace RestaurantHome.General
{
    /// <summary>
    /// The waiting window that MyProgress shows on its own thread.
    /// </summary>
    public partial class frmProgress : Form
    {
        public frmProgress()
        {
            InitializeComponent();
        }
    }
}
