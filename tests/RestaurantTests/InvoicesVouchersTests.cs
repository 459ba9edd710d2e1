/*
 * Drives the invoice and voucher forms as a user would, reaching their private controls and
 * handlers by reflection, then checks stock, account balances, history rows and stored vouchers
 * with SQL. Each form is opened after Dialogs.Answer, so any message box it shows is closed with
 * No and its text is recorded. Tests that move stock insert their own item, so its quantity starts
 * from zero. Account balances are read before and after each change, because several tests post to
 * accounts 2 and 5.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RestaurantHome.Data;
using RestaurantHome.Lists;
using RestaurantHome.Manage;
using RestaurantHome.Tools;
using Xunit;
using static RestaurantHome.Tools.MyTransactions;

namespace RestaurantTests
{
    [Collection("Database")]
    public class InvoicesVouchersTests
    {
        const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Instance;
        /// <summary>
        /// Both helpers look up non-public instance members by name and throw if the name does not
        /// exist.
        /// </summary>
        static T Get<T>(Form f, string name) => (T)f.GetType().GetField(name, Any).GetValue(f);
        static void Call(Form f, string name, params object[] args) => f.GetType().GetMethod(name, Any).Invoke(f, args);

        static int NewItem(string barcode, string pack)
        {
            // The INSERT gives no value back; the next query reads the key the database assigned.
            DatabaseFixture.Scalar($"INSERT INTO stock (Barcode, Description, Category_ID, Supplier_ID, Pack, Cost_Price, Sale_Price, Type) VALUES ('{barcode}', '{barcode}', 1, 5, '{pack}', 3000, 4500, 'BY_PIECE')");
            return Convert.ToInt32(DatabaseFixture.Scalar($"SELECT Item_ID FROM stock WHERE Barcode = '{barcode}'"));
        }

        static double Stock(int id) => Convert.ToDouble(DatabaseFixture.Scalar("SELECT Quantity FROM stock WHERE Item_ID = " + id));
        static int LastId(string table) => Convert.ToInt32(DatabaseFixture.Scalar($"SELECT MAX(ID) FROM {table}"));

        /// <summary>Opens the invoice form in the currency and adds the item if given.</summary>
        static FrmManageInvoice OpenInvoice(int state, int tranx, int account, int invoiceId, int itemId, int currency = 0)
        {
            // Answer is set before the form is created, so boxes raised while loading are answered
            // too. DoEvents then lets the shown form finish loading before its controls are
            // changed.
            Dialogs.Answer(DialogResult.No);
            var f = new FrmManageInvoice(state, tranx, account, invoiceId);
            f.Show();
            Application.DoEvents();
            // The currency is chosen by its position in the combo list, which is 0 unless a test
            // asks for another.
            Get<ComboBox>(f, "cbxCurrency").SelectedIndex = currency;
            if (itemId > 0)
                Call(f, "FChooseStock", null, new MyEvents.ChooseItemEventArgs { ItemChosen = new Restaurant_POS_Entities().stocks.First(s => s.Item_ID == itemId), Success = true });
            return f;
        }

        /// <summary>Opens the invoice form, adds the item if given, sets row 0's quantity (and price) and saves.</summary>
        static void SaveInvoice(int state, int tranx, int account, int invoiceId, int itemId, double qty, double? price = null, int currency = 0)
        {
            var f = OpenInvoice(state, tranx, account, invoiceId, itemId, currency);
            var row = Get<DataGridView>(f, "dataGridView1").Rows[0];
            // Row 0 is the first line: the item just added to a new invoice, or the stored line
            // when an edit adds nothing.
            row.Cells["colQuantity"].Value = qty;
            if (price != null) row.Cells["colUnit_Price"].Value = price;
            Get<Button>(f, "btnSave").PerformClick();
            f.Close();
        }

        static FrmManageVoucher OpenVoucher(int tranx, int account, string amount, string rate)
        {
            Dialogs.Answer(DialogResult.No);
            var f = new FrmManageVoucher(3, tranx, account);
            f.Show();
            Application.DoEvents();
            Get<TextBox>(f, "txtAmount").Text = amount;
            Get<TextBox>(f, "txtRate1").Text = rate;
            return f;
        }

        [Fact]
        public void PurchaseInDollarsRaisesStockByPacksAndSupplierBalance()
        {
            var item = NewItem("T-PURCHASE", "6");
            var balance = MyAccountsManager.GetAccountBalance(5);
            // State 3 with id -100 is how these tests open a new invoice. Here it buys 10 packs at
            // 2 each in the second currency.
            SaveInvoice(3, Invoice.Purchase, 5, -100, item, 10, 2, currency: 1);
            // Stock counts pieces: 10 packs of 6 gives 60.
            Assert.Equal(60, Stock(item));
            // The supplier's balance falls by the local amount, 10 × 2 × 1500 = 30000, compared to
            // three decimal places.
            Assert.Equal(balance - 10 * 2 * 1500, MyAccountsManager.GetAccountBalance(5), 3);
        }

        [Fact]
        public void EditedSaleMovesStockByTheDifferenceAndWritesHistory()
        {
            var item = NewItem("T-SALE", "1");
            SaveInvoice(3, Invoice.Sales, 2, -100, item, 5, 10);
            Assert.Equal(-5, Stock(item));
            var history = Convert.ToInt32(DatabaseFixture.Scalar("SELECT COUNT(*) FROM history WHERE Type = 'Edit Invoice Item'"));
            // State 5 with the last invoice's id opens it for editing. No item is added and row 0
            // goes from 5 to 3, so stock moves back by 2.
            SaveInvoice(5, Invoice.Sales, 2, LastId("invoices"), 0, 3);
            Assert.Equal(-3, Stock(item));
            Assert.Equal(history + 1, Convert.ToInt32(DatabaseFixture.Scalar("SELECT COUNT(*) FROM history WHERE Type = 'Edit Invoice Item'")));
        }

        [Fact]
        public void VoucherWithRateZeroIsRefused()
        {
            var vouchers = DatabaseFixture.Scalar("SELECT COUNT(*) FROM vouchers");
            var f = OpenVoucher(Voucher.Receipt, 2, "100", "0");
            Get<Button>(f, "btnSave").PerformClick();
            // Shown holds only the texts since this test's Answer call, so the message must come
            // from this save.
            Assert.Contains("Rates should not be zero!", Dialogs.Shown);
            Assert.Equal(vouchers, DatabaseFixture.Scalar("SELECT COUNT(*) FROM vouchers"));
            f.Close();
        }

        [Fact]
        public void ReceiptReferringToAnInvoiceLowersTheCustomerBalance()
        {
            SaveInvoice(3, Invoice.Sales, 2, -100, NewItem("T-RECEIPT", "1"), 1, 100);
            var saleRef = Convert.ToInt32(DatabaseFixture.Scalar("SELECT Ref FROM invoices WHERE ID = " + LastId("invoices")));
            var balance = MyAccountsManager.GetAccountBalance(2);
            var f = OpenVoucher(Voucher.Receipt, 2, "50", "1");
            var chooser = new FrmChooseInvoice(2);
            // Routes the chooser's event into the voucher form's private handler, so clicking
            // Choose fills in the voucher's invoice.
            chooser.ChooseAccount += (s, e) => Call(f, "F_ChooseAccount", s, e);
            chooser.Show();
            Application.DoEvents();
            Call(chooser, "btnChoose_Click", null, EventArgs.Empty);
            Get<Button>(f, "btnSave").PerformClick();
            Assert.Equal(balance - 50, MyAccountsManager.GetAccountBalance(2), 3);
            // The voucher's Ref must equal the sale's Ref, so the chooser's pick was the sale
            // saved above.
            Assert.Equal(saleRef, Convert.ToInt32(DatabaseFixture.Scalar("SELECT Ref FROM vouchers WHERE ID = " + LastId("vouchers"))));
        }

        [Fact]
        public void EditWithARowAddedAndDeletedIsSaved()
        {
            var item = NewItem("T-ADDDEL", "1");
            SaveInvoice(3, Invoice.Sales, 2, -100, item, 2, 10);
            // Opening with the item adds a new line below the stored one: row 0 is stored and row
            // 1 is unsaved.
            var f = OpenInvoice(5, Invoice.Sales, 2, LastId("invoices"), item);
            var grid = Get<DataGridView>(f, "dataGridView1");
            grid.Rows[0].Cells["colQuantity"].Value = 1;
            grid.CurrentCell = grid.Rows[1].Cells["colBarcode"];
            // Deleting the unsaved row 1 must move no stock. Only row 0's change from 2 to 1
            // counts, giving -2 + 1 = -1.
            Call(f, "bdgDelete_Click", null, EventArgs.Empty);
            Get<Button>(f, "btnSave").PerformClick();
            f.Close();
            Assert.Equal(-1, Stock(item));
        }

        [Fact]
        public void StoredRowEditedThenDeletedReturnsItsStoredQuantity()
        {
            var item = NewItem("T-EDITDEL", "1");
            SaveInvoice(3, Invoice.Sales, 2, -100, item, 5, 10);
            var f = OpenInvoice(5, Invoice.Sales, 2, LastId("invoices"), 0);
            Get<DataGridView>(f, "dataGridView1").Rows[0].Cells["colQuantity"].Value = 3;
            // The current cell is still in row 0, so this deletes the stored row after its
            // quantity was edited to 3.
            Call(f, "bdgDelete_Click", null, EventArgs.Empty);
            Get<Button>(f, "btnSave").PerformClick();
            f.Close();
            // Deleting returns the stored 5, not the edited 3: -5 + 5 = 0, where returning 3 would
            // leave -2.
            Assert.Equal(0, Stock(item));
        }

        [Fact]
        public void NewInvoiceSavedAgainAfterAFailedSaveMovesStockOnce()
        {
            var item = NewItem("T-RETRY", "1");
            var f = OpenInvoice(3, Invoice.Sales, 2, -100, item);
            Get<DataGridView>(f, "dataGridView1").Rows[0].Cells["colQuantity"].Value = 2;
            // The first Save runs with a 300-character note and the second with the note cleared.
            // The asserts require that the two saves together move stock by 2 only once and write
            // a single detail row.
            Get<RichTextBox>(f, "rtxNotes").Text = new string('x', 300);
            Get<Button>(f, "btnSave").PerformClick();
            Get<RichTextBox>(f, "rtxNotes").Text = "";
            Get<Button>(f, "btnSave").PerformClick();
            f.Close();
            Assert.Equal(-2, Stock(item));
            Assert.Equal(1L, DatabaseFixture.Scalar("SELECT COUNT(*) FROM invoice_details WHERE Item_ID = " + item));
        }

        [Fact]
        public void SavedInvoiceIsReloadedByItsOwnIdAndPrintsAfterClosing()
        {
            var f = OpenInvoice(3, Invoice.Sales, 2, -100, NewItem("T-OWNID", "1"));
            // Another invoice is inserted outside the form before the form first saves. The
            // asserts then require the form's _invoiceId to be the newest ID, which is the row its
            // own save wrote after this one, and the grid to hold just its one line.
            DatabaseFixture.Scalar($"INSERT INTO invoices (Transaction_Type, Date, Account_ID, User, Closed_Day, Customer_Paid_Amount, Customer_Remaining_Amount) VALUES ({Invoice.Sales}, '1999-01-01', 2, 'other', 0, 0, 0)");
            Get<Button>(f, "btnSave").PerformClick();
            Assert.Equal(LastId("invoices"), Get<int>(f, "_invoiceId"));
            Assert.Equal(1, Get<DataGridView>(f, "dataGridView1").Rows.Count);
            Get<CheckBox>(f, "chkClosed").Checked = true;
            Get<Button>(f, "btnSave").PerformClick();
            // Every 100 ms this closes each modal window that is not a message box, so a window
            // opened by Print does not hold up the test.
            var closer = new Timer { Interval = 100 };
            closer.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(w => w.Modal && w.GetType().Name != "MessageBoxForm").ToList().ForEach(w => w.Close());
            closer.Start();
            Get<Button>(f, "btnPrint").PerformClick();
            closer.Dispose();
            f.Close();
            Assert.DoesNotContain("Save it before printing.", Dialogs.Shown);
        }

        [Fact]
        public void VoucherEditLogsOldAndNewAmountsAlike()
        {
            Get<Button>(OpenVoucher(Voucher.Pay, 5, "10", "1500"), "btnSave").PerformClick();
            Dialogs.Answer(DialogResult.No);
            var f = new FrmManageVoucher(5, Voucher.Pay, 5, LastId("vouchers"));
            f.Show();
            Application.DoEvents();
            Get<TextBox>(f, "txtAmount").Text = "12";
            Get<Button>(f, "btnSave").PerformClick();
            // Both amounts of the newest voucher edit are written the same way, as 10 and 12 with
            // no decimals.
            Assert.Equal("10 12", DatabaseFixture.Scalar("SELECT CONCAT(From_Value, ' ', To_Value) FROM history WHERE Type = 'Edit Voucher' ORDER BY ID DESC LIMIT 1"));
        }

        [Fact]
        public void VoucherLocalAmountKeepsASmallRate()
        {
            var f = OpenVoucher(Voucher.Receipt, 2, "10000", "0.0004");
            // 10000 × 0.0004 = 4, so the rate's fourth decimal place is used in full.
            Assert.Equal("4", Get<TextBox>(f, "txtAmountLC").Text);
            f.Close();
        }
    }
}
