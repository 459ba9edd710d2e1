/*
 * Drives the till's table screens and its settings form by calling private handlers through
 * reflection, then reads the results back with SQL. It covers moving, deleting, reloading,
 * privileges and paging. OpenOrder builds an occupied table directly in the database, so the move
 * and delete tests start from a known order without going through the order screen. Where a
 * handler asks for input, a timer types the answers and accepts each prompt.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RestaurantHome.Data;
using RestaurantHome.Tools;
using RestaurantPOS;
using Xunit;

namespace RestaurantTests
{
    [Collection("Database")]
    public class TillTablesTests
    {
        private static void Run(Form form, string handler) =>
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty });

        private static T Get<T>(Form form, string field) =>
            (T)form.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

        /// <summary>An unpaid till invoice with 2 of a new item (10 in stock), open on the table.</summary>
        private static int OpenOrder(int table) => Convert.ToInt32(DatabaseFixture.Scalar($@"
            INSERT INTO stock (Barcode, Description, Quantity) VALUES ('MV{table}', 'Tea', 10);
            INSERT INTO invoices (Ref, Transaction_Type, Date, Account_ID, Total, User, Closed_Day, Customer_Paid_Amount, Customer_Remaining_Amount)
                VALUES ({table}, 8, CURDATE(), 1, 5000, 'admin', 0, 0, 0);
            INSERT INTO invoice_details (Invoice_ID, Transaction_Type, Date, Item_ID, CreditQty, Account_ID)
                SELECT MAX(ID), 8, CURDATE(), (SELECT Item_ID FROM stock WHERE Barcode = 'MV{table}'), 2, 1 FROM invoices;
            INSERT INTO table_orders (Table_ID, Invoice_ID, Date, User) SELECT {table}, MAX(ID), CURDATE(), 'admin' FROM invoices;
            UPDATE tables SET Status = 0 WHERE ID = {table};
            SELECT MAX(ID) FROM invoices;"));

        [Fact]
        public void MoveOrder_GoesToTheFreeTable()
        {
            var inv = OpenOrder(11);
            using (var frm = new FrmMoveOrder())
            {
                Run(frm, "FrmMoveOrder_Load");
                // Tables are picked from the combo items by ID: the open table 11 moves to the
                // free table 12.
                Get<ComboBox>(frm, "cmbFrom").SelectedItem = Get<ComboBox>(frm, "cmbFrom").Items.Cast<table>().First(t => t.ID == 11);
                Get<ComboBox>(frm, "cmbTo").SelectedItem = Get<ComboBox>(frm, "cmbTo").Items.Cast<table>().First(t => t.ID == 12);
                Run(frm, "btnMove_Click");
            }
            Assert.Equal(12, Convert.ToInt32(DatabaseFixture.Scalar($"SELECT Table_ID FROM table_orders WHERE Invoice_ID = {inv}")));
            // Statuses are listed in ID order: 11 is back to 1, and 12 is now 0, the status
            // OpenOrder gives an occupied table.
            Assert.Equal("1,0", DatabaseFixture.Scalar("SELECT GROUP_CONCAT(Status ORDER BY ID) FROM tables WHERE ID IN (11, 12)"));
        }

        [Fact]
        public void DeleteOrder_FreesTheTableAndReturnsTheStock()
        {
            var inv = OpenOrder(15);
            // The day's code, then the table number; then the "Done" box.
            var answers = new[] { (DateTime.Now.Year + DateTime.Now.Day).ToString(), "15" }.ToList();
            // The first code is the sum of the current year and the day of the month, not the two
            // written side by side. The answers are used in order, one for each input box.
            Dialogs.Answer(DialogResult.OK);
            using (var typer = new Timer { Interval = 50 })
            using (var frm = new FrmViewTables())
            {
                typer.Tick += (s, e) =>
                {
                    // Takes the newest modal form that has an accept button and a text box.
                    // Nothing is typed until that button can be selected, so a prompt that is
                    // still opening is left for the next tick.
                    var box = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.AcceptButton != null && f.Controls.OfType<TextBox>().Any());
                    if (box == null || answers.Count == 0 || !((Control)box.AcceptButton).CanSelect) return;
                    box.Controls.OfType<TextBox>().First().Text = answers[0];
                    answers.RemoveAt(0);
                    box.AcceptButton.PerformClick();
                };
                typer.Start();
                Run(frm, "btnDelete_Click");
            }
            Assert.Equal(0L, DatabaseFixture.Scalar($"SELECT COUNT(*) FROM invoices WHERE ID = {inv}"));
            Assert.Equal(1, Convert.ToInt32(DatabaseFixture.Scalar("SELECT Status FROM tables WHERE ID = 15")));
            // The order held 2 of the 10 items put in stock, and deleting returns them: 10 + 2 =
            // 12.
            Assert.Equal(12d, DatabaseFixture.Scalar("SELECT Quantity FROM stock WHERE Barcode = 'MV15'"));
            Assert.Equal(1L, DatabaseFixture.Scalar("SELECT COUNT(*) FROM history WHERE Type = 'Delete Invoice'"));
        }

        [Fact]
        public void TakeAway_AfterAReloadOpensTheTablesCurrentOrder()
        {
            using (var frm = new FrmViewTables())
            {
                Run(frm, "FrmViewTables_Shown");
                // The take-away table's status is changed outside the form. After Refresh the
                // button's Tag must carry the new status, so the reload reads the tables again
                // rather than keeping the old objects.
                DatabaseFixture.Scalar($"UPDATE tables SET Status = {MyTypes.TableStatus.Opened} WHERE Table_Number = {MyStaticRecords.NoTablePos}");
                Run(frm, "btnRefreshTables_Click");
                var takeAway = Get<Panel>(frm, "pnlTakeAway").Controls.OfType<Button>().Single();
                Assert.Equal(MyTypes.TableStatus.Opened, ((table)takeAway.Tag).Status);
            }
        }

        [Fact]
        public void TableClick_UserWithNoPrivilegesIsToldSo()
        {
            DatabaseFixture.Scalar("INSERT INTO user_login (Username, Password, Active, Privileges) VALUES ('noprivs', '7391', 1, '')");
            // Switches the shared login to a user with an empty privilege list. The finally block
            // logs admin back in, so later tests in the collection keep admin's rights.
            Assert.True(MyTools.LogIn("noprivs", "7391"));
            try
            {
                Dialogs.Answer(DialogResult.OK);
                using (var frm = new FrmViewTables())
                {
                    Run(frm, "FrmViewTables_Shown");
                    var table = Get<FlowLayoutPanel>(frm, "flwTables").Controls.OfType<Button>().First();
                    // Clicks the first table button the way its click handler receives it, with
                    // the button as sender.
                    frm.GetType().GetMethod("ListenerButtonClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, new object[] { table, EventArgs.Empty });
                }
                // The no-privilege message must be the only box shown.
                Assert.Equal(new[] { RestaurantHome.Properties.Resources.msg_NoPrivilege }, Dialogs.Shown);
            }
            finally
            {
                Assert.True(MyTools.LogIn("admin", "12345"));
            }
        }

        [Fact]
        public void Next_StopsOnTheLastFullPage()
        {
            // Two rows of five gives ten tables a page.
            RestaurantPOS.Properties.Settings.Default.Table_Rows = 2;
            RestaurantPOS.Properties.Settings.Default.Table_Columns = 5;
            using (var frm = new FrmViewTables())
            {
                Run(frm, "FrmViewTables_Shown");
                // After three Next clicks the page shows tables 11 to 20, so at least one click
                // did not move past that page.
                for (var i = 0; i < 3; i++) Run(frm, "btnNext_Click");
                Assert.Equal(Enumerable.Range(11, 10).Select(n => n.ToString()), Get<FlowLayoutPanel>(frm, "flwTables").Controls.Cast<Control>().Select(c => c.Name));
            }
        }

        [Fact]
        public void Settings_SavedValuesReopen()
        {
            using (var frm = new frmSettings())
            {
                Run(frm, "frmSettings_Load");
                Get<NumericUpDown>(frm, "numTableRow").Value = 3;
                Get<NumericUpDown>(frm, "numInvoiceWidth").Value = 300;
                Get<TextBox>(frm, "txtMain_Printer").Text = "PDF";
                Run(frm, "btnSave_Click");
            }
            using (var frm = new frmSettings())
            {
                Run(frm, "frmSettings_Load");
                Assert.Equal(3, Get<NumericUpDown>(frm, "numTableRow").Value);
                Assert.Equal(300, Get<NumericUpDown>(frm, "numInvoiceWidth").Value);
                Assert.Equal("PDF", Get<TextBox>(frm, "txtMain_Printer").Text);
            }
            // The invoice width is also stored in the config table, where SQL reads it back.
            Assert.Equal(300, DatabaseFixture.Scalar("SELECT InvoiceWidth FROM config"));
        }
    }
}
