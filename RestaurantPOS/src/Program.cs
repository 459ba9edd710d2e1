using System;
using System.Windows.Forms;

namespace RestaurantPOS
{
    internal static class Program
    {
        /// <summary>
        /// Punto de entrada principal para la aplicación.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // The login form is the main form, and the application ends when it closes.
            Application.Run(new frmLogin());
        }
    }
}
