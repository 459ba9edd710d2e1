/*
 * Adds or edits one account row through a context that lives as long as the form. In update state,
 * Load reads the row into the fields and keeps it in _account. Save either adds a new entity or
 * writes onto the loaded one, then calls SaveChanges and closes. Salary and minutes per day are
 * shown and saved only for workers. Ctrl+S runs the same save path as the button.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using CodeTecLib;
using RestaurantHome.Data;
using RestaurantHome.Tools;

namespace RestaurantHome.Manage
{
    /// <summary>
    /// Adds (state 3) or edits (state 5) an account of the given type. Workers also keep a salary
    /// and their work minutes per day.
    /// </summary>
    public partial class frmAccount : Form
    {
        /// <summary>
        /// The row loaded through this context is tracked, so the property changes made in
        /// btnSave_Click reach the database on SaveChanges.
        /// </summary>
        private readonly Restaurant_POS_Entities _ctx = new Restaurant_POS_Entities();
        private readonly int _state;
        private readonly MyTypes.AccountType _accountType;
        private readonly int _accountId;
        /// <summary>
        /// Stays null until LoadData finds the row or Save creates one. Save writes nothing while
        /// it is null.
        /// </summary>
        private account _account;

        /// <summary>
        /// The accountId is read only in update state. The default of -1 is for inserts.
        /// </summary>
        public frmAccount(int state, MyTypes.AccountType accountType, int accountId = -1)
        {
            InitializeComponent();
            _state = state;
            _accountType = accountType;
            _accountId = accountId;
        }

        #region Events
        private void btnSave_Click(object sender, EventArgs e)
        {
            // A name of only spaces counts as empty. The field is marked and nothing is saved.
            if (string.IsNullOrEmpty(txtName.Text.Trim()))
            {
                errorProvider1.SetError(txtName, Properties.Resources.msg_Required);
                txtName.Focus();
                return;
            }
            errorProvider1.Clear();

            try
            {
                if (_state == MyTypes.State.Insert)
                {
                    _account = new account { TID = (int)_accountType, CreatedDate = DateTime.Today };
                    _ctx.accounts.Add(_account);
                }
                // In update state with no loaded row, for example an ID that matched nothing, Save
                // returns and the form stays open.
                if (_account == null) return;

                _account.Name = txtName.Text.Trim();
                _account.Phone = txtPhone.Text.Trim();
                _account.Address = txtAddress.Text.Trim();
                _account.Email = txtEmail.Text.Trim();
                _account.Website = txtWebsite.Text.Trim();
                _account.Notes = txtNotes.Text.Trim();
                _account.Active = chkActive.Checked ? 1 : 0;
                // For other account types, SalaryLC and MinutesPerDay are left as they were.
                if (_accountType == MyTypes.AccountType.Workers)
                {
                    _account.SalaryLC = CodeTecNumbers.GetDoubleNumber(txtSalary.Text, 3);
                    _account.MinutesPerDay = (double)numMinutes.Value;
                }

                _ctx.SaveChanges();
                // The form closes only after a successful save. If an exception is thrown, the
                // message is shown and the form stays open with its inputs.
                Close();
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }
        }

        private void frmAccount_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets the form see Ctrl+S before the focused control does. It runs the
            // same validation as the button.
            if (e.Control && e.KeyCode == Keys.S)
                btnSave_Click(sender, e);
        }

        private void frmAccount_Load(object sender, EventArgs e)
        {
            // Salary and work minutes only belong to workers.
            lblSalary.Visible = txtSalary.Visible = lblMinutes.Visible = numMinutes.Visible =
                _accountType == MyTypes.AccountType.Workers;
            // Visibility is set first. LoadData still fills the salary and minutes fields for
            // non-workers, but they stay hidden.
            if (_state == MyTypes.State.Update)
                LoadData();
        }

        private void txtSalary_KeyPress(object sender, KeyPressEventArgs e)
        {
            CodeTecNumbers.SetOnlyDigitWithDot(sender, e);
        }
        #endregion

        private void LoadData()
        {
            try
            {
                _account = _ctx.accounts.FirstOrDefault(a => a.ID == _accountId);
                if (_account == null)
                    return;

                txtName.Text = _account.Name;
                txtPhone.Text = _account.Phone;
                txtAddress.Text = _account.Address;
                txtEmail.Text = _account.Email;
                txtWebsite.Text = _account.Website;
                txtNotes.Text = _account.Notes;
                chkActive.Checked = _account.Active == 1;
                txtSalary.Text = CodeTecNumbers.SetCommas(_account.SalaryLC);
                // The value is clamped to the control's Maximum of 1440, because setting a
                // NumericUpDown above Maximum throws. For example, a stored 2000 is shown as 1440,
                // and saving writes 1440.
                numMinutes.Value = (decimal)Math.Min(_account.MinutesPerDay, (double)numMinutes.Maximum);
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }
        }
    }
}
