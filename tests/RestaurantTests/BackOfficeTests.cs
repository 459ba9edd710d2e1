/*
 * Exercises log-in and privileges, saved settings, backup and restore, and invoice repair by
 * calling private handlers and static tools, and checks the database and the results they return.
 * The handlers here receive the form itself as sender. Backups that open a file dialog block in
 * Mono's modal form, so ChooseFile starts a WinForms timer before the call, and the timer fills in
 * the dialog and presses its button while the dialog is open.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RestaurantHome;
using RestaurantHome.General;
using RestaurantHome.Manage;
using RestaurantHome.Tools;
using Xunit;

namespace RestaurantTests
{
    [Collection("Database")]
    public class BackOfficeTests
    {
        /// <summary>
        /// A misspelt field name makes GetField return null and fails with a
        /// NullReferenceException; a wrong T fails with an InvalidCastException.
        /// </summary>
        private static T Field<T>(object form, string name) =>
            (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

        private static void Call(object form, string handler) =>
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty });

        [Fact]
        public void LogIn_FollowsPinActiveAndSavedPrivileges()
        {
            // Only the boxes in flwCustomers are ticked, so the test expects the new user to have
            // Customer.Sales but not Stock.View.
            var users = new FrmManageUsers(MyTypes.State.Insert);
            Call(users, "frmManageUsers_Load");
            Field<TextBox>(users, "txtUsername").Text = "cashier";
            Field<TextBox>(users, "txtPin").Text = "4321";
            foreach (CheckBox chk in Field<FlowLayoutPanel>(users, "flwCustomers").Controls) chk.Checked = true;
            Call(users, "btnSave_Click");

            // The wrong PIN must show exactly one message and leave DialogResult unset to OK
            // before the right PIN is tried.
            Dialogs.Answer(DialogResult.OK);
            var login = new FrmLogin();
            Field<TextBox>(login, "txtUsername").Text = "cashier";
            Field<TextBox>(login, "txtPin").Text = "1111";
            Call(login, "btnOk_Click");
            Assert.Equal(new[] { RestaurantHome.Properties.Resources.msg_WrongUsernameOrPin }, Dialogs.Shown);
            Assert.NotEqual(DialogResult.OK, login.DialogResult);
            Field<TextBox>(login, "txtPin").Text = "4321";
            Call(login, "btnOk_Click");
            Assert.Equal(DialogResult.OK, login.DialogResult);
            Assert.True(MyTools.HavePrivilege(MyPrivileges.Customer.Sales));
            Assert.False(MyTools.HavePrivilege(MyPrivileges.Stock.View));

            // Once the user is deactivated, even the correct PIN is refused. Logging in as admin
            // afterwards shows that privileges follow whoever logged in last.
            DatabaseFixture.Scalar("UPDATE user_login SET Active = 0 WHERE Username = 'cashier'");
            Assert.False(MyTools.LogIn("cashier", "4321"));
            Assert.True(MyTools.LogIn("admin", "12345"));
            Assert.True(MyTools.HavePrivilege(MyPrivileges.Stock.View));
        }

        [Fact]
        public void Settings_SavesSizeNamesThatFrmSizeShows()
        {
            // Two passes make the test fail if a second save doesn't replace the first name, or if
            // FrmSize shows a name left from the earlier pass.
            foreach (var name in new[] { "Half", "Quarter" })
            {
                var settings = new FrmSettings();
                Call(settings, "FrmSettings_Load");
                Field<TextBox>(settings, "txtName").Text = name + " Cafe";
                Field<TextBox>(settings, "txtSmall").Text = name;
                Call(settings, "BtnSave_Click");
                Assert.Equal(name + " Cafe", DatabaseFixture.Scalar("SELECT Name FROM settings"));

                var size = new FrmSize(new List<string> { "1" });
                Call(size, "frmSize_Load");
                Assert.Equal(name, Field<Button>(size, "btnSmall").Text);
            }
        }

        [Fact]
        public void Settings_WithoutConfigRowClosesOnceShown()
        {
            // The config rows are set aside and restored in the finally block even if ShowDialog
            // throws. The test passes only if ShowDialog returns, because a form that stayed open
            // would block the test.
            DatabaseFixture.Scalar("CREATE TABLE config_keep AS SELECT * FROM config; DELETE FROM config");
            try
            {
                using (var settings = new FrmSettings()) settings.ShowDialog();
            }
            finally
            {
                DatabaseFixture.Scalar("INSERT INTO config SELECT * FROM config_keep; DROP TABLE config_keep");
            }
        }

        [Fact]
        public void Backup_RestoresDeletedRows()
        {
            var count = DatabaseFixture.Scalar("SELECT COUNT(*) FROM translations");
            Directory.CreateDirectory(MyBackup.DefaultBackupDirectory);
            MyBackup.BackupDb(false, false, true, "BackOfficeTests", false);
            DatabaseFixture.Scalar("DELETE FROM translations");
            Assert.True(MyBackup.RestoreDb(false, true, "BackOfficeTests", false));
            Assert.Equal(count, DatabaseFixture.Scalar("SELECT COUNT(*) FROM translations"));
        }

        [Fact]
        public void Backup_SqlFileChosenInDialogIsPlainAndRestores()
        {
            // File.Delete doesn't throw for a missing file, and it makes sure the Contains check
            // reads the file written by this run.
            var path = Path.Combine(Path.GetTempPath(), "BackOfficeTests.sql");
            File.Delete(path);
            var count = DatabaseFixture.Scalar("SELECT COUNT(*) FROM translations");
            // ChooseFile must run before BackupDb, because BackupDb doesn't return until the
            // dialog the timer fills in has closed.
            ChooseFile(path);
            MyBackup.BackupDb(true, false, false, "", false);
            Assert.Contains("INSERT INTO `translations`", File.ReadAllText(path));
            DatabaseFixture.Scalar("DELETE FROM translations");
            Dialogs.Answer(DialogResult.No);
            ChooseFile(path);
            Assert.True(MyBackup.RestoreDb(true, false, "", false));
            Assert.Equal(count, DatabaseFixture.Scalar("SELECT COUNT(*) FROM translations"));
        }

        /// <summary>
        /// Types the path into the next file dialog (Mono's own form) and presses its Open or Save button.
        /// </summary>
        private static void ChooseFile(string path)
        {
            // A WinForms timer ticks on the UI thread during the dialog's modal loop and checks
            // every 50 ms until the dialog is open.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "DialogForm");
                if (form == null) return;
                // The open form is Mono's dialog window; its owner field gives the FileDialog
                // whose private controls are filled in.
                var dialog = form.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                var button = FileField<Button>(dialog, "openSaveButton");
                if (!button.CanSelect) return; // PerformClick does nothing until the dialog is shown
                // The timer is disposed at this point so the dialog is filled and confirmed only
                // once.
                timer.Dispose();
                // The dialog opens in the folder it last used, or in the desktop where that is gone; go to the file's folder first.
                var view = FileField<object>(dialog, "mwfFileView");
                view.GetType().GetMethod("ChangeDirectory", new[] { typeof(object), typeof(string) }).Invoke(view, new object[] { null, Path.GetDirectoryName(path) });
                FileField<ComboBox>(dialog, "fileNameComboBox").Text = path;
                button.PerformClick();
            };
            timer.Start();
        }

        /// <summary>
        /// The fields are declared on FileDialog, and GetField doesn't return private fields of a
        /// base class, so the lookup is made on typeof(FileDialog) rather than on the dialog's
        /// runtime type.
        /// </summary>
        private static T FileField<T>(object dialog, string name) =>
            (T)typeof(FileDialog).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog);

        [Fact]
        public void Repair_SetsGrossAndTotalFromLines()
        {
            // The script's last SELECT gives the new invoice ID. The two lines total 15 + 5 = 20,
            // which the repair must store as Gross, and it must derive a Total of 17 from that
            // Gross with the invoice's discount and VAT.
            var id = DatabaseFixture.Scalar(@"INSERT INTO invoices (Transaction_Type, Date, Account_ID, Discount, Vat, User, Closed_Day, Customer_Paid_Amount, Customer_Remaining_Amount)
                VALUES (1, CURDATE(), 2, 10, 1, 'admin', 0, 0, 0);
                INSERT INTO invoice_details (Invoice_ID, Transaction_Type, Date, CreditQty, Account_ID, Item_ID, Total)
                VALUES (LAST_INSERT_ID(), 1, CURDATE(), 1, 2, NULL, 15), (LAST_INSERT_ID(), 1, CURDATE(), 1, 2, NULL, 5);
                SELECT MAX(Invoice_ID) FROM invoice_details");
            // With && the total check runs only if the gross check returned true.
            Assert.True(MyDbRepair.CheckInvoiceGross() && MyDbRepair.CheckInvoiceTotal());
            Assert.Equal(20d, DatabaseFixture.Scalar("SELECT Gross FROM invoices WHERE ID = " + id));
            Assert.Equal(17d, DatabaseFixture.Scalar("SELECT Total FROM invoices WHERE ID = " + id));
        }
    }
}
