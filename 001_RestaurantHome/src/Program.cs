using System;
using System.Windows.Forms;
using RestaurantHome.Tools;

namespace RestaurantHome
{
    internal static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            MyConnection.PrepareDatabase();
        }
    }
}
