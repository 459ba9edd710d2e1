/*
 * Checks the data layer against the database the shared fixture builds. The first test counts the
 * tables and views the start routine made, then runs the routine again to show it leaves them as
 * they are. The second saves an invoice with one line through the entity context, edits the line
 * in a second context and deletes the invoice in a third. Each context is disposed before the next
 * one opens, so every check reads from the database rather than from objects already held in
 * memory.
 */
using System;
using System.Linq;
using RestaurantHome.Data;
using RestaurantHome.Tools;
using Xunit;

namespace RestaurantTests
{
    [Collection("Database")]
    public class DataLayerTests
    {
        [Fact]
        public void StartMakesTheWholeSchemaAndRunsAgainOnIt()
        {
            Assert.Equal(20L, DatabaseFixture.Scalar("SELECT COUNT(*) FROM information_schema.TABLES WHERE TABLE_SCHEMA = 'restaurant_pos' AND TABLE_TYPE = 'BASE TABLE'"));
            Assert.Equal(5L, DatabaseFixture.Scalar("SELECT COUNT(*) FROM information_schema.VIEWS WHERE TABLE_SCHEMA = 'restaurant_pos'"));
            Assert.True(MyTools.TableColumnExists("invoice_details", "User"));
            Assert.False(MyTools.TableColumnExists("invoice_details", "Created_By"));

            // Runs the start routine a second time on the finished schema; the view count must
            // still be 5, so the routine neither fails nor adds views.
            MyConnection.PrepareDatabase();
            Assert.Equal(5L, DatabaseFixture.Scalar("SELECT COUNT(*) FROM information_schema.VIEWS WHERE TABLE_SCHEMA = 'restaurant_pos'"));
        }

        [Fact]
        public void InvoiceWithLinesIsSavedEditedAndDeleted()
        {
            int invoiceId;
            using (var ctx = new Restaurant_POS_Entities())
            {
                var item = new stock { Barcode = "DL-1", Description = "Data item", Category_ID = 1, Supplier_ID = 5, Pack = "1", Unit = "", Type = MyTypes.ItemType.ByPiece };
                ctx.stocks.Add(item);
                var inv = new invoice { Ref = 900, Transaction_Type = MyTransactions.Invoice.Sales, Date = DateTime.Today, Account_ID = 2, Currency_ID = 1, Currency_Rate = 1, Currency_Rate2 = 1500, User = "admin", Notes = "" };
                // The line points at the unsaved stock object rather than at an ID, so one
                // SaveChanges inserts the item, the invoice and the line together and fills in
                // their keys.
                inv.invoice_details.Add(new invoice_details { stock = item, Barcode = "DL-1", Description = "Data item", Notes = "", Transaction_Type = MyTransactions.Invoice.Sales, Date = DateTime.Today, Account_ID = 2, CreditQty = 2, Unit_Price = 5, Total = 10, User = "admin" });
                ctx.invoices.Add(inv);
                // The second context reads -2 back, so a new item starts from 0.
                item.Quantity -= 2;
                ctx.histories.Add(new history { Type = MyTypes.History.EditInvoice, Tranx_Type = "Sales", Ref = "900", Date = DateTime.Today, Edit_Date = DateTime.Today, User = "admin", Item = "" });
                ctx.SaveChanges();
                invoiceId = inv.ID;
                Assert.True(invoiceId > 0);
            }
            using (var ctx = new Restaurant_POS_Entities())
            {
                var inv = ctx.invoices.First(i => i.ID == invoiceId);
                Assert.Equal(-2, inv.invoice_details.First().stock.Quantity);
                inv.invoice_details.First().CreditQty = 3;
                ctx.SaveChanges();
            }
            // This reads with plain SQL, not through a context, so it shows what the edit wrote;
            // the column comes back as a double.
            Assert.Equal(3.0, DatabaseFixture.Scalar("SELECT CreditQty FROM invoice_details WHERE Invoice_ID = " + invoiceId));
            using (var ctx = new Restaurant_POS_Entities())
            {
                var inv = ctx.invoices.First(i => i.ID == invoiceId);
                ctx.invoice_details.RemoveRange(inv.invoice_details.ToList());
                ctx.invoices.Remove(inv);
                ctx.SaveChanges();
                Assert.False(ctx.invoices.Any(i => i.ID == invoiceId));
                // The history row written with the invoice is not removed with it.
                Assert.Equal(1, ctx.histories.Count(h => h.Ref == "900"));
            }
        }
    }
}
