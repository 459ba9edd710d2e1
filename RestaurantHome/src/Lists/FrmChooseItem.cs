/*
 * Lets the user pick one invoice-visible stock item from a searchable grid, then hands its stock
 * row to ChooseStock subscribers and closes. GetData runs on load and on every search keystroke:
 * it refills _items and binds a projection of it to the grid. Choose maps the grid's current row
 * index back into _items, so the grid rows and _items must keep the same order. Enter in the
 * search box or grid, a double-click on a data row, or the Choose button all lead to Choose.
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
    /// Lists the stock items shown in invoices; choosing one raises ChooseStock with its stock row.
    /// Closing the window raises nothing.
    /// </summary>
    public partial class FrmChooseItem : Form
    {
        public event EventHandler<MyEvents.ChooseItemEventArgs> ChooseStock;

        /// <summary>
        /// The context lives as long as the form, so the stock row passed in ChooseStock is
        /// attached to this form's own context.
        /// </summary>
        private readonly Restaurant_POS_Entities _ctx = new Restaurant_POS_Entities();
        /// <summary>
        /// Rows currently shown, in grid order; replaced on each search.
        /// </summary>
        private List<view_stock> _items = new List<view_stock>();

        public FrmChooseItem()
        {
            InitializeComponent();
        }

        #region Private Methods

        private void GetData()
        {
            try
            {
                var text = txtSearch.Text.Trim().ToLower();
                // Only the Show_In_Invoice test runs in the database; the text filter runs in
                // memory. The text matches the start of the barcode or anywhere in the
                // description, ignoring case, so "12" matches barcode "1234" or a description
                // containing "12". An empty search lists every invoice row.
                _items = _ctx.view_stock.Where(s => s.Show_In_Invoice == 1).ToList()
                    .Where(s => text.Length == 0 || (s.Barcode ?? "").ToLower().StartsWith(text) || (s.Description ?? "").ToLower().Contains(text))
                    .ToList();
                // Prices 2 and 3 are listed only when the setting asks for them.
                dgvItems.DataSource = Properties.Settings.Default.ShowPrice2_3InChooseItem
                    ? (object)_items.Select(s => new { s.Barcode, s.Description, s.Category, s.Quantity, s.Pack, Cost = s.Cost_Price, Price = s.Sale_Price, Price2 = s.Sale_Price2, Price3 = s.Sale_Price3 }).ToList()
                    : _items.Select(s => new { s.Barcode, s.Description, s.Category, s.Quantity, s.Pack, Cost = s.Cost_Price, Price = s.Sale_Price }).ToList();
            }
            catch (Exception ex) { MyInformation.Msg.ShowErrorMessageWithLog(ex); }
        }

        private void Choose()
        {
            try
            {
                if (dgvItems.CurrentRow == null) return;
                // The row index works because the grid is bound to a projection of _items in the
                // same order; the full stock row is then fetched by its ID.
                var id = _items[dgvItems.CurrentRow.Index].Item_ID;
                // First throws if the item no longer exists; the catch below reports the error and
                // the form stays open.
                var item = _ctx.stocks.First(s => s.Item_ID == id);
                ChooseStock?.Invoke(this, new MyEvents.ChooseItemEventArgs { ItemChosen = item, Success = true });
                Close();
            }
            catch (Exception ex) { MyInformation.Msg.ShowErrorMessageWithLog(ex); }
        }

        #endregion

        #region Events

        private void FrmChooseItem_Load(object sender, EventArgs e)
        {
            GetData();
        }

        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            GetData();
        }

        private void txtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // Down arrow moves focus from the search box into the grid so the arrow keys can pick
            // a row.
            if (e.KeyCode == Keys.Down) dgvItems.Focus();
            if (e.KeyCode == Keys.Return) Choose();
        }

        private void dgvItems_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return) return;
            // Marking the key handled stops the grid from also moving to the next row on Enter.
            e.Handled = true;
            Choose();
        }

        private void dgvItems_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header double-clicks arrive with RowIndex -1 and are ignored.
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
