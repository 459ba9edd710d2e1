/*
 * Shows the restaurant's tables as a paged grid of colored buttons, with the take-away table as a
 * separate button in pnlTakeAway, and opens the order form for the table clicked. LoadTables is
 * the hub. It replaces the shared context _ctx, reads the grid size from settings, works out the
 * page count and fills flwTables with one page. Paging, refresh, settings, move-order, delete and
 * table clicks all end by calling it. The first load runs in Shown, so button sizes come from
 * flwTables' displayed size, and the Dispose method in the designer part disposes _ctx.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ElveVoLib;
using RestaurantHome;
using RestaurantHome.Data;
using RestaurantHome.General;
using RestaurantHome.Tools;
using RestaurantPOS.Properties;
using Microsoft.VisualBasic;

namespace RestaurantPOS
{
    public partial class FrmViewTables : Form
    {
        #region Fields

        /// <summary>
        /// Shared context, replaced by LoadTables, btnMoveOrder_Click, ListenerButtonClick and
        /// btnDelete_Click.
        /// </summary>
        private Restaurant_POS_Entities _ctx;
        int _tablesCount;
        int _limit;
        /// <summary>
        /// Zero-based page index, kept in range by btnBack_Click and btnNext_Click; _pageCount
        /// holds a Math.Ceiling result.
        /// </summary>
        int _currentPage = 0;
        double _pageCount;
        private int _width;
        private int _height;
        /// <summary>
        /// These defaults are overwritten from settings on every LoadTables.
        /// </summary>
        private int _rowsCount = 5, _columnsCount = 5;

        #endregion

        #region Constructor

        public FrmViewTables()
        {
            // The UI culture is set before InitializeComponent so that ApplyResources picks
            // culture-specific resources.
            System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(RestaurantHome.Properties.Settings.Default.CultureUI);
            InitializeComponent();
        }

        #endregion

        #region Controls Events

        private void btnAbout_Click(object sender, EventArgs e)
        {
            FrmAbout frm = new FrmAbout();
            frm.ShowDialog();
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            // Page 0 is the first page, so Back stops there.
            if (_currentPage == 0) return;
            _currentPage--;
            LoadTables();
        }

        private void btnLogout_Click(object sender, EventArgs e)
        {
            // For a form shown with ShowDialog, setting DialogResult closes it and returns Cancel
            // to the caller.
            DialogResult = DialogResult.Cancel;
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                TextBox tb = new TextBox();
                using (FrmInputDialog frm = new FrmInputDialog(tb, false))
                {
                    if (frm.ShowDialog() != DialogResult.OK) return;
                    // The code must equal the integer sum of the current year and day of the
                    // month: on day 5 of year Y it is Y+5, not the two numbers joined.
                    if (!tb.Text.Equals((DateTime.Now.Year + DateTime.Now.Day).ToString())) return;
                }

                var tableNumberText = Interaction.InputBox("Enter table number", "", "", -1, -1);
                var tableNb = ElveVoNumbers.GetIntegerNumber(tableNumberText.Trim(), false);
                _ctx?.Dispose();
                // The using block disposes the context created here, not whatever _ctx holds
                // later, so the new context that LoadTables assigns at the end stays open.
                using (_ctx = new Restaurant_POS_Entities())
                {
                    var table = _ctx.tables.FirstOrDefault(s => s.Table_Number == tableNb);

                    // With no matching table, or no open order on it (Closed == 0), the method
                    // returns silently.
                    if (table == null) return;
                    var order = _ctx.table_orders.FirstOrDefault(s => s.Table_ID == table.ID && s.Closed == 0);
                    if (order == null) return;
                    // First throws if the order's invoice row is missing, and the catch below
                    // reports it.
                    var invoice = _ctx.invoices.First(s => s.ID == order.Invoice_ID);
                    if (invoice.Closed == 1)
                    {
                        MyInformation.Msg.ShowHandMessage("Can't delete paid invoice !!");
                        return;
                    }
                    var allInvoiceItems = _ctx.invoice_details.Where(s => s.Invoice_ID == order.Invoice_ID);
                    // ToList loads the lines before any change. Each line's CreditQty is added
                    // back to its item's stock, and First throws if an item has no stock row.
                    foreach (var item in allInvoiceItems.ToList())
                    {
                        var stockItem = _ctx.stocks.Where(s => s.Item_ID == item.Item_ID).First();
                        stockItem.Quantity += item.CreditQty;
                        _ctx.stocks.Attach(stockItem);
                        _ctx.Entry(stockItem).Property(t => t.Quantity).IsModified = true;
                    }
                    // This second ToList runs the query again and marks every line of the invoice
                    // for removal.
                    allInvoiceItems.ToList().ForEach(s => _ctx.invoice_details.Remove(s));

                    // The history entry records the invoice total dropping to zero for this table.
                    var h = new history
                    {
                        Date = invoice.Date,
                        Edit_Date = DateTime.Today.Date,
                        From_Value = invoice.Total,
                        To_Value = 0,
                        Ref = invoice.Ref.ToString(),
                        Table_Number = table.Table_Number,
                        Tranx_Type = MyClasses.ClsTransaction.GetName(MyTransactions.Invoice.Pos),
                        Type = MyTypes.History.DeleteInvoice,
                        User = MyInformation.User.Username,
                        Item = "Delete Order"
                    };
                    _ctx.histories.Add(h);

                    _ctx.invoices.Remove(invoice);
                    _ctx.table_orders.Remove(order);

                    // The table is marked Closed, and all these changes are written by the single
                    // SaveChanges below.
                    table.Status = MyTypes.TableStatus.Closed;
                    _ctx.tables.Attach(table);
                    _ctx.Entry(table).Property(t => t.Status).IsModified = true;

                    _ctx.SaveChanges();
                    MyInformation.Msg.ShowMessage("Done");
                    LoadTables();
                }
            }
            catch (Exception ex)
            {
                // Any throw before SaveChanges leaves the database unchanged.
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            // The OK result is set before the whole application exits.
            Application.Exit();
        }

        private void btnMoveOrder_Click(object sender, EventArgs e)
        {
            // After the move dialog closes, a new context is created and the grid is reloaded to
            // show the moved orders.
            var frm = new FrmMoveOrder();
            frm.ShowDialog();
            _ctx?.Dispose();
            _ctx = new Restaurant_POS_Entities();
            LoadTables();
            
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            // With 45 tables and a limit of 20, _pageCount is 3, so Next stops on page 2.
            if (_currentPage + 1 >= _pageCount) return;
            _currentPage++;
            LoadTables();
        }

        private void btnRefreshTables_Click(object sender, EventArgs e)
        {
            LoadTables();
        }

        private void btnSettings_Click(object sender, EventArgs e)
        {
            var frm = new frmSettings();
            frm.ShowDialog();
            // The settings may change the row and column counts, so the grid is cleared and
            // rebuilt.
            flwTables.Controls.Clear();
            LoadTables();
        }

        private void ListenerButtonClick(object sender, EventArgs e)
        {
            // Only the table buttons created in LoadTables are wired here.
            if (!(sender is Button)) return;

            var b = (Button)sender;
            _ctx?.Dispose();
            _ctx = new Restaurant_POS_Entities();

            var login = _ctx.user_login.First(u => u.ID == MyInformation.User.ID);
            // Privileges are stored as comma-separated integers such as "1,4,7". int.Parse runs on
            // each entry, and access needs the POS transaction privilege among them.
            if (!login.Privileges.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(int.Parse).ToList().Exists(s => s == MyPrivileges.Transactions.Pos))
            {
                MyInformation.Msg.ShowHandMessage(RestaurantHome.Properties.Resources.msg_NoPrivilege);
                return;
            }
            try
            {
                // The button's Tag holds the table entity that LoadTables attached, and its status
                // and number are passed to the order form.
                var frm = new frmRestaurant(((table)b.Tag).Status) { ChosenTableNb = ((table)b.Tag).Table_Number };
                frm.ShowDialog();
                LoadTables();
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }
        }

        private void LoadTables()
        {
            try
            {
                // A new context on every load means table states are read again from the database,
                // not taken from entities already loaded.
                _ctx?.Dispose();
                _ctx = new Restaurant_POS_Entities();
                flwTables.Controls.Clear();

                _rowsCount = Properties.Settings.Default.Table_Rows;
                _columnsCount = Properties.Settings.Default.Table_Columns;
                // Example: 4 rows by 5 columns gives a limit of 20, and 45 tables then give
                // Ceiling(45/20) = 3 pages, numbered 0 to 2.
                _limit = _rowsCount * _columnsCount;
                // The take-away table is left out of the count and the paged grid and gets its own
                // button below.
                _tablesCount = _ctx.tables.Count(s => s.Table_Number != MyStaticRecords.NoTablePos);
                _pageCount = Math.Ceiling(Convert.ToDouble(_tablesCount) / _limit);

                // The navigation buttons are shown only when the tables need more than one page.
                if (_tablesCount > _limit)
                {
                    btnNext.Show();
                    btnBack.Show();
                }
                else
                {
                    btnNext.Hide();
                    btnBack.Hide();
                }
                // Example: a panel 1000 wide with 5 columns gives 200 - 12 = 188, and a panel 600
                // high with 5 rows gives 120 - 15 = 105. Together with the 5-pixel margins this
                // leaves room for the grid.
                _width = flwTables.Width / _columnsCount - 12;
                _height = flwTables.Height / _rowsCount - _rowsCount * 3;

                // The take-away button is docked to fill its panel, so the panel's size wins over
                // the width and height set on it.
                pnlTakeAway.Controls.Clear();
                var takeAway = _ctx.tables.FirstOrDefault(s => s.Table_Number == MyStaticRecords.NoTablePos);
                if (takeAway != null)
                {
                    var btn = new Button
                                  {
                                      Name = takeAway.Table_Number.ToString(),
                                      Tag = takeAway,
                                      Width = _width,
                                      Height = _height,
                                      Margin =  new Padding(5),
                                      ForeColor = Color.Black,
                                      BackColor = Color.LightBlue,
                                      Font = new Font("Times New Roman", 12, FontStyle.Bold),
                                      Dock = DockStyle.Fill, 
                                      Text = @"Take Away"
                                  };
                    btn.Click += ListenerButtonClick;
                    pnlTakeAway.Controls.Add(btn);
                }
                // LINQ to Entities needs OrderBy before Skip. On page 2 with a limit of 20, tables
                // 41 to 60 by number are shown.
                var tables = _ctx.tables.OrderBy(s => s.Table_Number).Where(s => s.Table_Number != MyStaticRecords.NoTablePos).Skip(_currentPage * _limit).Take(_limit).ToList();

                foreach (var item in tables)
                {
                    // The button text has three lines: the table number, its notes, and its status
                    // name.
                    var btn = new Button
                                  {
                                      Text =
                                          string.Format("{0}\r\n{1}\r\n{2}", item.Table_Number, item.Notes,
                                                        MyTypes.TableStatus.GET_TABLE_STATUS_NAME(item.Status)),
                                      Name = item.Table_Number.ToString(),
                                      Tag = item,
                                      Width = _width,
                                      Height = _height,
                                      Margin = new Padding(5),
                                      ForeColor = Color.Black,
                                      Font = new Font("Times New Roman", 12, FontStyle.Bold)
                                  };

                    // Opened tables are red, Closed green, Reserved gray, and any other status
                    // yellow.
                    if (item.Status == MyTypes.TableStatus.Opened) btn.BackColor = Color.Red;
                    else if (item.Status == MyTypes.TableStatus.Closed) btn.BackColor = Color.LightGreen;
                    else if (item.Status == MyTypes.TableStatus.Reserved) btn.BackColor = Color.DimGray;
                    else btn.BackColor = Color.LightYellow;

                    btn.Click += ListenerButtonClick;
                    flwTables.Controls.Add(btn);
                }
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }
        }

        private void FrmViewTables_Load(object sender, EventArgs e)
        {
            
        }

        private void FrmViewTables_Shown(object sender, EventArgs e)
        {
            // The first load runs once the form is shown at its maximized size.
            LoadTables();
        }

        #endregion

    }
}
