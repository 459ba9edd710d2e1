using System;
using System.Windows.Forms;
using RestaurantHome.General;
using RestaurantHome.Tools;

namespace RestaurantPOS
{
    /// <summary>
    /// The till's start: the back office's login, after the database is prepared, then the
    /// tables screen.
    /// </summary>
    public partial class frmLogin : FrmLogin
    {

        public frmLogin()
        {
            InitializeComponent();
        }

        private void frmLogin_Load(object sender, EventArgs e)
        {
            try
            {
                MyConnection.PrepareDatabase();
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        /// <summary>
        /// The login is the main form, so Cancel (or Escape) closes it, and the till ends.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Logout on the tables screen (Cancel) comes back to the login with the fields cleared;
        /// Exit ends the program.
        /// </summary>
        protected override void OnLoggedIn()
        {
            Hide();
            using (var frm = new FrmViewTables())
            {
                frm.lblCashier.Text = MyInformation.User.Username;
                if (frm.ShowDialog() != DialogResult.Cancel) return;
            }
            txtUsername.Clear();
            txtPin.Clear();
            Show();
            txtUsername.Focus();
        }

        /// <summary>
        /// Application.Exit and Restart (the language change in the till's settings) end the
        /// program. Under Mono they end only the innermost dialog loop, and the tables screen's
        /// loop would go on with no window, so the process ends once that loop is idle.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            if (e.CloseReason == CloseReason.ApplicationExitCall && Type.GetType("Mono.Runtime") != null)
                Application.Idle += (s, a) => Environment.Exit(0);
        }
    }
}
