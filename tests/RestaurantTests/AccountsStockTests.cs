/*
 * Drives the back-office account, stock and price forms by calling their private load and click
 * handlers through reflection, then checks the rows they leave in the database or the messages
 * they showed. The tests in the "Database" collection share one database, so each test takes its
 * counts before acting and compares them afterwards rather than assuming empty tables.
 * Dialogs.Answer is set before any handler that may ask the user something, and Dialogs.Shown is
 * then compared with the exact list of messages expected.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RestaurantHome.Manage;
using RestaurantHome.Properties;
using RestaurantHome.Tools;
using RestaurantHome.Uc;
using Xunit;

namespace RestaurantTests
{
    [Collection("Database")]
    public class AccountsStockTests
    {
        /// <summary>
        /// Reads a private instance field, such as a designer control, by name; a misspelt name
        /// makes GetField return null, so the test fails with a NullReferenceException.
        /// </summary>
        private static object Field(object o, string name) =>
            o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

        /// <summary>
        /// Invokes a private event handler with a null sender and EventArgs.Empty; any exception
        /// the handler throws reaches the test wrapped in a TargetInvocationException.
        /// </summary>
        private static void Call(object o, string handler) =>
            o.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, new object[] { null, EventArgs.Empty });

        /// <summary>
        /// Converting to long lets counts be compared whatever integer type the driver boxes
        /// COUNT(*) into.
        /// </summary>
        private static long Count(string sql) => Convert.ToInt64(DatabaseFixture.Scalar(sql));

        [Fact]
        public void AccountNeedsNameThenIsAddedWithItsType()
        {
            // The count is taken first because the first save, made with an empty name, must add
            // no row.
            var workers = Count("SELECT COUNT(*) FROM accounts WHERE TID = 1");
            var frm = new frmAccount(3, MyTypes.AccountType.Workers);
            Call(frm, "frmAccount_Load");
            Call(frm, "btnSave_Click");
            Assert.Equal(workers, Count("SELECT COUNT(*) FROM accounts WHERE TID = 1"));
            ((TextBox)Field(frm, "txtName")).Text = "AS Sam";
            ((TextBox)Field(frm, "txtSalary")).Text = "300";
            Call(frm, "btnSave_Click");
            // The second save must add exactly one row with the typed name, a salary of 300 and
            // today's date among the rows with TID 1, the type this test counts as workers.
            Assert.Equal(1, Count("SELECT COUNT(*) FROM accounts WHERE TID = 1 AND Name = 'AS Sam' AND SalaryLC = 300 AND CreatedDate = CURDATE()"));
        }

        [Fact]
        public void SeededDefaultCustomerIsNotDeleted()
        {
            // Yes is answered so that a refusal can't come from the user declining; the only
            // message allowed is the "used record" one.
            Dialogs.Answer(DialogResult.Yes);
            var uc = new UcAccounts(MyTypes.AccountType.Customers);
            Call(uc, "UcAccounts_Load");
            var source = (BindingSource)Field(uc, "accountBindingSource");
            // The seeded default customer is selected by moving the binding source to its index in
            // the loaded list.
            source.Position = source.List.Cast<RestaurantHome.Data.account>().ToList().FindIndex(a => a.ID == MyStaticRecords.Account.DefaultCustomer);
            Call(uc, "BtnDelete_Click");
            Assert.Equal(new[] { Resources.msg_CannotDeleteUsedRecord }, Dialogs.Shown);
            Assert.Equal(1, Count("SELECT COUNT(*) FROM accounts WHERE ID = 2"));
        }

        [Fact]
        public void ItemWithUsedBarcodeIsRefused()
        {
            Dialogs.Answer(DialogResult.OK);
            // The same barcode is saved twice. If both items were stored, GROUP_CONCAT would read
            // "Tea,Coffee"; the expected "Tea" shows that only the first was kept.
            foreach (var description in new[] { "Tea", "Coffee" })
            {
                var frm = new FrmManageItem(3, -1);
                Call(frm, "FrmManageItem_Load");
                ((TextBox)Field(frm, "txtBarcode")).Text = "AS-B1";
                ((TextBox)Field(frm, "txtDescription")).Text = description;
                Call(frm, "btnSave_Click");
            }
            Assert.Equal(new[] { Resources.msg_BarcodeExists }, Dialogs.Shown);
            Assert.Equal("Tea", DatabaseFixture.Scalar("SELECT GROUP_CONCAT(Description) FROM stock WHERE Barcode = 'AS-B1'"));
        }

        [Fact]
        public void UpdatePriceRateSetsCostFromSecondCurrencyCost()
        {
            // Only the first item has a second-currency cost. The expected results imply cost =
            // CostCur2 × new value, so 0.5 × 1500 = 750, while the second item keeps its cost of
            // 3.
            var items = new[] { new RestaurantHome.Data.view_stock { Cost_Price = 2, CostCur2 = 0.5 }, new RestaurantHome.Data.view_stock { Cost_Price = 3 } }.ToList();
            Dialogs.Answer(DialogResult.OK);
            var frm = new RestaurantHome.Others.FrmUpdatePrice(items);
            Call(frm, "FrmUpdatePrice_Load");
            ((ComboBox)Field(frm, "cbxType")).SelectedIndex = 3;
            ((ComboBox)Field(frm, "cbxOperator")).SelectedIndex = 3;
            ((TextBox)Field(frm, "txtNewValue")).Text = "1500";
            Call(frm, "BtnView_Click");
            Assert.Equal(new[] { 750d, 3d }, items.Select(i => i.Cost_Price));
        }

        [Fact]
        public void CheckStockRecomputesQuantityFromInvoiceLines()
        {
            // The item starts with a wrong Quantity of 99 and a pack of 2; the three invoice lines
            // are built by cross-joining the item with a derived table of type, debit and credit.
            DatabaseFixture.Scalar(@"INSERT INTO stock (Barcode, Description, Pack, Quantity) VALUES ('AS-Q1', 'Rice', '2', 99);
                INSERT INTO invoices (Transaction_Type, Date, Account_ID, User, Closed_Day, Customer_Paid_Amount, Customer_Remaining_Amount)
                VALUES (3, CURDATE(), 5, 'admin', 0, 0, 0);
                INSERT INTO invoice_details (Invoice_ID, Transaction_Type, Date, Account_ID, Item_ID, DebitQty, CreditQty)
                SELECT (SELECT MAX(ID) FROM invoices), t.T, CURDATE(), 5, s.Item_ID, t.D, t.C FROM stock s,
                (SELECT 3 T, 5 D, 0 C UNION SELECT 1, 0, 1 UNION SELECT 8, 0, 3) t WHERE s.Barcode = 'AS-Q1';");
            // CheckStock must replace 99 with the total worked out from the lines: 5 × 2 = 10
            // units bought, minus 1 × 2 = 2 sold, minus 3 POS units, which gives 5.
            MyTools.CheckStock(false);
            // Purchase 5 packs of 2, sale of 1 pack, POS of 3 units.
            Assert.Equal(5.0, DatabaseFixture.Scalar("SELECT Quantity FROM stock WHERE Barcode = 'AS-Q1'"));
        }

        [Fact]
        public void TrialRefusesAtTheLimit()
        {
            Dialogs.Answer(DialogResult.OK);
            // The argument acts as a limit checked against the combined number of invoices and
            // vouchers: one above the current total is allowed, while equal to it is refused.
            var count = (int)Count("SELECT (SELECT COUNT(*) FROM invoices) + (SELECT COUNT(*) FROM vouchers)");
            Assert.True(MyTools.AllowAddTranx(count + 1));
            Assert.False(MyTools.AllowAddTranx(count));
            // Across both calls only one message appears, which is the refusal.
            Assert.Single(Dialogs.Shown);
        }
    }
}
