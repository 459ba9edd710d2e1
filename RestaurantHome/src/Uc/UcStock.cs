/*
 * Lists stock items from the view_stock view in a grouping grid, hands add, edit, price-update and
 * details work to modal dialogs, and reloads the grid once each dialog closes. All reloads go
 * through GetData, which replaces the shared _ctx with a new context, loads the whole view into
 * memory, filters it in memory and rebinds viewstockBindingSource. Delete, edit and details act on
 * the row that the binding source marks as current. The load handler fills the grid first and then
 * sets the currency column headers.
 */
using RestaurantHome.Data;
using RestaurantHome.Manage;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Syncfusion.Grouping;
using Syncfusion.Windows.Forms.Grid.Grouping;
using RestaurantHome.Others;
using RestaurantHome.Tools;
using RestaurantHome.Reports;

namespace RestaurantHome.Uc
{
    public partial class UcStock : UserControl
    {
        public UcStock()
        {

            // Sale_Price2 and Sale_Price3 are removed when Allow_MultiPrice is 0, and this happens
            // before GridGroupingControlStyle runs on the grid.
            InitializeComponent();
            MyStyles.UserControlStyle(this);
            if (MyInformation.Config.Allow_MultiPrice == 0)
            {
                gridGroupingControl1.TableDescriptor.Columns.Remove("Sale_Price2");
                gridGroupingControl1.TableDescriptor.Columns.Remove("Sale_Price3");
            }
            MyStyles.GridGroupingControlStyle(gridGroupingControl1, "");

        }
        /// <summary>
        /// GetData replaces this context on every reload, so entities read from it before a reload
        /// belong to the old instance; delete uses it to find and remove the stock row.
        /// </summary>
        Restaurant_POS_Entities _ctx = new Restaurant_POS_Entities();

        //EventHandler

        #region Events
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // The transaction-count check comes before the privilege check, and either one
                // failing returns without opening the form.
                if (!MyTools.AllowAddTranx(50)) return;
                if (!MyTools.HavePrivilege(MyPrivileges.Stock.Add)) return;
                var frm = new FrmManageItem(MyTypes.State.Insert, -1);
                frm.ShowDialog();
                // The grid reloads after the dialog closes, whatever the user did in it.
                GetData(false, false);

            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }


        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Disposing the control also takes it off its parent.
            Dispose();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                var row = viewstockBindingSource.Current as view_stock;
                if (row == null) return;
                if (!MyTools.HavePrivilege(MyPrivileges.Stock.Delete)) return;

                // The row is looked up again in the stocks set by Item_ID, because the selected
                // view_stock row is not the entity that Remove deletes.
                stock item = _ctx.stocks.FirstOrDefault(s => s.Item_ID == row.Item_ID);
                if (item == null) return;

                var confirmResult =
                            MyInformation.Msg.ShowQuestionMessage(
                                Properties.Resources.msg_AreYouSureToDelete + " { " + item.Description + " } ",
                                MessageBoxButtons.YesNo);

                if (confirmResult != DialogResult.Yes) return;

                // Every invoice detail is loaded into memory and then searched; an item that any
                // invoice line refers to is refused with a warning.
                var found =
                    _ctx.invoice_details.ToList()
                        .Exists(i => i.Item_ID == item.Item_ID);
                if (found)
                {
                    MyInformation.Msg.ShowWarningMessage(Properties.Resources.msg_CannotDeleteUsedRecord);
                    return;
                }
                // The delete is saved at once and the grid reloads to drop the row.
                _ctx.stocks.Remove(item);
                _ctx.SaveChanges();
                GetData(false, false);
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }

        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            Edit();
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            MyTools.ExportGridToExcel(gridGroupingControl1);
        }

        private void Edit()
        {
            try
            {
                var row = viewstockBindingSource.Current as view_stock;
                if (row == null) return;
                if (!MyTools.HavePrivilege(MyPrivileges.Stock.Edit)) return;
                var frm = new FrmManageItem(MyTypes.State.Update, row.Item_ID);
                frm.ShowDialog();
                GetData(false, false);

            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }

        }

        /// <summary>
        /// If both flags are true, only the barcode filter applies. The barcode filter is a
        /// case-sensitive prefix match that skips null barcodes, so "12" matches "1234" but not
        /// "0123". The description filter is a case-insensitive substring match, so "co" matches
        /// "Hot Cocoa". Empty search text keeps every row, except rows with a null barcode in
        /// barcode mode.
        /// </summary>
        private void GetData(bool searchBarcode, bool searchDescription)
        {
            try
            {
                _ctx = new Restaurant_POS_Entities();
                var list = _ctx.view_stock.ToList();
                if (searchBarcode)
                    list = list.Where(i => i.Barcode != null && i.Barcode.StartsWith(txtSearchCode.Text)).ToList();
                else if (searchDescription)
                    list = list.Where(i => i.Description.ToLower().Contains(txtSearchDescription.Text.ToLower())).ToList();

                viewstockBindingSource.DataSource = list;

            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }

        }


        #endregion


        private void GridGroupingControl1_TableControlCellDoubleClick(object sender, GridTableControlCellClickEventArgs e)
        {
            // A user setting decides whether a double-click opens the transaction details or the
            // edit form.
            if (Properties.Settings.Default.DblClickStockDetails)
                MnuTransactions_Click(sender, e);
            else
                Edit();
        }

        private void MnuQtyMaintenance_Click(object sender, EventArgs e)
        {
            // The stock check runs first and the grid then reloads, so it shows the quantities
            // after the check.
            MyTools.CheckStock(true);
            GetData(false, false);
        }

        private void MnuRefresh_Click(object sender, EventArgs e)
        {
            GetData(false, false);
        }

        private void MnuTransactions_Click(object sender, EventArgs e)
        {
            var row = viewstockBindingSource.Current as view_stock;
            if (row == null) return;
            FrmDetailsStock frm = new FrmDetailsStock(row.Item_ID);
            frm.ShowDialog();
        }

        private void UcStock_Load(object sender, EventArgs e)
        {
            try
            {
                GetData(false, false);
                // Indexing Currencies[1] needs at least two currencies; with fewer, the exception
                // is logged after the data has already loaded, and the headers stay unchanged.
                var cur1 = MyInformation.Currencies[0].Name;
                var cur2 = MyInformation.Currencies[1].Name;
                gridGroupingControl1.TableDescriptor.Columns["Cost_Price"].HeaderText = Properties.Resources.msg_Cost + " " + cur1;
                gridGroupingControl1.TableDescriptor.Columns["Sale_Price"].HeaderText = Properties.Resources.msg_Price + " " + cur1;
                gridGroupingControl1.TableDescriptor.Columns["CostCur2"].HeaderText = Properties.Resources.msg_Cost + " " + cur2;
                gridGroupingControl1.TableDescriptor.Columns["PriceCur2"].HeaderText = Properties.Resources.msg_Price + " " + cur2;

            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        private void TxtSearchCode_KeyDown(object sender, KeyEventArgs e)
        {
            // Barcode search runs only on Enter, while description search runs on every text
            // change.
            if (e.KeyCode == Keys.Return)
                GetData(true, false);
        }

        private void TxtSearchDescription_TextChanged(object sender, EventArgs e)
        {
            GetData(false, true);
        }

        private void mnuAllLetterCapital_Click(object sender, EventArgs e)
        {
            try
            {
                // In every stock row this uppercases the first character of Description and keeps
                // the rest, so "coffee" becomes "Coffee" and "cAKE" becomes "CAKE".
                const string sql = @"UPDATE stock SET Description =
CONCAT(UCASE(LEFT(Description, 1)), SUBSTRING(Description, 2));";
                // The statement runs directly against the database through a short-lived context,
                // so the grid must reload to show the change.
                using (var ctx = new Restaurant_POS_Entities())
                {
                    ctx.Database.ExecuteSqlCommand(sql);
                }

                GetData(false, false);
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        private void MnuUpdatePrice_Click(object sender, EventArgs e)
        {
            // The privilege check sits outside the try block, so a user without the privilege sees
            // no dialog.
            if (!MyTools.HavePrivilege(MyPrivileges.Stock.Edit)) return;
            try
            {
                var lstStock = new List<view_stock>();
                // Only records that are left after the grid's own filtering are passed to the
                // price dialog, so it works on exactly the rows the user can see.
                FilteredRecordsInTableCollection collection = gridGroupingControl1.Table.FilteredRecords;
                foreach (Record record in collection)
                {
                    var item = record.GetData() as view_stock;
                    if (item != null)
                        lstStock.Add(item);
                }
                var frm = new FrmUpdatePrice(lstStock);
                frm.ShowDialog();
                GetData(false, false);
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }
    }
}
