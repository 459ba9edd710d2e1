using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using CodeTecLib;
using MySqlConnector;
using RestaurantHome.Data;
using Syncfusion.Windows.Forms.Grid.Grouping;

namespace RestaurantHome.Tools
{
    /// <summary>
    /// General helpers shared by the screens of both programs.
    /// </summary>
    public static class MyTools
    {
        #region Login
        /// <summary>
        /// Checks the user name and PIN against the active users, then loads into MyInformation
        /// what the screens read. Both programs log in through it; false when no user fits.
        /// </summary>
        public static bool LogIn(string username, string pin)
        {
            using (var ctx = new Restaurant_POS_Entities())
            {
                var user = ctx.user_login.FirstOrDefault(u => u.Username == username && u.Password == pin && u.Active == 1);
                if (user == null) return false;

                MyInformation.User = user;
                MyInformation.Privileges = ctx.privileges.ToList();
                MyInformation.Translations = ctx.translations.ToList();
                MyInformation.Transactions = ctx.transaction_types.ToList();
                MyInformation.Config = ctx.configs.First();
                MyInformation.Currencies = ctx.currencies.OrderBy(c => c.ID).ToList();
                MyInformation.LcCurrencyName = MyInformation.Currencies[0].Name;
                MyInformation.Settings = ctx.settings.First();
                MyInformation.MyIniFile = new MyIniFile(Application.StartupPath + "\\Settings.ini");
                return true;
            }
        }
        #endregion

        #region Privileges
        /// <summary>
        /// True when the logged-in user holds the privilege code (MyPrivileges).
        /// </summary>
        public static bool HavePrivilege(int privilegeId)
        {
            return MyInformation.User != null && (MyInformation.User.Privileges ?? "").Split(',').Contains(privilegeId.ToString());
        }
        #endregion

        #region Database
        public static bool TableColumnExists(string table, string column)
        {
            using (var ctx = new Restaurant_POS_Entities())
            {
                return ctx.Database.SqlQuery<long>(@"SELECT COUNT(*) FROM INFORMATION_SCHEMA.COLUMNS
                        WHERE TABLE_SCHEMA = @schema AND TABLE_NAME = @table AND COLUMN_NAME = @column",
                    new MySqlParameter("@schema", MyConnection.Database),
                    new MySqlParameter("@table", table),
                    new MySqlParameter("@column", column)).First() > 0;
            }
        }

        /// <summary>
        /// The trial limit: while the app is not registered, no more than the given number of
        /// invoices and vouchers together.
        /// </summary>
        public static bool AllowAddTranx(int limit)
        {
            if (MyInformation.IsRegistered) return true;
            using (var ctx = new Restaurant_POS_Entities())
            {
                if (ctx.invoices.Count() + ctx.vouchers.Count() < limit) return true;
            }
            MyInformation.Msg.ShowWarningMessage(string.Format(Properties.Resources.msg_TrialLimit, limit));
            return false;
        }

        /// <summary>
        /// How far one invoice line moves its item's quantity: purchases and returned sales add
        /// packs, adjust in and opening stock add units, sales and returned purchases take packs
        /// away, POS and adjust out take units away.
        /// </summary>
        public static double StockMovement(invoice_details det, double pack)
        {
            var type = det.Transaction_Type;
            if (type == MyTransactions.Invoice.Purchase || type == MyTransactions.Invoice.ReturnSales) return det.DebitQty * pack;
            if (type == MyTransactions.Invoice.AdjustIn || type == MyTransactions.Invoice.OpeningStock) return det.DebitQty;
            if (type == MyTransactions.Invoice.Sales || type == MyTransactions.Invoice.ReturnPurchase) return -det.CreditQty * pack;
            if (type == MyTransactions.Invoice.Pos || type == MyTransactions.Invoice.AdjustOut) return -det.CreditQty;
            return 0;
        }

        /// <summary>
        /// Recomputes each item's quantity from its invoice lines, in the directions that
        /// FrmManageInvoice.UpdateStock moves the stock.
        /// </summary>
        public static void CheckStock(bool showMessage)
        {
            try
            {
                using (var ctx = new Restaurant_POS_Entities())
                {
                    var details = ctx.invoice_details.ToList();
                    foreach (var item in ctx.stocks.ToList())
                    {
                        var pack = CodeTecNumbers.GetDoubleNumber(item.Pack, 3);
                        double qty = 0;
                        foreach (var det in details.Where(d => d.Item_ID == item.Item_ID))
                            qty += StockMovement(det, pack);
                        item.Quantity = qty;
                    }
                    ctx.SaveChanges();
                }
                if (showMessage) MyInformation.Msg.ShowInfoMessage(Properties.Resources.msg_Done);
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }
        #endregion

        #region Export
        /// <summary>
        /// Writes the grid's shown rows to a file a spreadsheet opens, and opens it.
        /// </summary>
        public static void ExportGridToExcel(GridGroupingControl grid)
        {
            CodeTecFunctions.OpenInExcel((DataGridView)grid.Controls[0]);
        }
        #endregion

        #region Printing
        /// <summary>
        /// Mono's print graphics place text in points whatever the page unit, so under Mono the
        /// page is drawn in points, or the text falls outside its lines and boxes.
        /// </summary>
        public static void SetMonoPrintUnit(PrintDocument doc)
        {
            if (Type.GetType("Mono.Runtime") != null)
                doc.PrintPage += (s, e) => e.Graphics.PageUnit = GraphicsUnit.Point;
        }
        #endregion

        #region Formats
        /// <summary>
        /// An amount with commas and the local currency's name.
        /// </summary>
        public static string SetLcCurrencyFormat(double amount)
        {
            return CodeTecNumbers.SetCommas(amount, 2d) + " " + MyInformation.LcCurrencyName;
        }
        #endregion
    }
}
