/*
 * Computes account figures from the invoices and vouchers tables, converting each row's amount by
 * multiplying it with that row's Currency_Rate. GetAccountBalance combines the two account-level
 * sums. GetInvoicePaidAmount sums vouchers by invoice reference rather than by account. Each query
 * method puts a new context into the shared static _ctx field and disposes it in its finally
 * block. On any exception a method shows and logs the error and returns 0.
 */
using System;
using System.Linq;

using RestaurantHome.Data;

namespace RestaurantHome.Tools {
    class MyAccountsManager {
        #region Private Variables

        private static Restaurant_POS_Entities _ctx;

        #endregion

        #region Public Methods

        /// <summary>
        /// The balance is the signed invoice total minus the voucher total; for example, invoices
        /// netting 15000 and vouchers of 5000 give 10000.
        /// </summary>
        public static double GetAccountBalance(int accountId) {
            using (_ctx = new Restaurant_POS_Entities()) {
                double invoices = GetInvoicesTotalInLbp(accountId);
                double vouchers = GetVouchersInLbp(accountId);
                return (invoices - vouchers);
            }
        }

        /// <summary>
        /// Vouchers are matched on Ref equal to the given invoice reference, with no filter on
        /// account, so a voucher counts toward whichever invoice shares its Ref.
        /// </summary>
        public static double GetInvoicePaidAmount(int invoiceRef) {
            _ctx = new Restaurant_POS_Entities();
            var paid = 0d;
            try {
                var vouchers = _ctx.vouchers.Where(s => s.Ref == invoiceRef).ToList();
                foreach (var voucher in vouchers) {
                    var rate = voucher.Currency_Rate;
                    var amount = voucher.Amount;
                    paid += (amount * rate);
                }
            }
            catch (Exception ex) {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
                paid = 0;
            }
            finally {
                _ctx.Dispose();
            }
            return paid;
        }

        public static double GetInvoicesTotalInLbp(int accountId) {
            _ctx = new Restaurant_POS_Entities();
            var total = 0d;
            try {
                var invoices = _ctx.invoices.Where(s => s.Account_ID == accountId).ToList();
                foreach (var item in invoices) {
                    var rate = item.Currency_Rate;
                    var amount = item.Total;
                    // Sales, ReturnPurchase, AdjustOut and Pos rows add to the total, rows with a
                    // null type are skipped, and every other type subtracts. For example, a Sales
                    // row of 10 at rate 1500 adds 15000, and a row of another type of 4 at rate
                    // 1500 subtracts 6000, leaving 9000.
                    switch (item.Transaction_Type) {
                        case null:
                            break;
                        case MyTransactions.Invoice.Sales:
                        case MyTransactions.Invoice.ReturnPurchase:
                        case MyTransactions.Invoice.AdjustOut:
                        case MyTransactions.Invoice.Pos:
                            total += (amount * rate);
                            break;
                        default:
                            total -= (amount * rate);
                            break;
                    }
                }
            }
            catch (Exception ex) {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
                total = 0;
            }
            finally {
                _ctx.Dispose();
            }
            return total;
        }

        public static double GetVouchersInLbp(int accountId) {
            _ctx = new Restaurant_POS_Entities();
            var total = 0d;
            try {
                var vouchers = _ctx.vouchers.Where(s => s.Account_ID == accountId).ToList();
                // Every voucher of the account adds to the total, whatever its Transaction_Type.
                foreach (var item in vouchers) {
                    var rate = item.Currency_Rate;
                    var amount = item.Amount;
                    total += (amount * rate);
                }
            }
            catch (Exception ex) {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
                total = 0;
            }
            finally {
                _ctx.Dispose();
            }
            return total;
        }

        #endregion
    }
}
