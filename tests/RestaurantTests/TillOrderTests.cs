/*
 * Exercises the till's order screen and payment screen by calling their private load, click and
 * event handlers through reflection, then checks invoices, table orders, table status and stock
 * with SQL. Each test first sends an order on its own table number with Send, so OrderInvoice
 * finds that table's latest order.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RestaurantHome.Tools;
using RestaurantPOS;
using Xunit;

namespace RestaurantTests
{
    [Collection("Database")]
    public class TillOrderTests
    {
        private static object Call(object form, string method, params object[] args) =>
            form.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);

        private static T Field<T>(object form, string name) =>
            (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

        /// <summary>
        /// Returns the invoice of the newest order placed on the table with that number, as an
        /// object that later SQL strings take as it is.
        /// </summary>
        private static object OrderInvoice(int table) => DatabaseFixture.Scalar(
            "SELECT o.Invoice_ID FROM table_orders o JOIN tables t ON t.ID = o.Table_ID WHERE t.Table_Number = " + table + " ORDER BY o.ID DESC LIMIT 1");

        /// <summary>
        /// Opens the table's order screen and sends one line of a new item costing 100.
        /// </summary>
        private static frmRestaurant Send(int table)
        {
            RestaurantPOS.Properties.Settings.Default.Main_Printer = RestaurantPOS.Properties.Settings.Default.Kitchen_Printer = "";
            DatabaseFixture.Scalar($"INSERT INTO stock (Barcode, Description, Category_ID, Supplier_ID, Quantity, Sale_Price) VALUES ('ORD{table}', 'Item {table}', 1, 5, 10, 100)");
            var frm = new frmRestaurant(MyTypes.TableStatus.Closed) { ChosenTableNb = table };
            Call(frm, "frmRestaurant_Load", null, EventArgs.Empty);
            // The item's button is found by the description inserted above, which is unique to the
            // table, so clicking it adds that one item.
            var btn = Field<FlowLayoutPanel>(frm, "flwItems").Controls.Cast<Button>().First(b => b.Text.StartsWith("Item " + table));
            Call(frm, "ItemButton_Click", btn, EventArgs.Empty);
            Call(frm, "btnSend_Click", null, EventArgs.Empty);
            return frm;
        }

        private static frmPayments Payment(frmRestaurant order, double subTotal)
        {
            // The payment form gets -100 and the subtotal. Its PaymentMade event is passed on to
            // the order screen's private handler, so paying also runs the order screen's handling
            // of the payment.
            var pay = new frmPayments(-100) { SubTotal = subTotal };
            pay.PaymentMade += (s, e) => Call(order, "Payments_PaymentMade", s, e);
            Call(pay, "frmPayments_Load", null, EventArgs.Empty);
            return pay;
        }

        [Fact]
        public void SendSavesTheOrderLowersStockAndOpensTable()
        {
            Send(3);
            var inv = OrderInvoice(3);
            // Sending writes an invoice of transaction type 8 with lines totalling 100, and takes
            // 1 off the 10 in stock.
            Assert.Equal(8, Convert.ToInt32(DatabaseFixture.Scalar("SELECT Transaction_Type FROM invoices WHERE ID = " + inv)));
            Assert.Equal(100d, Convert.ToDouble(DatabaseFixture.Scalar("SELECT SUM(Total) FROM invoice_details WHERE Invoice_ID = " + inv)));
            Assert.Equal(9d, Convert.ToDouble(DatabaseFixture.Scalar("SELECT Quantity FROM stock WHERE Barcode = 'ORD3'")));
            Assert.Equal(MyTypes.TableStatus.Opened, Convert.ToInt32(DatabaseFixture.Scalar("SELECT Status FROM tables WHERE Table_Number = 3")));
        }

        [Fact]
        public void PaymentClosesTheInvoiceWithDiscountAndFreesTable()
        {
            Send(4);
            // A second order screen, opened on the now-open table, supplies the order that the
            // payment belongs to.
            var order = new frmRestaurant(MyTypes.TableStatus.Opened) { ChosenTableNb = 4 };
            Call(order, "frmRestaurant_Load", null, EventArgs.Empty);
            var pay = Payment(order, 100);
            Field<Syncfusion.Windows.Forms.Tools.DoubleTextBox>(pay, "txtDiscountPerc").Text = "10";
            Field<Syncfusion.Windows.Forms.Tools.DoubleTextBox>(pay, "txtCashTendered").Text = "100";
            Call(pay, "Pay");

            var inv = OrderInvoice(4);
            // 10% off 100 leaves 90. The row must also be closed and keep the discount of 10.
            Assert.Equal(90d, Convert.ToDouble(DatabaseFixture.Scalar("SELECT Total FROM invoices WHERE Closed = 1 AND Discount = 10 AND ID = " + inv)));
            Assert.Equal(1, Convert.ToInt32(DatabaseFixture.Scalar("SELECT Closed FROM table_orders WHERE Invoice_ID = " + inv)));
            Assert.Equal(MyTypes.TableStatus.Closed, Convert.ToInt32(DatabaseFixture.Scalar("SELECT Status FROM tables WHERE Table_Number = 4")));
        }

        [Fact]
        public void PaymentShortOfTheTotalIsRefused()
        {
            var order = Send(5);
            var pay = Payment(order, 100);
            Field<Syncfusion.Windows.Forms.Tools.DoubleTextBox>(pay, "txtCashTendered").Text = "50";
            Dialogs.Answer(DialogResult.OK);
            Call(pay, "Pay");

            // The refusal message only has to begin with the resource text, and the invoice stays
            // unclosed.
            Assert.Contains(Dialogs.Shown, s => s.StartsWith(RestaurantPOS.Properties.Resources.msg_EnterPaidAmount));
            Assert.Equal(0, Convert.ToInt32(DatabaseFixture.Scalar("SELECT Closed FROM invoices WHERE ID = " + OrderInvoice(5))));
        }

        [Fact]
        public void CloseDayMarksThePaidInvoices()
        {
            var order = Send(6);
            var pay = Payment(order, 100);
            Call(pay, "Pay");
            Dialogs.Answer(DialogResult.Yes);
            Call(order, "btnCloseDay_Click", null, EventArgs.Empty);

            Assert.Equal(1, Convert.ToInt32(DatabaseFixture.Scalar("SELECT Closed_Day FROM invoices WHERE ID = " + OrderInvoice(6))));
            // Beyond this order, no closed invoice of type 8 anywhere in the database may be left
            // outside the closed day.
            Assert.Equal(0L, DatabaseFixture.Scalar("SELECT COUNT(*) FROM invoices WHERE Closed = 1 AND Closed_Day = 0 AND Transaction_Type = 8"));
        }
    }
}
