using System;
using System.Windows.Forms;
using RestaurantHome.Properties;
using RestaurantHome.Tools;

namespace RestaurantHome.General
{
    /// <summary>
    /// User name and PIN, checked and loaded by MyTools.LogIn. The till's login derives from it
    /// and shows its tables screen in OnLoggedIn.
    /// </summary>
    public partial class FrmLogin : Form
    {
        public FrmLogin()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs once the user is logged in; the back office closes the login with OK.
        /// </summary>
        protected virtual void OnLoggedIn()
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtUsername.Text.Trim()) || string.IsNullOrEmpty(txtPin.Text.Trim()))
            {
                MyInformation.Msg.ShowWarningMessage(Resources.msg_Required);
                return;
            }

            try
            {
                if (!MyTools.LogIn(txtUsername.Text.Trim(), txtPin.Text.Trim()))
                {
                    MyInformation.Msg.ShowWarningMessage(Resources.msg_WrongUsernameOrPin);
                    txtPin.Clear();
                    txtPin.Focus();
                    return;
                }
                OnLoggedIn();
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }
    }
}
