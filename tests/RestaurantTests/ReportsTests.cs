/*
 * Seeds rows with SQL on fixed past days, opens each report form, narrows it to that day and
 * checks what its grid and binding sources hold. Every form is shown after Dialogs.Answer with OK.
 * The search tests end by checking that no message box appeared.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RestaurantHome.Data;
using RestaurantHome.Reports;
using RestaurantHome.Tools;
using Xunit;

namespace RestaurantTests
{
    [Collection("Database")]
    public class ReportsTests
    {
        /// <summary>
        /// Field reads a non-public instance field by name; Rows casts a binding source's data
        /// source to a list of the expected row type.
        /// </summary>
        private static T Field<T>(object form, string name) =>
            (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

        private static List<T> Rows<T>(Form form, string bindingSource) =>
            ((IEnumerable<T>)Field<BindingSource>(form, bindingSource).DataSource).ToList();

        /// <summary>An invoice of a type on a day, with one line when a description is given.</summary>
        private static void Invoice(int type, string date, int reference, string line = null, double credit = 0, double debit = 0, double total = 0, double cost = 1)
        {
            // Both statements go in one batch, so LAST_INSERT_ID() gives the line the ID of the
            // invoice just inserted. The line carries no Item_ID, and a null description skips the
            // line altogether.
            DatabaseFixture.Scalar("INSERT INTO invoices (Ref, Transaction_Type, Date, Account_ID, Currency_ID, Total, User, Closed_Day, Customer_Paid_Amount, Customer_Remaining_Amount) " +
                $"VALUES ({reference}, {type}, '{date}', 2, 1, {total}, 'admin', 0, 0, 0)" + (line == null ? "" :
                "; INSERT INTO invoice_details (Invoice_ID, Ref, Transaction_Type, Date, Item_ID, Barcode, Description, CreditQty, DebitQty, Currency_ID, Currency_Rate, Cost_Price_LC, Total, Account_ID, User) " +
                $"VALUES (LAST_INSERT_ID(), {reference}, {type}, '{date}', NULL, '{line}', '{line}', {credit}, {debit}, 1, 1, {cost}, {total}, 2, 'admin')"));
        }

        private static void Show(Form form, DateTime day)
        {
            Dialogs.Answer(DialogResult.OK);
            form.Show();
            Application.DoEvents();
            // From and To are set to the same day, so each search covers that one day.
            Field<DateTimePicker>(form, "dteFrom").Value = Field<DateTimePicker>(form, "dteTo").Value = day;
        }

        [Fact]
        public void AllInvoicesSearchSumsSignedTotalsOfTheTickedTypes()
        {
            Invoice(MyTransactions.Invoice.Sales, "2001-03-01", 1, "Burger", credit: 2, total: 20);
            Invoice(MyTransactions.Invoice.Purchase, "2001-03-01", 2, "Bread", debit: 3, total: 9);
            using (var form = new RptAllInvoices(MyInformation.Transactions))
            {
                Show(form, new DateTime(2001, 3, 1));
                var grid = Field<DataGridView>(form, "dataGridView1");
                Field<Button>(form, "btnSearch").PerformClick();
                Assert.Equal(2, grid.Rows.Count);
                // Sales count as plus and purchases as minus: 20 − 9 = 11.
                Assert.Equal(11, form.Total);

                ((CheckBox)Field<FlowLayoutPanel>(form, "flwTransactions").Controls[MyTransactions.Invoice.Purchase + ""]).Checked = false;
                // The Purchase box was found by its name, which is the type number as text, and
                // unticked. Searching again leaves only the sale, so the total becomes 20.
                Field<Button>(form, "btnSearch").PerformClick();
                Assert.Equal("Burger", grid.Rows.Cast<DataGridViewRow>().Single().Cells["colBarcode"].Value);
                Assert.Equal(20, form.Total);
                Assert.Empty(Dialogs.Shown);
            }
        }

        [Fact]
        public void AllInvoicesPrintGoesOnToMorePagesWhenRowsDoNotFit()
        {
            // Forty lines on one invoice, one per row of the sequence table, with barcodes pg1 to
            // pg40.
            DatabaseFixture.Scalar("INSERT INTO invoices (Ref, Transaction_Type, Date, Account_ID, Currency_ID, Total, User, Closed_Day, Customer_Paid_Amount, Customer_Remaining_Amount) VALUES (950, 1, '2001-06-01', 2, 1, 40, 'admin', 0, 0, 0); " +
                "INSERT INTO invoice_details (Invoice_ID, Ref, Transaction_Type, Date, Item_ID, Barcode, Description, CreditQty, DebitQty, Currency_ID, Currency_Rate, Cost_Price_LC, Total, Account_ID, User) " +
                "SELECT LAST_INSERT_ID(), 950, 1, '2001-06-01', NULL, CONCAT('pg', seq), 'Line', 1, 0, 1, 1, 1, 1, 2, 'admin' FROM seq_1_to_40");
            using (var form = new RptAllInvoices(MyInformation.Transactions))
            using (var bitmap = new System.Drawing.Bitmap(300, 400))
            using (var graphics = System.Drawing.Graphics.FromImage(bitmap))
            {
                // What a print run under Mono hands the handler: an empty clip, the page drawn in
                // points (MyTools.SetMonoPrintUnit), and an A4 page and its margins.
                graphics.SetClip(System.Drawing.Rectangle.Empty);
                graphics.PageUnit = System.Drawing.GraphicsUnit.Point;
                Show(form, new DateTime(2001, 6, 1));
                var margins = new System.Drawing.Rectangle(100, 100, 627, 969);
                var page = new System.Drawing.Rectangle(0, 0, 827, 1169);
                var pages = 0;
                System.Drawing.Printing.PrintPageEventArgs args;
                // Calls the page handler the way a print run would, with new event args each time,
                // until it reports no more pages or ten calls have been made.
                do form.PrintReceiptPage(null, args = new System.Drawing.Printing.PrintPageEventArgs(graphics, margins, page, null));
                while (++pages < 10 && args.HasMorePages);
                // At least two pages means the rows spilled over; fewer than ten means the run
                // ended by itself rather than at the cap.
                Assert.InRange(pages, 2, 9);
            }
        }

        [Fact]
        public void AlertsTabsListOnlyTheRowsThatFitThem()
        {
            // alLow has 1 against a minimum of 5, alCheap sells at 3 below its cost of 6, and
            // alFine has neither.
            DatabaseFixture.Scalar("INSERT INTO stock (Barcode, Description, Quantity, MinQty, Cost_Price, Sale_Price) VALUES ('alLow', 'Low', 1, 5, 2, 4), ('alCheap', 'Cheap', 9, 5, 6, 3), ('alFine', 'Fine', 9, 5, 2, 4)");
            // 901 has no line, 902 has a line with cost 0 and 903 has a costed line. Only 901 is
            // expected in the invoices tab, and only 902's line in the details tab.
            Invoice(MyTransactions.Invoice.Sales, "2001-04-01", 901);
            Invoice(MyTransactions.Invoice.Sales, "2001-04-01", 902, "NoCost", credit: 1, total: 5, cost: 0);
            Invoice(MyTransactions.Invoice.Sales, "2001-04-01", 903, "Costed", credit: 1, total: 5, cost: 2);
            // Both history rows share Date and differ only in Edit_Date, so the filter must go by
            // edit date. 'in' falls on the chosen day and 'out' a month later.
            DatabaseFixture.Scalar("INSERT INTO history (Type, Tranx_Type, Table_Number, Ref, Date, User, From_Value, To_Value, Edit_Date, Item) VALUES " +
                "('Edit Invoice', 'Sales', 0, 'in', '2001-04-01', 'admin', 10, 12, '2001-04-01', ''), ('Edit Invoice', 'Sales', 0, 'out', '2001-04-01', 'admin', 10, 12, '2001-05-01', '')");
            using (var form = new FrmAlerts())
            {
                Show(form, new DateTime(2001, 4, 1));
                Field<Button>(form, "btnSearch").PerformClick();
                var low = Rows<view_stock>(form, "viewstockBindingSource").Select(s => s.Barcode).ToList();
                var cheap = Rows<view_stock>(form, "viewstockBindingSource1").Select(s => s.Barcode).ToList();
                // Each barcode is checked with Contains instead of comparing whole lists, so other
                // rows in the shared database do not matter.
                Assert.Equal(new[] { true, false, false }, new[] { "alLow", "alCheap", "alFine" }.Select(low.Contains));
                Assert.Equal(new[] { false, true, false }, new[] { "alLow", "alCheap", "alFine" }.Select(cheap.Contains));
                Assert.Equal(901, Rows<view_invoices>(form, "viewinvoicesBindingSource").Single().Ref);
                Assert.Equal("NoCost", Rows<invoice_details>(form, "invoicedetailsBindingSource").Single().Description);
                Assert.Equal("in", Rows<history>(form, "historyBindingSource").Single().Ref);

                // Clearing the date lifts the filter on history, so the row edited outside the day
                // appears.
                Field<Button>(form, "btnClearDate").PerformClick();
                Assert.Contains(Rows<history>(form, "historyBindingSource"), h => h.Ref == "out");
                Assert.Empty(Dialogs.Shown);
            }
        }
    }
}
