/*
 * Lets the user pick one active account of a given type. Load reads the accounts once into
 * _accounts and fills the grid through the search handler, and each keystroke filters that
 * in-memory list again. A choice raises ChooseAccount with Success true and the account ID, while
 * closing any other way raises it from FormClosed with Success false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using RestaurantHome.Data;
using RestaurantHome.Tools;

namespace RestaurantHome.Lists
{
    /// <summary>
    /// The active accounts of one type, with a search; choosing raises ChooseAccount with the
    /// account's ID, closing without a choice raises it with Success false.
    /// </summary>
    public partial class FrmChooseAccount : Form
    {
        private readonly MyTypes.AccountType _accountType;
        private List<account> _accounts;
        /// <summary>
        /// Set just before Close on a choice, so FormClosed can tell a choice from a cancel and
        /// does not raise a second event.
        /// </summary>
        private bool _chosen;

        public event EventHandler<MyEvents.ChooseAccountEventArgs> ChooseAccount;

        public FrmChooseAccount(MyTypes.AccountType accountType, int state)
        {
            InitializeComponent();
            _accountType = accountType;
        }

        private void FrmChooseAccount_Load(object sender, EventArgs e)
        {
            try
            {
                var type = (int)_accountType;
                // The context is disposed once ToList returns, so all later filtering works on
                // this list; active means Active == 1, ordered by Name.
                using (var ctx = new Restaurant_POS_Entities())
                    _accounts = ctx.accounts.Where(a => a.TID == type && a.Active == 1).OrderBy(a => a.Name).ToList();
                // Runs the filter with the current search text to fill the grid on first show.
                txtSearch_TextChanged(sender, e);
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            // Null until Load succeeds, so TextChanged before then, or after a failed load, leaves
            // the grid as it is.
            if (_accounts == null) return;
            var search = txtSearch.Text.Trim();
            // An empty search shows all rows; otherwise Name matches case-insensitively anywhere,
            // Phone by case-sensitive substring, and a null Name or Phone counts as empty, so
            // "sam" matches Name "SAMPLE".
            dgvAccounts.DataSource = _accounts.Where(a => search == ""
                || (a.Name ?? "").IndexOf(search, StringComparison.OrdinalIgnoreCase) >= 0
                || (a.Phone ?? "").Contains(search)).ToList();
        }

        private void btnChoose_Click(object sender, EventArgs e)
        {
            // Also wired to cell double-click; with no current row it returns without raising
            // anything.
            var acc = dgvAccounts.CurrentRow?.DataBoundItem as account;
            if (acc == null) return;
            _chosen = true;
            ChooseAccount?.Invoke(this, new MyEvents.ChooseAccountEventArgs { AccountId = acc.ID, Success = true });
            Close();
        }

        private void FrmChooseAccount_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (!_chosen)
                ChooseAccount?.Invoke(this, new MyEvents.ChooseAccountEventArgs { Success = false });
        }
    }
}
