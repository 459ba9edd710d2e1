/*
 * Lists one account's invoices and vouchers in the grid, each converted to local currency by its
 * own rate, with a running balance per row and the final balance in the bottom label. GetData
 * builds the rows on load. It builds them again after a document opened by double-click is closed,
 * so changes made there show at once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using RestaurantHome.Data;
using RestaurantHome.Manage;
using RestaurantHome.Tools;
using Syncfusion.Windows.Forms.Grid.Grouping;

namespace RestaurantHome.Reports
{
    /// <summary>
    /// An account's invoices and vouchers by date, in local currency, with the running balance
    /// counted the way MyAccountsManager counts it. Double-click opens the row's document.
    /// </summary>
    public partial class FrmDetailsAccount : Form
    {
        /// <summary>
        /// Account whose documents are listed; it is fixed for the form's life and passed on to the
        /// manage forms.
        /// </summary>
        private readonly int _accountId;

        public FrmDetailsAccount(int accountId)
        {
            InitializeComponent();
            _accountId = accountId;
            // This comes after InitializeComponent because the style sets the grid's font and
            // translated headers over columns that call creates.
            MyStyles.GridGroupingControlStyle(gridGroupingControl1);
        }

        /// <summary>
        /// One invoice or voucher of the account.
        /// </summary>
        public class DetailRow
        {
            /// <summary>
            /// ID is the invoice or voucher ID and TranxId is its transaction type; IsInvoice tells
            /// which table ID comes from and which manage form opens it.
            /// </summary>
            public int ID { get; set; }
            public bool IsInvoice { get; set; }
            public int TranxId { get; set; }
            public DateTime Date { get; set; }
            public int Ref { get; set; }
            public string Tranx { get; set; }
            public string Notes { get; set; }
            public double Debit { get; set; }
            public double Credit { get; set; }
            /// <summary>
            /// Debit minus credit of this row and of every row sorted before it, set in GetData.
            /// </summary>
            public double Balance { get; set; }
        }

        #region Events
        private void FrmDetailsAccount_Load(object sender, EventArgs e)
        {
            GetData();
        }

        private void GridGroupingControl1_TableControlCellDoubleClick(object sender, GridTableControlCellClickEventArgs e)
        {
            try
            {
                // With no current row, for example when the list is empty, the click does nothing.
                if (!(bindingSource1.Current is DetailRow row)) return;
                Form frm = row.IsInvoice
                    ? new FrmManageInvoice(MyTypes.State.Update, row.TranxId, _accountId, row.ID)
                    : new FrmManageVoucher(MyTypes.State.Update, row.TranxId, _accountId, row.ID);
                frm.ShowDialog();
                // Reloads after the dialog closes so edits to the document show in the rows and
                // the total.
                GetData();
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }
        #endregion

        private void GetData()
        {
            try
            {
                var rows = new List<DetailRow>();
                using (var ctx = new Restaurant_POS_Entities())
                {
                    // The title becomes the account name; an unknown ID gives a null title.
                    Text = ctx.accounts.Where(a => a.ID == _accountId).Select(a => a.Name).FirstOrDefault();
                    // Invoices without a transaction type are left out, since the type decides
                    // both the side and the form that opens them.
                    foreach (var inv in ctx.invoices.Where(i => i.Account_ID == _accountId && i.Transaction_Type != null).ToList())
                    {
                        // Total times rate gives local currency; for example, 50 at rate 1.5 is
                        // 75.
                        var amount = inv.Total * inv.Currency_Rate;
                        var type = inv.Transaction_Type.Value;
                        // The same sides as MyAccountsManager.GetInvoicesTotalInLbp.
                        var debit = type == MyTransactions.Invoice.Sales || type == MyTransactions.Invoice.ReturnPurchase ||
                                    type == MyTransactions.Invoice.AdjustOut || type == MyTransactions.Invoice.Pos;
                        rows.Add(new DetailRow
                        {
                            ID = inv.ID, IsInvoice = true, TranxId = type, Date = inv.Date, Ref = inv.Ref, Notes = inv.Notes,
                            Debit = debit ? amount : 0, Credit = debit ? 0 : amount
                        });
                    }
                    // Every voucher lowers the balance (MyAccountsManager.GetVouchersInLbp).
                    rows.AddRange(ctx.vouchers.Where(v => v.Account_ID == _accountId).ToList().Select(v => new DetailRow
                    {
                        ID = v.ID, TranxId = v.Transaction_Type, Date = v.Date, Ref = v.Ref, Notes = v.Notes,
                        Credit = v.Amount * v.Currency_Rate
                    }));
                }

                // On one date invoices come before vouchers, then lower IDs come first, so the
                // running balance follows a fixed order. Example: sales of 100 then a voucher of
                // 40 on the same day give balances of 100 and 60.
                rows = rows.OrderBy(r => r.Date).ThenBy(r => r.IsInvoice ? 0 : 1).ThenBy(r => r.ID).ToList();
                double balance = 0;
                foreach (var row in rows)
                {
                    // The name comes from the list loaded at login; when that list is null or
                    // lacks the ID, the ID itself is shown.
                    var tranx = MyInformation.Transactions?.FirstOrDefault(t => t.ID == row.TranxId);
                    row.Tranx = tranx == null ? row.TranxId + "" : tranx.en;
                    balance += row.Debit - row.Credit;
                    row.Balance = balance;
                }

                bindingSource1.DataSource = rows;
                lblBalance.Text = Properties.Resources.msg_Total + ": " + MyTools.SetLcCurrencyFormat(balance);
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }
    }
}
