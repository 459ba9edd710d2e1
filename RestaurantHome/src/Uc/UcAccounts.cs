/*
 * Shows the accounts of one account type in a grouping grid and lets the user add, edit, delete,
 * search, export and open a details view for them. Every data-changing or search handler ends in
 * GetData, which replaces the data context, reloads the accounts, optionally filters them by the
 * search box and rebinds accountBindingSource, the grid's data source. The grid's unbound balance
 * and work-hours columns are filled per record in TableDescriptor_QueryValue from the bound
 * account. Load, which the designer also wires to Click, loads the data and then sets the header
 * colour, title and privilege-based enabled state for customers, suppliers and workers.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using RestaurantHome.Data;
using RestaurantHome.Manage;
using RestaurantHome.Properties;
using RestaurantHome.Reports;
using RestaurantHome.Tools;
using static RestaurantHome.Tools.MyInformation;
using Syncfusion.Grouping;

namespace RestaurantHome.Uc
{
    public partial class UcAccounts : UserControl
    {
        /// <summary>
        /// Fixed at construction; All lists every account, any other value lists only accounts
        /// whose TID equals its integer value.
        /// </summary>
        private readonly MyTypes.AccountType _accountType;
        /// <summary>
        /// Replaced on every GetData and disposed in Dispose; delete looks records up through it.
        /// </summary>
        private Restaurant_POS_Entities _ctx;
        /// <summary>
        /// Tells GetData whether to apply the search text; add, edit, delete and typing set it,
        /// refresh clears it.
        /// </summary>
        private bool _withSearch;

        public UcAccounts(MyTypes.AccountType accountType)
        {
            InitializeComponent();
            MyStyles.UserControlStyle(this);
            _accountType = accountType;
            // MinutesPerDay is never shown directly; for workers the minutes appear through the
            // unbound colWorkHours column instead.
            gridGroupingControl1.TableDescriptor.Columns.Remove("MinutesPerDay");
            if (_accountType != MyTypes.AccountType.Workers)
            {
                gridGroupingControl1.TableDescriptor.Columns.Remove("SalaryLC");
                gridGroupingControl1.TableDescriptor.Columns.Remove("colWorkHours");
            }

            // Only hidden for All; Load never touches the button for that type, so it stays
            // hidden.
            btnNew.Visible = accountType != MyTypes.AccountType.All;
            MyStyles.GridGroupingControlStyle(gridGroupingControl1);
            gridGroupingControl1.TableDescriptor.QueryValue += TableDescriptor_QueryValue;
        }

        private void BtnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // Returns before any dialog opens when MyTools.AllowAddTranx(50) is false.
                if (!MyTools.AllowAddTranx(50)) return;
                var frm = new frmAccount(MyTypes.State.Insert, _accountType);
                frm.ShowDialog();
                // The list is reloaded with the current search after the dialog closes, whatever
                // the dialog's result.
                _withSearch = true;
                GetData();
            }
            catch (Exception exception)
            {
                Msg.ShowErrorMessageWithLog(exception);
            }
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            // Disposing the control also disposes _ctx through the designer's Dispose override.
            Dispose();
        }

        private void BtnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                var acc = accountBindingSource.Current as account;
                if (acc == null) return;
                // Accounts in the static list are refused before the confirmation question is
                // asked.
                if (MyStaticRecords.Account.Static_Accounts_ID().Contains(acc.ID))
                {
                    Msg.ShowHandMessage(Resources.msg_CannotDeleteUsedRecord);
                    return;
                }
                // Re-queried by ID so Remove acts on a row still in the database; a missing row
                // ends the delete silently.
                var stored = _ctx.accounts.FirstOrDefault(s => s.ID == acc.ID);
                if (stored == null) return;
                var result = Msg.ShowQuestionMessage(Resources.msg_AreYouSureToDelete + " { " + stored.Name + " } ",
                    MessageBoxButtons.YesNo);
                if (result != DialogResult.Yes) return;

                // Any reference from invoices, vouchers, stock (as supplier) or timetables blocks
                // the delete with a warning.
                var hasInvoices = _ctx.invoices.Any(i => i.Account_ID == stored.ID);
                var hasVouchers = _ctx.vouchers.Any(i => i.Account_ID == stored.ID);
                var hasStock = _ctx.stocks.Any(i => i.Supplier_ID == stored.ID);
                var hasTimetable = _ctx.timetables.Any(i => i.account_id == stored.ID);
                if (hasInvoices || hasVouchers || hasStock || hasTimetable)
                {
                    Msg.ShowWarningMessage(Resources.msg_CannotDeleteUsedRecord);
                    return;
                }
                _ctx.accounts.Remove(stored);
                _ctx.SaveChanges();
                _withSearch = true;
                GetData();
            }
            catch (Exception exception)
            {
                Msg.ShowErrorMessageWithLog(exception);
            }
        }

        private void BtnExport_Click(object sender, EventArgs e)
        {
            MyTools.ExportGridToExcel(gridGroupingControl1);
        }

        private void BtnUpdate_Click(object sender, EventArgs e)
        {
            Edit();
        }

        private void Edit()
        {
            try
            {
                var acc = accountBindingSource.Current as account;
                if (acc == null) return;
                var frm = new frmAccount(MyTypes.State.Update, _accountType, acc.ID);
                frm.ShowDialog();
                _withSearch = true;
                GetData();
            }
            catch (Exception exception)
            {
                Msg.ShowErrorMessageWithLog(exception);
            }
        }

        private void GetData()
        {
            try
            {
                _ctx?.Dispose();
                _ctx = new Restaurant_POS_Entities();
                // The TID comparison means the enum's integer values must match the TID codes
                // stored in the accounts table.
                var accounts = _accountType == MyTypes.AccountType.All
                    ? _ctx.accounts.ToList()
                    : _ctx.accounts.Where(s => s.TID == (int)_accountType).ToList();
                // Filtering runs in memory after loading, as a case-insensitive substring match on
                // Name; empty search text keeps every account.
                if (_withSearch)
                    accounts = accounts.Where(i => i.Name.ToLower().Contains(txtSearch.Text.ToLower())).ToList();

                // Assigning a new list rebinds the grid and resets the current record.
                accountBindingSource.DataSource = accounts;
            }
            catch (Exception exception)
            {
                Msg.ShowErrorMessageWithLog(exception);
            }
        }

        private void GridGroupingControl1_TableControlCellDoubleClick(object sender,
            Syncfusion.Windows.Forms.Grid.Grouping.GridTableControlCellClickEventArgs e)
        {
            // A user setting decides whether a double-click opens the details dialog or the edit
            // form.
            if (Properties.Settings.Default.DblClickAccountDetails) MnuTransactions_Click(sender, e);
            else
                Edit();
        }

        private void MnuRefresh_Click(object sender, EventArgs e)
        {
            _withSearch = false;
            GetData();
        }

        private void MnuTransactions_Click(object sender, EventArgs e)
        {
            // Does nothing when no record is current.
            if (!(accountBindingSource.Current is account account)) return;
            var frm = new FrmDetailsAccount(account.ID);
            frm.ShowDialog();
        }

        private void TableDescriptor_QueryValue(object sender, FieldValueEventArgs e)
        {
            if (e.Field.Name == "colBalance")
            {
                var account = e.Record.GetData() as account;
                // Balance is fetched for each queried cell and formatted with "#,###.##", e.g.
                // 1234.5 becomes "1,234.5" and 0 becomes an empty string.
                if (account != null) e.Value = MyAccountsManager.GetAccountBalance(account.ID).ToString("#,###.##");
            }

            if (e.Field.Name == "colWorkHours")
            {
                var account = e.Record.GetData() as account;
                // Minutes become a TimeSpan, e.g. 450 gives 7 hours 30 minutes.
                if (account != null) e.Value = TimeSpan.FromMinutes(account.MinutesPerDay);
            }
        }

        private void TxtSearchName_TextChanged(object sender, EventArgs e)
        {
            // Each text change reloads from the database and refilters.
            _withSearch = true;
            GetData();
        }

        private void UcAccounts_Load(object sender, EventArgs e)
        {
            // Runs on Load and again on each click on the control itself.
            GetData();
            if (_accountType == MyTypes.AccountType.Customers)
            {
                tblHead.BackColor = Color.AliceBlue;
                Text = Resources.msg_ListOfCustomers;
                // Each chained assignment gives the menu item and its button the same enabled
                // state from one privilege check.
                mnuAdd.Enabled = btnNew.Enabled = MyTools.HavePrivilege(MyPrivileges.Customer.Add);
                mnuDelete.Enabled = btnRemove.Enabled =
                    MyTools.HavePrivilege(MyPrivileges.Customer.Delete);
                mnUpdate.Enabled = btnUpdate.Enabled = MyTools.HavePrivilege(MyPrivileges.Customer.Edit);
            }
            else if (_accountType == MyTypes.AccountType.Suppliers)
            {
                tblHead.BackColor = Color.CadetBlue;
                Text = Resources.msg_ListOfSuppliers;
                mnuAdd.Enabled = btnNew.Enabled = MyTools.HavePrivilege(MyPrivileges.Supplier.Add);
                mnuDelete.Enabled = btnRemove.Enabled =
                    MyTools.HavePrivilege(MyPrivileges.Supplier.Delete);
                mnUpdate.Enabled = btnUpdate.Enabled = MyTools.HavePrivilege(MyPrivileges.Supplier.Edit);
            }
            else if (_accountType == MyTypes.AccountType.Workers)
            {
                tblHead.BackColor = Color.LightSkyBlue;
                Text = Resources.msg_ListOfWorkers;
                mnuAdd.Enabled = btnNew.Enabled = MyTools.HavePrivilege(MyPrivileges.Worker.Add);
                mnuDelete.Enabled = btnRemove.Enabled = MyTools.HavePrivilege(MyPrivileges.Worker.Delete);
                mnUpdate.Enabled = btnUpdate.Enabled = MyTools.HavePrivilege(MyPrivileges.Worker.Edit);
            }

            // The EndsWith check keeps repeated Load or Click calls from appending the title
            // twice, e.g. "Search" becomes "Search " plus Text only once.
            if (!txtSearch.WaterMarkText.EndsWith(" " + Text)) txtSearch.WaterMarkText += " " + Text;
        }
    }
}
