/*
 * Creates or edits one user login: a username, a PIN, an active flag and a set of privilege
 * checkboxes. Load first builds one checkbox per entry in MyInformation.Privileges, each placed in
 * the panel for its menu type, and in update mode then fills the fields from the stored user and
 * ticks that user's privileges. Save checks the inputs and collects the Tag IDs of every ticked
 * checkbox inside tblPrivs. It then rejects a username or PIN already used by another user, writes
 * the IDs as a comma-separated string through the form's one entity context, and closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ElveVoLib;
using RestaurantHome.Data;
using RestaurantHome.Tools;

namespace RestaurantHome.Manage
{
    public partial class FrmManageUsers : Form
    {
        /// <summary>
        /// Lives as long as the form, so the _user it returns stays tracked and SaveChanges writes
        /// edits made to it.
        /// </summary>
        private readonly Restaurant_POS_Entities _ctx = new Restaurant_POS_Entities();
        private readonly int _state;
        private readonly int _userId;
        private List<int> _selectedPrivileges;
        private user_login _user;

        /// <summary>
        /// userId is read only by LoadData, so in insert mode the default of -1 is never used.
        /// </summary>
        public FrmManageUsers(int state, int userId = -1)
        {
            InitializeComponent();
            _state = state;
            _userId = userId;
        }

        /// <summary>
        /// Also reached by Ctrl+S. The username is checked before the PIN, so only the first empty
        /// field gets the error mark.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtUsername.Text.Trim()))
            {
                errorProvider1.SetError(txtUsername, Properties.Resources.msg_Required);
                txtUsername.Focus();
                return;
            }
            errorProvider1.Clear();
            if (string.IsNullOrEmpty(txtPin.Text.Trim()))
            {
                errorProvider1.SetError(txtPin, Properties.Resources.msg_Required);
                txtPin.Focus();
                return;
            }
            errorProvider1.Clear();

            try
            {
                // A new list on each attempt keeps IDs from an earlier failed save from being
                // counted twice.
                _selectedPrivileges = new List<int>();
                GetCheckedCheckbox(tblPrivs);

                if (_state == MyTypes.State.Insert)
                {
                    List<user_login> users = _ctx.user_login.ToList();
                    // A match on either field is enough: a new user whose PIN equals any existing
                    // user's PIN is refused even if the username is new.
                    if (users.Exists(s => s.Password == txtPin.Text.Trim() || s.Username == txtUsername.Text.Trim()))
                    {
                        MyInformation.Msg.ShowWarningMessage(Properties.Resources.msg_UsernameOrPasswordExists);
                        return;
                    }

                    // A save that failed left its user added to the context: it is saved now.
                    if (_user == null)
                    {
                        _user = new user_login();
                        _ctx.user_login.Add(_user);
                    }
                }
                else
                {
                    // In update mode _user comes from LoadData; the filter skips the user being
                    // edited, so keeping its own username and PIN is allowed.
                    user_login user = _ctx.user_login.ToList().Find(s => s.ID != _user.ID && (s.Password == txtPin.Text.Trim() || s.Username == txtUsername.Text.Trim()));
                    if (user != null && user.ID != _user.ID)
                    {
                        MyInformation.Msg.ShowWarningMessage(Properties.Resources.msg_UsernameOrPasswordExists);
                        return;
                    }
                }

                _user.Username = txtUsername.Text.Trim();
                _user.Password = txtPin.Text.Trim();
                _user.Active = chkActive.Checked ? 1 : 0;
                // Ticked IDs 3, 7 and 12 give "3,7,12"; none ticked gives an empty string, which
                // LoadData reads back as an empty list.
                _user.Privileges = string.Join(",", _selectedPrivileges);

                // Close runs only after a successful save; on an exception the form stays open
                // with its input.
                _ctx.SaveChanges();
                Close();
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }
        }

        private void chkSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSelectAll.Checked)
                ElveVoFunctions.ChangeCheckBoxState(tblPrivs, true);
            else
                ElveVoFunctions.ChangeCheckBoxState(tblPrivs, false);
        }

        /// <summary>
        /// Works from any focused control because the form has KeyPreview set.
        /// </summary>
        private void frmManageUsers_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.S)
                btnSave_Click(sender, e);
        }

        private void frmManageUsers_Load(object sender, EventArgs e)
        {
            // The checkboxes must exist before LoadData can tick the stored privileges.
            LoadPrivileges();

            if (_state == MyTypes.State.Update)
                LoadData();
        }

        /// <summary>
        /// Walks the control tree depth first. A checkbox's own children are not searched.
        /// chkSelectAll and chkActive sit outside tblPrivs, so they are never collected.
        /// </summary>
        private void GetCheckedCheckbox(Control control)
        {
            foreach (Control c in control.Controls)
            {
                CheckBox chkSelected = c as CheckBox;
                if (chkSelected != null && chkSelected.Checked)
                {
                    int id = Convert.ToInt32(chkSelected.Tag.ToString());
                    _selectedPrivileges.Add(id);
                }
                else if (c.HasChildren)
                    GetCheckedCheckbox(c);
            }
        }

        private void LoadData()
        {
            try
            {
                // With no user for _userId the fields stay empty.
                _user = _ctx.user_login.FirstOrDefault(u => u.ID == _userId);
                if (_user == null)
                    return;

                txtUsername.Text = _user.Username;
                txtPin.Text = _user.Password;
                chkActive.Checked = _user.Active == 1;

                // "3,7,12" becomes [3, 7, 12]. An entry that is not a number throws, and the catch
                // below shows and logs it.
                _selectedPrivileges = !string.IsNullOrEmpty(_user.Privileges)
                    ? _user.Privileges.Split(',').Select(int.Parse).ToList()
                    : new List<int>();

                ElveVoFunctions.SetCheckboxStateToTrue(tblPrivs, _selectedPrivileges);
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }
        }

        private void LoadPrivileges()
        {
            foreach (privilege par in MyInformation.Privileges)
            {
                // The Tag holds the privilege ID that GetCheckedCheckbox later reads back.
                var chk = new CheckBox
                {
                    AutoSize = true,
                    Text = Properties.Settings.Default.UseEnglishTranslation ? par.English : par.Other,
                    Tag = par.ID
                };

                // A privilege whose Type matches no case is not shown, so it cannot be granted
                // here.
                switch (par.Type)
                {
                    case (int)MyTypes.MenuType.File:
                        flwFile.Controls.Add(chk);
                        break;
                    case (int)MyTypes.MenuType.Other:
                        flwOthers.Controls.Add(chk);
                        break;
                    case (int)MyTypes.MenuType.Company:
                        flwCompany.Controls.Add(chk);
                        break;
                    case (int)MyTypes.MenuType.Supplier:
                        flwSuppliers.Controls.Add(chk);
                        break;
                    case (int)MyTypes.MenuType.Worker:
                        flwWorkers.Controls.Add(chk);
                        break;
                    case (int)MyTypes.MenuType.Customer:
                        flwCustomers.Controls.Add(chk);
                        break;
                    case (int)MyTypes.MenuType.Stock:
                        flwStock.Controls.Add(chk);
                        break;
                    case (int)MyTypes.MenuType.Transactions:
                        flwTransactions.Controls.Add(chk);
                        break;
                    case (int)MyTypes.MenuType.Reports:
                        flwReports.Controls.Add(chk);
                        break;
                }
            }
        }

        private void txtPin_KeyPress(object sender, KeyPressEventArgs e)
        {
            ElveVoNumbers.SetOnlyDigit(sender, e);
        }
    }
}
