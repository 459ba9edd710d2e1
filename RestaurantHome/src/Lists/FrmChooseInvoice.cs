/*
 * Shows the invoices of one account, newest first, and lets the user pick one. Load reads
 * view_invoices for the account and projects each row into a display shape whose Ref column Choose
 * reads back. Double-click, the Choose button and Enter through AcceptButton all go through
 * Choose, which raises ChooseAccount with the Ref and closes; closing without a choice raises no
 * event.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using RestaurantHome.Data;
using RestaurantHome.Tools;

namespace RestaurantHome.Lists
{
    /// <summary>
    /// Lists the invoices of one account; choosing one raises ChooseAccount with the invoice's Ref in
    /// AccountId, which the voucher keeps as its reference.
    /// </summary>
    public partial class FrmChooseInvoice : Form
    {
        public event EventHandler<MyEvents.ChooseAccountEventArgs> ChooseAccount;

        private readonly int _accountId;

        public FrmChooseInvoice(int accountId)
        {
            InitializeComponent();
            _accountId = accountId;
        }

        #region Private Methods

        private void Choose()
        {
            if (dgvInvoices.CurrentRow == null) return;
            var invoiceRef = (int)dgvInvoices.CurrentRow.Cells["Ref"].Value;
            ChooseAccount?.Invoke(this, new MyEvents.ChooseAccountEventArgs { AccountId = invoiceRef, Success = true });
            Close();
        }

        #endregion

        #region Events

        private void FrmChooseInvoice_Load(object sender, EventArgs e)
        {
            try
            {
                var ctx = new Restaurant_POS_Entities();
                // Ordered by Date, then ID, both descending; ToList runs the query before the
                // projection, and the grid names its columns after the projected properties.
                dgvInvoices.DataSource = ctx.view_invoices.Where(i => i.AID == _accountId).OrderByDescending(i => i.Date).ThenByDescending(i => i.ID).ToList()
                    .Select(i => new { i.Ref, i.Date, Type = i.TypeEn, i.Currency, i.Total, i.Notes }).ToList();
            }
            catch (Exception ex) { MyInformation.Msg.ShowErrorMessageWithLog(ex); }
        }

        private void dgvInvoices_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the header row, so double-clicking a column header chooses
            // nothing.
            if (e.RowIndex >= 0) Choose();
        }

        private void btnChoose_Click(object sender, EventArgs e)
        {
            Choose();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion
    }
}
