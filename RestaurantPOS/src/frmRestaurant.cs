/*
 * Runs the till screen for one table. Load finds the table by ChosenTableNb, caches the till's
 * items and builds the category buttons, and for an opened table refills the grid from the open
 * order's invoice lines. Item, size and extras choices add unsent grid rows, and Quantity, Extras
 * and Remove may change a row only while it is unsent. Send and Pay both go through SaveOrder,
 * which creates the invoice and table order on the first save, writes the unsent rows as invoice
 * lines, lowers stock and prints kitchen tickets before marking those rows sent. Pay then closes
 * the invoice, order and table with the payment dialog's figures and prints the receipt, and Close
 * Day flags paid till invoices as closed for the day. All database work shares one context field,
 * so each SaveChanges writes every tracked change made since the last one.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CodeTecLib;
using RestaurantHome;
using RestaurantHome.Data;
using RestaurantHome.Tools;
using RestaurantPOS.Tools;

namespace RestaurantPOS
{
    /// <summary>
    /// The order of one table: the till's categories and items as buttons, the order lines, send
    /// to the kitchen, pay and close the day.
    /// </summary>
    public partial class frmRestaurant : Form
    {
        #region Fields

        /// <summary>
        /// One context for the form's life: the invoice, order, table and stock rows read or added
        /// here stay tracked, so each SaveChanges in SaveOrder, Payments_PaymentMade and
        /// btnCloseDay_Click writes all changes made to them since the previous save.
        /// </summary>
        private readonly Restaurant_POS_Entities _ctx = new Restaurant_POS_Entities();
        /// <summary>
        /// Status passed in by the caller; only the Opened value makes Load refill the grid, and
        /// SaveOrder sets it to Opened after each successful save.
        /// </summary>
        private int _tableStatus;
        /// <summary>
        /// Row of the chosen table, read in Load; SaveOrder and Payments_PaymentMade change its
        /// Status.
        /// </summary>
        private table _table;
        /// <summary>
        /// Null until LoadOrder finds an open order or SaveOrder makes the first invoice; SaveOrder
        /// and btnPay_Click rely on it to tell whether anything has been saved for the table.
        /// </summary>
        private invoice _invoice;
        private table_orders _order;
        /// <summary>
        /// Every item shown on the till, read once in Load; LoadItems filters this list in memory,
        /// so changing category or page runs no query.
        /// </summary>
        private List<view_stock> _items = new List<view_stock>();
        /// <summary>
        /// Selected category and zero-based page of its items; picking a category resets the page
        /// to 0.
        /// </summary>
        private int _categoryId;
        private int _itemsPage;

        #endregion

        /// <summary>
        /// Must be set before the form loads: Load finds the table by this number, and the
        /// take-away number changes the heading and the kitchen printing rule in SaveOrder.
        /// </summary>
        public int ChosenTableNb { get; set; }

        #region Constructor

        public frmRestaurant(int tableStatus)
        {
            InitializeComponent();
            _tableStatus = tableStatus;
        }

        #endregion

        #region Form Events

        private void frmRestaurant_Load(object sender, EventArgs e)
        {
            try
            {
                // First throws when no table has this number; the catch then shows the error and
                // the items, categories and order are not loaded.
                _table = _ctx.tables.First(s => s.Table_Number == ChosenTableNb);
                lblTable.Text = ChosenTableNb == MyStaticRecords.NoTablePos ? "Take Away" : "Table # " + ChosenTableNb;
                _items = _ctx.view_stock.Where(s => s.Show_In_Pos == 1).OrderBy(s => s.Description).ToList();
                LoadCategories();
                // Only an opened table has an order to show; any other status starts with an empty
                // grid.
                if (_tableStatus == MyTypes.TableStatus.Opened) LoadOrder();
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }
        }

        private void flwItems_Resize(object sender, EventArgs e)
        {
            // Button sizes come from the panel's client size, so the page is rebuilt whenever the
            // panel changes size.
            LoadItems();
        }

        #endregion

        #region Menu

        private void LoadCategories()
        {
            flwCategories.Controls.Clear();
            // Categories appear in ID order; each button's Tag holds the ID that
            // CategoryButton_Click reads back.
            foreach (var cat in _ctx.categories.Where(s => s.Show_In_Pos == 1).OrderBy(s => s.ID).ToList())
            {
                var btn = new Button
                {
                    Text = cat.Name,
                    Tag = cat.ID,
                    Width = 130,
                    Height = 55,
                    Margin = new Padding(4),
                    BackColor = Color.LightBlue,
                    Font = new Font("Times New Roman", 12, FontStyle.Bold)
                };
                btn.Click += CategoryButton_Click;
                flwCategories.Controls.Add(btn);
            }
            // Selecting the first category fills the items panel at once; with no categories the
            // panel stays empty.
            if (flwCategories.Controls.Count > 0) CategoryButton_Click(flwCategories.Controls[0], EventArgs.Empty);
        }

        private void CategoryButton_Click(object sender, EventArgs e)
        {
            _categoryId = (int)((Button)sender).Tag;
            _itemsPage = 0;
            LoadItems();
        }

        /// <summary>
        /// One page of the chosen category's items, Item_Rows by Items_Columns buttons.
        /// </summary>
        private void LoadItems()
        {
            try
            {
                flwItems.Controls.Clear();
                // Page size is rows times columns; e.g. 4 rows and 5 columns give 20 buttons a
                // page, so page 1 shows the category's items 21 to 40.
                var rows = Properties.Settings.Default.Item_Rows;
                var columns = Properties.Settings.Default.Items_Columns;
                var limit = rows * columns;
                var items = _items.Where(s => s.Category_ID == _categoryId).ToList();
                // Each size leaves 8 pixels for the 4-pixel margin on both sides; e.g. a panel 700
                // wide with 5 columns gives buttons 132 wide.
                var width = flwItems.ClientSize.Width / columns - 8;
                var height = flwItems.ClientSize.Height / rows - 8;

                foreach (var item in items.Skip(_itemsPage * limit).Take(limit))
                {
                    var btn = new Button
                    {
                        Text = item.Description,
                        Tag = item,
                        Width = width,
                        Height = height,
                        Margin = new Padding(4),
                        BackColor = Color.LightYellow,
                        Font = new Font("Times New Roman", 11, FontStyle.Bold)
                    };
                    // When set, the sale price with two decimals goes on a second line of the
                    // button text.
                    if (Properties.Settings.Default.Show_POS_Item_Price)
                        btn.Text += "\r\n" + CodeTecNumbers.SetCommas(item.Sale_Price, 2);
                    if (Properties.Settings.Default.Show_POS_Item_Image && item.Image != null && item.Image.Length > 0)
                    {
                        // The picture is scaled to a square half the button's height and drawn
                        // above the text.
                        btn.Image = new Bitmap(new Bitmap(new MemoryStream(item.Image)), height / 2, height / 2);
                        btn.TextImageRelation = TextImageRelation.ImageAboveText;
                    }
                    btn.Click += ItemButton_Click;
                    flwItems.Controls.Add(btn);
                }
                // Back is enabled past the first page and Next only while items follow this page;
                // e.g. 45 items at 20 a page leave Next on for pages 0 and 1 and off on page 2.
                btnItemsBack.Enabled = _itemsPage > 0;
                btnItemsNext.Enabled = items.Count > (_itemsPage + 1) * limit;
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }
        }

        private void btnItemsBack_Click(object sender, EventArgs e)
        {
            // Keeps the page from going below 0.
            if (_itemsPage == 0) return;
            _itemsPage--;
            LoadItems();
        }

        private void btnItemsNext_Click(object sender, EventArgs e)
        {
            // No upper bound is checked here; LoadItems disables Next on the last page.
            _itemsPage++;
            LoadItems();
        }

        /// <summary>
        /// Adds a line of quantity 1; an item with more than one price asks for its size first.
        /// </summary>
        private void ItemButton_Click(object sender, EventArgs e)
        {
            // Tag holds the view_stock row set by LoadItems.
            var item = (view_stock)((Button)sender).Tag;
            // Only prices above zero count as sizes, in the order price 1, 2, 3.
            var sizes = new List<string>();
            if (item.Sale_Price > 0) sizes.Add(MyTypes.PriceTypes.SalesPrice1);
            if (item.Sale_Price2 > 0) sizes.Add(MyTypes.PriceTypes.SalesPrice2);
            if (item.Sale_Price3 > 0) sizes.Add(MyTypes.PriceTypes.SalesPrice3);

            // The size dialog opens only when multi-price is on and at least two prices are set,
            // and FrmSize_SizeChosen then adds the line; otherwise the line takes Sale_Price even
            // when only the second or third price is set.
            if (MyInformation.Config.Allow_MultiPrice == 1 && sizes.Count > 1)
            {
                var frm = new FrmSize(sizes) { ChosenItem = _ctx.stocks.First(s => s.Item_ID == item.Item_ID), ChosenQty = 1 };
                frm.SizeChosen += FrmSize_SizeChosen;
                frm.ShowDialog();
                return;
            }
            // Appending at Rows.Count puts the new line at the end of the grid.
            InsertLine(dgvOrder.Rows.Count, item.Item_ID, item.Barcode, item.Description, item.Sale_Price, 0, item.Printer);
        }

        private void FrmSize_SizeChosen(object sender, MyEvents.SizeEventArgs e)
        {
            // A cancelled size dialog adds nothing.
            if (!e.ChooseSuccess) return;
            var item = _items.First(s => s.Item_ID == e.ChosenItem.Item_ID);
            // The second and third sizes take their own prices; any other size gets Sale_Price.
            var price = e.Size == MyTypes.PriceTypes.SalesPrice3 ? item.Sale_Price3
                : e.Size == MyTypes.PriceTypes.SalesPrice2 ? item.Sale_Price2 : item.Sale_Price;
            // The size name is appended to the description, so it shows in the grid and is saved
            // with the line.
            InsertLine(dgvOrder.Rows.Count, item.Item_ID, item.Barcode, item.Description + " (" + e.Name + ")", price, 0, item.Printer);
        }

        #endregion

        #region Order Lines

        private void InsertLine(int index, int itemId, string barcode, string description, double price, int extras, object printer)
        {
            // Cells follow the grid columns: the ID cell gets -100 where LoadOrder puts a saved
            // line's ID, quantity is 1, price and total are both the unit price, notes are empty,
            // and the last 1 marks the line unsent.
            dgvOrder.Rows.Insert(index, -100, itemId, barcode, description, 1d, price, price, "", extras, printer, 1);
            // Extras lines are tinted to set them apart from items.
            if (extras == 1) dgvOrder.Rows[index].DefaultCellStyle.BackColor = Color.LightYellow;
            // Making the new line current lets Quantity, Extras and Remove act on it straight
            // away.
            dgvOrder.CurrentCell = dgvOrder.Rows[index].Cells[colDescription.Index];
            CalculateTotal();
        }

        private bool IsNew(DataGridViewRow row)
        {
            // Convert.ToInt32 gives 0 for a null cell, so a row with no flag reads as sent.
            return Convert.ToInt32(row.Cells[colIsNew.Index].Value) == 1;
        }

        private bool IsExtras(DataGridViewRow row)
        {
            // A null cell likewise reads as an item, not an extra.
            return Convert.ToInt32(row.Cells[colExtras.Index].Value) == 1;
        }

        private double CalculateTotal()
        {
            // Sums the Total cell of every row, sent and unsent, with a null cell adding 0;
            // SaveOrder stores the result as the invoice's Gross and Total.
            var total = dgvOrder.Rows.Cast<DataGridViewRow>().Sum(s => Convert.ToDouble(s.Cells[colTotal.Index].Value));
            lblTotal.Text = MyTools.SetLcCurrencyFormat(total);
            return total;
        }

        /// <summary>
        /// The lines of the table's open order, as sent.
        /// </summary>
        private void LoadOrder()
        {
            // Only an order not yet closed counts; finding none leaves the grid empty and _invoice
            // null, as for a free table.
            _order = _ctx.table_orders.FirstOrDefault(s => s.Table_ID == _table.ID && s.Closed == 0);
            if (_order == null) return;
            _invoice = _ctx.invoices.First(s => s.ID == _order.Invoice_ID);
            // Printer numbers come from all stock rows, not only those shown on the till, so sent
            // lines of hidden items keep their printer; a line with no item or an unknown item
            // gets an empty printer.
            var printers = _ctx.view_stock.ToDictionary(s => s.Item_ID, s => s.Printer);
            foreach (var det in _ctx.invoice_details.Where(s => s.Invoice_ID == _invoice.ID).OrderBy(s => s.ID).ToList())
            {
                // The last value 0 marks each loaded line as sent, so it can't be edited or
                // removed and SaveOrder doesn't write it again.
                var index = dgvOrder.Rows.Add(det.ID, det.Item_ID, det.Barcode, det.Description, det.CreditQty, det.Unit_Price,
                    det.Total, det.Notes, det.Extras, det.Item_ID.HasValue && printers.ContainsKey(det.Item_ID.Value) ? printers[det.Item_ID.Value] : "", 0);
                if (det.Extras == 1) dgvOrder.Rows[index].DefaultCellStyle.BackColor = Color.LightYellow;
            }
            CalculateTotal();
        }

        private void btnQuantity_Click(object sender, EventArgs e)
        {
            if (dgvOrder.CurrentRow == null) return;
            // Sent lines are already on the invoice and in the stock count, so their quantity is
            // locked.
            if (!IsNew(dgvOrder.CurrentRow))
            {
                MyInformation.Msg.ShowHandMessage(Properties.Resources.msg_LineAlreadySent);
                return;
            }
            var keypad = new frmKeyPad();
            keypad.KeypadNumber += Keypad_KeypadNumber;
            keypad.ShowDialog();
        }

        private void Keypad_KeypadNumber(object sender, KeypadEventArgs e)
        {
            // A cancelled keypad or a quantity of zero or less leaves the line as it was.
            if (!e.KeypadNumberSuccess || e.ChosenKeypadNumber <= 0) return;
            var row = dgvOrder.CurrentRow;
            row.Cells[colQty.Index].Value = e.ChosenKeypadNumber;
            // Total is quantity times unit price; e.g. 3 at 2.50 gives 7.50.
            row.Cells[colTotal.Index].Value = e.ChosenKeypadNumber * Convert.ToDouble(row.Cells[colPrice.Index].Value);
            CalculateTotal();
        }

        private void btnExtras_Click(object sender, EventArgs e)
        {
            var row = dgvOrder.CurrentRow;
            // Extras attach only to an item line, never to another extras line.
            if (row == null || IsExtras(row)) return;
            if (!IsNew(row))
            {
                MyInformation.Msg.ShowHandMessage(Properties.Resources.msg_LineAlreadySent);
                return;
            }
            // The dialog gets the row index and the line's current note; the handler uses that
            // index to find the parent row again.
            var frm = new FrmExtras(row.Index, Convert.ToString(row.Cells[colNotes.Index].Value));
            frm.ExtrasChosen += FrmExtras_ExtrasChosen;
            frm.ShowDialog();
        }

        /// <summary>
        /// The note goes on the line; each extra becomes a line under it (after its other extras),
        /// printed with it.
        /// </summary>
        private void FrmExtras_ExtrasChosen(object sender, ExtrasEventArgs e)
        {
            if (!e.ExtrasSuccess) return;
            var parent = dgvOrder.Rows[e.RowIndex];
            parent.Cells[colNotes.Index].Value = e.Notes;
            // Skips the extras already under the item so new ones follow them; e.g. an item at row
            // 2 with extras at rows 3 and 4 gets its new extras from row 5 on.
            var index = e.RowIndex + 1;
            while (index < dgvOrder.Rows.Count && IsExtras(dgvOrder.Rows[index])) index++;
            // The index moves on after each insert, so the extras keep the order they were chosen
            // in.
            foreach (var extra in e.ChosenExtras)
                InsertLine(index++, extra.Item_ID, extra.Barcode, extra.Description, extra.Sale_Price, 1, parent.Cells[colPrinter.Index].Value);
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            var row = dgvOrder.CurrentRow;
            if (row == null) return;
            if (!IsNew(row))
            {
                MyInformation.Msg.ShowHandMessage(Properties.Resources.msg_LineAlreadySent);
                return;
            }
            // An item's extras go with it.
            var index = row.Index;
            var extras = IsExtras(row);
            dgvOrder.Rows.RemoveAt(index);
            while (!extras && index < dgvOrder.Rows.Count && IsExtras(dgvOrder.Rows[index])) dgvOrder.Rows.RemoveAt(index);
            CalculateTotal();
        }

        #endregion

        #region Send

        private void btnSend_Click(object sender, EventArgs e)
        {
            // The form returns OK only when SaveOrder succeeds; for a new table with no lines it
            // stays open.
            if (SaveOrder()) DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Saves the new lines on the table's till invoice (made on the first send), lowers the
        /// stock, opens the table and prints the kitchen tickets of the new lines. False when
        /// nothing is saved and there is no invoice.
        /// </summary>
        private bool SaveOrder()
        {
            try
            {
                // Only unsent rows are written; sent rows are already on the invoice.
                var newRows = dgvOrder.Rows.Cast<DataGridViewRow>().Where(IsNew).ToList();
                // With nothing new, the result depends on an invoice existing: a table with saved
                // lines can be sent again, an empty new table cannot.
                if (newRows.Count == 0) return _invoice != null;

                if (_invoice == null)
                {
                    var config = _ctx.configs.First();
                    // The reference is the config counter plus one; the raised counter is written
                    // by the same SaveChanges as the invoice, and the in-memory config copy is set
                    // to match.
                    config.Last_Invoice_Ref++;
                    MyInformation.Config.Last_Invoice_Ref = config.Last_Invoice_Ref;
                    // The shift whose hours hold the time, else the first one.
                    var now = DateTime.Now.TimeOfDay;
                    var shifts = _ctx.shifts.OrderBy(s => s.ID).ToList();
                    // Shift bounds are inclusive at both ends; with no shifts at all First throws
                    // and the catch makes SaveOrder return false.
                    var shift = shifts.FirstOrDefault(s => s.StartTime <= now && now <= s.EndTime) ?? shifts.First();
                    // The invoice takes the first currency's ID and rate; the second rate comes
                    // from the second currency, or 1 when there is only one.
                    _invoice = new invoice
                    {
                        Ref = config.Last_Invoice_Ref,
                        Transaction_Type = MyTransactions.Invoice.Pos,
                        Date = DateTime.Today,
                        Notes = "",
                        Account_ID = MyStaticRecords.Account.Pos,
                        Currency_ID = MyInformation.Currencies[0].ID,
                        Currency_Rate = MyInformation.Currencies[0].Rate,
                        Currency_Rate2 = MyInformation.Currencies.Count > 1 ? MyInformation.Currencies[1].Rate : 1,
                        User = MyInformation.User.Username,
                        Shift_ID = shift.ID
                    };
                    _ctx.invoices.Add(_invoice);
                    // The order is linked to the invoice through its navigation property, so both
                    // are inserted together by the one SaveChanges.
                    _order = new table_orders { Table_ID = _table.ID, invoice = _invoice, Date = DateTime.Now, User = MyInformation.User.Username };
                    _ctx.table_orders.Add(_order);
                }

                // An extras line points (Row_ID) at the grid row of the item above it.
                var itemRow = -100;
                foreach (DataGridViewRow row in dgvOrder.Rows)
                {
                    var extras = Convert.ToInt32(row.Cells[colExtras.Index].Value);
                    // itemRow is updated on sent rows too, so an extra added later under an
                    // already sent item still points at that item; e.g. an item at row 0 with
                    // extras at rows 1 and 2 gives both extras Row_ID 0.
                    if (extras == 0) itemRow = row.Index;
                    if (!IsNew(row)) continue;
                    var itemId = Convert.ToInt32(row.Cells[colItem_ID.Index].Value);
                    var qty = Convert.ToDouble(row.Cells[colQty.Index].Value);
                    var total = Convert.ToDouble(row.Cells[colTotal.Index].Value);
                    // First throws when the item has no stock row; the catch then returns false
                    // before SaveChanges runs.
                    var stockItem = _ctx.stocks.First(s => s.Item_ID == itemId);
                    // Stock goes down by the line's quantity when the line is sent, not when it is
                    // paid.
                    stockItem.Quantity -= qty;
                    // Cost prices are copied from the stock row as they are at the time of
                    // sending.
                    _invoice.invoice_details.Add(new invoice_details
                    {
                        Ref = _invoice.Ref,
                        Transaction_Type = MyTransactions.Invoice.Pos,
                        Date = _invoice.Date,
                        Item_ID = itemId,
                        Barcode = Convert.ToString(row.Cells[colBarcode.Index].Value),
                        Description = Convert.ToString(row.Cells[colDescription.Index].Value),
                        Notes = Convert.ToString(row.Cells[colNotes.Index].Value),
                        CreditQty = qty,
                        Currency_ID = _invoice.Currency_ID,
                        Currency_Rate = _invoice.Currency_Rate,
                        Currency_Rate2 = _invoice.Currency_Rate2,
                        Cost_Price_LC = stockItem.Cost_Price,
                        Cost_Price_Cur_2 = stockItem.CostCur2,
                        Unit_Price = Convert.ToDouble(row.Cells[colPrice.Index].Value),
                        Sub_Total = total,
                        Total = total,
                        Account_ID = _invoice.Account_ID,
                        User = MyInformation.User.Username,
                        Extras = extras,
                        Row_ID = extras == 1 ? itemRow : -100
                    });
                }
                // Gross and Total take the sum of all lines, sent ones included, so each send
                // brings the invoice up to the whole order.
                _invoice.Gross = _invoice.Total = CalculateTotal();
                _table.Status = MyTypes.TableStatus.Opened;
                // One SaveChanges writes the counter, invoice, order, lines, stock and table
                // status together.
                _ctx.SaveChanges();
                _tableStatus = MyTypes.TableStatus.Opened;

                // Kitchen tickets print for every table, and for take-away only when that setting
                // is on.
                if (ChosenTableNb != MyStaticRecords.NoTablePos || Properties.Settings.Default.UseSecondaryPrinterInTakeAway)
                    PrintKitchenTickets();
                // Flags are cleared only after printing because PrintKitchenTickets picks printers
                // by their unsent lines; cleared earlier, no ticket would print.
                newRows.ForEach(s => s.Cells[colIsNew.Index].Value = 0);
                return true;
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
                return false;
            }
        }

        private List<MyInvoices.ItemsList> GetItemsList()
        {
            // One entry per grid row in grid order, carrying each row's sent flag, extras flag and
            // printer, with quantity and total as text.
            return dgvOrder.Rows.Cast<DataGridViewRow>().Select(s => new MyInvoices.ItemsList
            {
                Description = Convert.ToString(s.Cells[colDescription.Index].Value),
                IsExtras = Convert.ToInt32(s.Cells[colExtras.Index].Value),
                IsNew = Convert.ToInt32(s.Cells[colIsNew.Index].Value),
                Notes = Convert.ToString(s.Cells[colNotes.Index].Value),
                Price = Convert.ToString(s.Cells[colTotal.Index].Value),
                Printer = Convert.ToString(s.Cells[colPrinter.Index].Value),
                Quantity = Convert.ToString(s.Cells[colQty.Index].Value)
            }).ToList();
        }

        /// <summary>
        /// A category's printer 1 to 4 is the till's main, kitchen, bar or shisha printer; each
        /// prints its new lines, as many copies as set.
        /// </summary>
        private void PrintKitchenTickets()
        {
            var list = GetItemsList();
            var printers = new[]
            {
                Properties.Settings.Default.Main_Printer, Properties.Settings.Default.Kitchen_Printer,
                Properties.Settings.Default.Bar_Printer, Properties.Settings.Default.Shisha_Printer
            };
            var copies = new[]
            {
                Properties.Settings.Default.MainPrinterCount, Properties.Settings.Default.KitchenPrinterCount,
                Properties.Settings.Default.BarPrinterCount, Properties.Settings.Default.ShishaPrinterCount
            };
            for (var i = 0; i < printers.Length; i++)
            {
                // Printers are matched as text against the line's printer cell; a line whose cell
                // is empty or outside 1 to 4 is on no ticket, and a printer with no unsent lines
                // gets no ticket.
                var printerNb = (i + 1).ToString();
                if (!list.Any(s => s.Printer == printerNb && s.IsNew == 1)) continue;
                Print(printers[i], copies[i], (s, e) => new MyInvoices().ReceiptSecond(e, _invoice.Ref, ChosenTableNb, list, printerNb));
            }
        }

        private static void Print(string printer, int copies, PrintPageEventHandler page)
        {
            // An unset printer name skips printing without error.
            if (string.IsNullOrEmpty(printer)) return;
            try
            {
                // Each copy is its own print job; a count of 0 or less prints nothing.
                for (var i = 0; i < copies; i++)
                {
                    var doc = new PrintDocument();
                    doc.PrinterSettings.PrinterName = printer;
                    MyTools.SetMonoPrintUnit(doc);
                    doc.PrintPage += page;
                    // A printer name that doesn't resolve skips the job silently; an exception
                    // stops the remaining copies.
                    if (doc.PrinterSettings.IsValid)
                        doc.Print();
                }
            }
            catch (Exception ex)
            {
                // A printer that fails leaves the saved order as it is.
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }
        }

        #endregion

        #region Pay

        private void btnPay_Click(object sender, EventArgs e)
        {
            // Saving first makes sure the invoice exists and holds every line before payment; an
            // empty new table goes no further.
            if (!SaveOrder()) return;
            // A null account is passed as -100, and the dialog starts from the invoice's Gross.
            var frm = new frmPayments(_invoice.Account_ID ?? -100) { SubTotal = _invoice.Gross };
            frm.PaymentMade += Payments_PaymentMade;
            frm.ShowDialog();
            // Closed is set only by a successful PaymentMade, so a cancelled payment keeps the
            // form open.
            if (_invoice.Closed == 1) DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Closes the invoice with the payment's figures, frees the table and prints the receipt.
        /// </summary>
        private void Payments_PaymentMade(object sender, MyEvents.PaymentMadeEventArgs e)
        {
            try
            {
                if (!e.PaymentSuccess) return;
                // Total becomes the discounted figure while Gross keeps the sum saved by
                // SaveOrder.
                _invoice.Discount = e.DiscountPerc;
                _invoice.Others = e.DeliveryAmount;
                _invoice.Total = e.SubTotalAfterDiscount;
                _invoice.Customer_Paid_Amount = e.CashTendered;
                _invoice.Customer_Remaining_Amount = e.CashRemaining;
                _invoice.Notes = e.Notes;
                _invoice.Closed = 1;
                _order.Closed = 1;
                // The table is freed in the same save that closes the invoice and order.
                _table.Status = MyTypes.TableStatus.Closed;
                _ctx.SaveChanges();

                // The receipt prints after the save and Print handles its own errors, so a printer
                // failure leaves the payment recorded.
                var list = GetItemsList();
                Print(Properties.Settings.Default.Main_Printer, Properties.Settings.Default.MainPrinterCount,
                    (s, p) => new MyInvoices().ReceiptMain(p, _invoice.Ref, ChosenTableNb, list,
                        Properties.Settings.Default.ShowLogoPosInvoice, e));
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }
        }

        #endregion

        #region Close Day

        /// <summary>
        /// Prints the totals of the paid till invoices not yet closed for the day, then closes them.
        /// </summary>
        private void btnCloseDay_Click(object sender, EventArgs e)
        {
            try
            {
                // Closing the day needs the CloseDay privilege and then a Yes to the confirmation.
                if (!MyTools.HavePrivilege(MyPrivileges.Others.CloseDay))
                {
                    MyInformation.Msg.ShowHandMessage(RestaurantHome.Properties.Resources.msg_NoPrivilege);
                    return;
                }
                if (MyInformation.Msg.ShowQuestionMessage(Properties.Resources.msg_CloseDay) != DialogResult.Yes) return;

                Print(Properties.Settings.Default.Main_Printer, 1, (s, p) => new MyInvoices().ReceiptClosingDay(p, true));
                // Only closed till invoices not yet flagged are marked; invoices of tables still
                // open keep Closed_Day 0 for the next close.
                var invoices = _ctx.invoices.Where(s => s.Closed == 1 && s.Closed_Day == 0 && s.Transaction_Type == MyTransactions.Invoice.Pos).ToList();
                invoices.ForEach(s => s.Closed_Day = 1);
                _ctx.SaveChanges();
                MyInformation.Msg.ShowInfoMessage(RestaurantHome.Properties.Resources.msg_Done);
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }
        }

        #endregion

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
