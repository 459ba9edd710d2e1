/*
 * Builds the back office window and routes each menu command to one of four helpers. On load it
 * sets the title and enables each leaf menu item from one privilege check. ShowUc swaps the list
 * docked in pnlMain. ShowForm runs a modal dialog and disposes it. OpenTranx opens a new invoice
 * or voucher. ChooseAccountFor shows an account chooser and reads its result through
 * _chosenAccountId, which F_ChooseAccount writes while the dialog is open. Errors inside ShowUc
 * and ShowForm are shown and logged there, so handlers that go through them need no try block of
 * their own.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using RestaurantHome.Manage;
using RestaurantHome.Properties;
using RestaurantHome.Reports;
using RestaurantHome.Tools;
using RestaurantHome.Uc;

namespace RestaurantHome.General
{
    /// <summary>
    /// The back office's main window: a menu grouped as MyTypes.MenuType, each item enabled by the
    /// user's privileges; the account and stock lists dock in the window.
    /// </summary>
    public partial class FrmMain : Form
    {
        /// <summary>
        /// Passes the chooser's result from F_ChooseAccount back to ChooseAccountFor. -1 means no
        /// account was chosen, and only a value above zero opens a transaction.
        /// </summary>
        private int _chosenAccountId;

        public FrmMain()
        {
            InitializeComponent();
        }

        private void FrmMain_Load(object sender, EventArgs e)
        {
            // The title joins three parts with " - ", so MyInformation.Settings and
            // MyInformation.User must already be set when the window loads.
            Text = Application.ProductName + " - " + MyInformation.Settings.Name + " - " + MyInformation.User.Username;

            // Only the leaf items are switched here; the top-level group items keep their designer
            // state, so a group can open with all its entries disabled.
            mnuBackup.Enabled = MyTools.HavePrivilege(MyPrivileges.File.Backup);
            mnuRestore.Enabled = MyTools.HavePrivilege(MyPrivileges.File.Restore);
            mnuRepair.Enabled = MyTools.HavePrivilege(MyPrivileges.Others.Repair);
            mnuUsers.Enabled = MyTools.HavePrivilege(MyPrivileges.Company.ViewUser);
            mnuSettings.Enabled = MyTools.HavePrivilege(MyPrivileges.Company.Settings);
            mnuWorkers.Enabled = MyTools.HavePrivilege(MyPrivileges.Worker.View);
            mnuWorkerPay.Enabled = MyTools.HavePrivilege(MyPrivileges.Worker.Pay);
            mnuCustomers.Enabled = MyTools.HavePrivilege(MyPrivileges.Customer.View);
            mnuSales.Enabled = MyTools.HavePrivilege(MyPrivileges.Customer.Sales);
            mnuReturnSales.Enabled = MyTools.HavePrivilege(MyPrivileges.Customer.ReturnSales);
            mnuReceipt.Enabled = MyTools.HavePrivilege(MyPrivileges.Customer.Receipt);
            mnuSuppliers.Enabled = MyTools.HavePrivilege(MyPrivileges.Supplier.View);
            mnuPurchase.Enabled = MyTools.HavePrivilege(MyPrivileges.Supplier.Purchase);
            mnuReturnPurchase.Enabled = MyTools.HavePrivilege(MyPrivileges.Supplier.ReturnPurchase);
            mnuSupplierPay.Enabled = MyTools.HavePrivilege(MyPrivileges.Supplier.Pay);
            mnuStock.Enabled = MyTools.HavePrivilege(MyPrivileges.Stock.View);
            mnuOpeningStock.Enabled = MyTools.HavePrivilege(MyPrivileges.Stock.OpeningStock);
            mnuAdjustIn.Enabled = MyTools.HavePrivilege(MyPrivileges.Stock.AdjustIn);
            mnuAdjustOut.Enabled = MyTools.HavePrivilege(MyPrivileges.Stock.AdjustOut);
            mnuIncome.Enabled = MyTools.HavePrivilege(MyPrivileges.Transactions.Income);
            mnuExpense.Enabled = MyTools.HavePrivilege(MyPrivileges.Transactions.Expense);
            mnuAllTransactions.Enabled = MyTools.HavePrivilege(MyPrivileges.Reports.AllTransactions);
            mnuAlerts.Enabled = MyTools.HavePrivilege(MyPrivileges.Reports.Alerts);

            // Calling the handler directly uses the same ShowUc path as a click. The enabled check
            // keeps a user without the stock-view privilege from getting the list at startup.
            if (Settings.Default.OpenStockOnStartUp && mnuStock.Enabled)
                mnuStock_Click(sender, e);
        }

        #region Helpers
        /// <summary>
        /// Docks a list in the window in place of the one shown before.
        /// </summary>
        private void ShowUc(Func<UserControl> create)
        {
            try
            {
                // The controls are copied to a list first, because disposing a control removes it
                // from pnlMain.Controls and would change the collection mid-loop. The old list is
                // disposed before create runs, so if create throws, the panel stays empty and the
                // error is shown.
                foreach (var c in pnlMain.Controls.Cast<Control>().ToList()) c.Dispose();
                var uc = create();
                uc.Dock = DockStyle.Fill;
                pnlMain.Controls.Add(uc);
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        private static void ShowForm(Func<Form> create)
        {
            try
            {
                // ShowDialog does not dispose the form when it closes, so the using block releases
                // it once the dialog returns.
                using (var frm = create()) frm.ShowDialog();
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        /// <summary>
        /// Opens a new invoice or voucher of the transaction type for the account.
        /// </summary>
        private static void OpenTranx(int tranxId, int accountId, bool isInvoice)
        {
            // Each form opens in Insert state for a new record. tranxId selects the transaction
            // type and accountId the account it is posted to.
            if (isInvoice)
                ShowForm(() => new FrmManageInvoice(MyTypes.State.Insert, tranxId, accountId));
            else
                ShowForm(() => new FrmManageVoucher(MyTypes.State.Insert, tranxId, accountId));
        }

        /// <summary>
        /// Lets the user choose an account of the type, then opens the transaction for it.
        /// </summary>
        private void ChooseAccountFor(MyTypes.AccountType accountType, int tranxId, bool isInvoice)
        {
            // Reset before every chooser, so an account from an earlier choice cannot open a
            // second transaction when this dialog is cancelled.
            _chosenAccountId = -1;
            // The handler is attached before ShowDialog runs. Because the dialog blocks, any
            // ChooseAccount event has already set the field by the time the next check runs.
            ShowForm(() =>
            {
                var frm = new Lists.FrmChooseAccount(accountType, MyTypes.State.Choose);
                frm.ChooseAccount += F_ChooseAccount;
                return frm;
            });
            // On Cancel, on an unsuccessful choice, or if ShowForm caught an error, the field is
            // still -1 and nothing opens.
            if (_chosenAccountId > 0)
                OpenTranx(tranxId, _chosenAccountId, isInvoice);
        }

        private void F_ChooseAccount(object sender, MyEvents.ChooseAccountEventArgs e)
        {
            // A later event with Success false overwrites an earlier successful one, so only the
            // last event raised counts.
            _chosenAccountId = e.Success ? e.AccountId : -1;
        }
        #endregion

        #region File
        private void mnuBackup_Click(object sender, EventArgs e)
        {
            try
            {
                MyBackup.BackupDb(true, false, false);
            }
            catch (Exception)
            {
                // MyBackup has already shown and logged the error.
            }
        }

        private void mnuRestore_Click(object sender, EventArgs e)
        {
            // The confirmation appears only when RestoreDb returns true.
            if (MyBackup.RestoreDb(true, false))
                MyInformation.Msg.ShowInfoMessage(Resources.msg_Done);
        }

        private void mnuExit_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        #region Other
        private void mnuRepair_Click(object sender, EventArgs e)
        {
            // Because && short-circuits, CheckInvoiceTotal runs only when CheckInvoiceGross
            // returns true. Done is shown only when both return true.
            if (MyDbRepair.CheckInvoiceGross() && MyDbRepair.CheckInvoiceTotal())
                MyInformation.Msg.ShowInfoMessage(Resources.msg_Done);
        }
        #endregion

        #region Company
        private void mnuUsers_Click(object sender, EventArgs e)
        {
            ShowForm(() => new FrmUsers());
        }

        private void mnuSettings_Click(object sender, EventArgs e)
        {
            ShowForm(() => new FrmSettings());
        }
        #endregion

        #region Accounts
        private void mnuWorkers_Click(object sender, EventArgs e)
        {
            ShowUc(() => new UcAccounts(MyTypes.AccountType.Workers));
        }

        private void mnuWorkerPay_Click(object sender, EventArgs e)
        {
            // Workers and suppliers share Voucher.Pay. Only the account type given to the chooser
            // tells them apart, for example Workers here and Suppliers in mnuSupplierPay_Click.
            ChooseAccountFor(MyTypes.AccountType.Workers, MyTransactions.Voucher.Pay, false);
        }

        private void mnuCustomers_Click(object sender, EventArgs e)
        {
            ShowUc(() => new UcAccounts(MyTypes.AccountType.Customers));
        }

        private void mnuSales_Click(object sender, EventArgs e)
        {
            // Customer invoices need a chosen account. Sales and ReturnSales differ only in the
            // transaction id passed on.
            ChooseAccountFor(MyTypes.AccountType.Customers, MyTransactions.Invoice.Sales, true);
        }

        private void mnuReturnSales_Click(object sender, EventArgs e)
        {
            ChooseAccountFor(MyTypes.AccountType.Customers, MyTransactions.Invoice.ReturnSales, true);
        }

        private void mnuReceipt_Click(object sender, EventArgs e)
        {
            ChooseAccountFor(MyTypes.AccountType.Customers, MyTransactions.Voucher.Receipt, false);
        }

        private void mnuSuppliers_Click(object sender, EventArgs e)
        {
            ShowUc(() => new UcAccounts(MyTypes.AccountType.Suppliers));
        }

        private void mnuPurchase_Click(object sender, EventArgs e)
        {
            ChooseAccountFor(MyTypes.AccountType.Suppliers, MyTransactions.Invoice.Purchase, true);
        }

        private void mnuReturnPurchase_Click(object sender, EventArgs e)
        {
            ChooseAccountFor(MyTypes.AccountType.Suppliers, MyTransactions.Invoice.ReturnPurchase, true);
        }

        private void mnuSupplierPay_Click(object sender, EventArgs e)
        {
            ChooseAccountFor(MyTypes.AccountType.Suppliers, MyTransactions.Voucher.Pay, false);
        }
        #endregion

        #region Stock
        private void mnuStock_Click(object sender, EventArgs e)
        {
            ShowUc(() => new UcStock());
        }

        private void mnuOpeningStock_Click(object sender, EventArgs e)
        {
            // The stock invoices skip the chooser and always post to the fixed
            // MyStaticRecords.Account.DefaultStock account. Opening stock, adjust in and adjust
            // out differ only in the transaction id.
            OpenTranx(MyTransactions.Invoice.OpeningStock, MyStaticRecords.Account.DefaultStock, true);
        }

        private void mnuAdjustIn_Click(object sender, EventArgs e)
        {
            OpenTranx(MyTransactions.Invoice.AdjustIn, MyStaticRecords.Account.DefaultStock, true);
        }

        private void mnuAdjustOut_Click(object sender, EventArgs e)
        {
            OpenTranx(MyTransactions.Invoice.AdjustOut, MyStaticRecords.Account.DefaultStock, true);
        }
        #endregion

        #region Transactions
        private void mnuIncome_Click(object sender, EventArgs e)
        {
            // Income and expense vouchers likewise go straight to their fixed static accounts
            // without a chooser.
            OpenTranx(MyTransactions.Voucher.Income, MyStaticRecords.Account.Income, false);
        }

        private void mnuExpense_Click(object sender, EventArgs e)
        {
            OpenTranx(MyTransactions.Voucher.Expense, MyStaticRecords.Account.Expense, false);
        }
        #endregion

        #region Reports
        private void mnuAllTransactions_Click(object sender, EventArgs e)
        {
            // The report is built from the MyInformation.Transactions value read when the menu
            // item is clicked.
            ShowForm(() => new RptAllInvoices(MyInformation.Transactions));
        }

        private void mnuAlerts_Click(object sender, EventArgs e)
        {
            ShowForm(() => new FrmAlerts());
        }
        #endregion
    }
}
