using System;
using System.Windows.Forms;
using RestaurantHome.General;
using RestaurantHome.Tools;

namespace RestaurantHome
{
    internal static class Program
    {
        /// <summary>
        /// Prepares the database, then shows the login and, once a user is in, the main window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            try
            {
                MyConnection.PrepareDatabase();
                using (var login = new FrmLogin())
                {
                    if (login.ShowDialog() != DialogResult.OK) return;
                }
                Application.Run(new FrmMain());
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }
    }
}
