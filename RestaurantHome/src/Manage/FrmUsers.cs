/*
 * Lists the user_login rows in a read-only grid and opens FrmManageUsers to insert or update one,
 * reloading the grid after each dialog closes. On load, Add and Edit are enabled by privilege
 * before the first fetch. Both the Edit button and a cell double-click run the same edit handler.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using RestaurantHome.Data;
using RestaurantHome.Tools;

namespace RestaurantHome.Manage
{
    /// <summary>
    /// The user_login rows; Add and Edit open FrmManageUsers.
    /// </summary>
    public partial class FrmUsers : Form
    {
        public FrmUsers()
        {
            InitializeComponent();
        }

        private void FrmUsers_Load(object sender, EventArgs e)
        {
            btnAdd.Enabled = MyTools.HavePrivilege(MyPrivileges.Company.AddUser);
            btnEdit.Enabled = MyTools.HavePrivilege(MyPrivileges.Company.EditUser);
            GetData();
        }

        private void GetData()
        {
            try
            {
                // Each fetch opens a new context. ToList reads the rows, ordered by ID, before
                // that context is disposed.
                using (var ctx = new Restaurant_POS_Entities())
                    dgvUsers.DataSource = ctx.user_login.OrderBy(u => u.ID).ToList();
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            using (var frm = new FrmManageUsers(MyTypes.State.Insert)) frm.ShowDialog();
            GetData();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            var user = dgvUsers.CurrentRow?.DataBoundItem as user_login;
            // The Enabled check matters because a double-click also reaches this handler, and
            // without it a user lacking EditUser could still open the editor. A null row means the
            // grid is empty or nothing is selected.
            if (user == null || !btnEdit.Enabled) return;
            using (var frm = new FrmManageUsers(MyTypes.State.Update, user.ID)) frm.ShowDialog();
            GetData();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
