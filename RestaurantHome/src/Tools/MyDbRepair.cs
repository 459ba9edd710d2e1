/*
 * Recomputes stored invoice figures from their parts and saves them back through a database
 * context kept in the shared _ctx field. CheckInvoiceGross sets each invoice's Gross to the sum of
 * its details' Total. CheckInvoiceTotal then derives Total from Gross, Discount, Vat and Others,
 * so running the two in that order makes totals reflect the recomputed gross. On failure, both
 * show and log the exception and return false.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using CodeTecLib;
using RestaurantHome;
using RestaurantHome.Data;

using static RestaurantHome.Tools.MyInformation;
using static RestaurantHome.Tools.MyClasses;
using static RestaurantHome.Tools.MyTypes;
using static RestaurantHome.Properties.Settings;
using static CodeTecLib.CodeTecFunctions;

namespace RestaurantHome.Tools
{
    static class MyDbRepair
    {
        #region Variable
        static Restaurant_POS_Entities _ctx;
        #endregion

        #region CheckInvoiceGross
        public static bool CheckInvoiceGross()
        {
	        try
            {
                using (_ctx = new Restaurant_POS_Entities())
                {
                    // Both tables are loaded in full and matched in memory, so the work grows with
                    // the number of invoices times details; an invoice with no details ends with
                    // Gross 0.
                    var invoices = _ctx.invoices.ToList();
                    var details = _ctx.invoice_details.ToList();

                    foreach (invoice inv in invoices)
                    {
                        double gross = 0;

                        foreach (invoice_details det in details)
                        {
                            if (det.Invoice_ID != inv.ID) continue;
                            gross += det.Total;
                        }

                        inv.Gross = gross;
                    }

                    _ctx.SaveChanges();
                    return true;
                }

            }
            catch(Exception ex)
            {
                Msg.ShowErrorMessageWithLog(ex, true);
                return false;
            }


        }
        #endregion

        #region CheckInvoiceTotal
        public static bool CheckInvoiceTotal()
        {
            try
            {
                // Like the one in CheckInvoiceGross, this context is disposed when the check ends.
                _ctx = new Restaurant_POS_Entities();
                var invoices = _ctx.invoices;

                foreach (invoice inv in invoices)
                {
                    double gross = inv.Gross;
                    double discount = inv.Discount;
                    double vat = inv.Vat;
                    double others = inv.Others;

                    // The expression reduces to gross.SetDiscount(discount, 3) minus vat minus
                    // others. For example, if that call returns 90 for a gross of 100, Total is
                    // 100 - 10 - vat - others, which is 90 - vat - others.
                    inv.Total = gross - (gross - gross.SetDiscount(discount, 3)) - vat - others;
                }

                _ctx.SaveChanges();
                return true;
            }
            catch (Exception ex)
            {
                Msg.ShowErrorMessageWithLog(ex, true);
                return false;
            }
            finally
            {
                _ctx?.Dispose();
            }
        }
        #endregion
    }
}
