/*
 * Lets the user pick a date range and a set of transaction types, then lists grouped invoice lines
 * in a grid, prints a paged summary, or exports the grid. Load builds one checkbox per type given
 * to the constructor, and Shown ticks them. Search then resets Total, rebuilds _listTranx from the
 * ticked boxes and calls GetDetails, which fills the grid and adds each group's signed,
 * rate-converted amount into Total. Printing runs its own grouped query through PrintReceiptPage,
 * using _printedRows to resume where the previous page stopped. Both queries share the single
 * context _ctx, which is disposed with the form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CodeTecLib;
using RestaurantHome.Data;
using RestaurantHome.Tools;
using static RestaurantHome.Tools.MyClasses;

namespace RestaurantHome.Reports
{
    /// <summary>
    /// Report form listing invoice lines grouped by cashier, type, currency, rate and barcode. The
    /// grid shows only the ticked transaction types; the printed receipt queries the same date
    /// range on its own.
    /// </summary>
    public class RptAllInvoices : Form
    {
        /// <summary>
        /// Types given to the constructor; they are read only at Load, to create one checkbox each.
        /// </summary>
        private readonly List<transaction_types> _mainTrn;
        /// <summary>
        /// Rebuilt on every search and read by GetDetails to keep the ticked types; it stays null
        /// until the first search.
        /// </summary>
        List<transaction_types> _listTranx;

        /// <summary>
        /// One context for the form's whole life, used by both the grid query and the print query,
        /// and disposed in Dispose.
        /// </summary>
        private readonly Restaurant_POS_Entities _ctx = new Restaurant_POS_Entities();
        double _total;
        /// <summary>
        /// Carried between PrintPage calls of one print job, so the next page knows how many
        /// grouped rows are already on paper.
        /// </summary>
        int _printedRows;

        private Panel pnlHeader;
        private TableLayoutPanel tableLayoutPanel1;
        private Button btnSearch;
        private Label lblFromDate;
        private Label lblToDate;
        private DateTimePicker dteFrom;
        private DateTimePicker dteTo;
        private Label lblTotal;
        private TextBox txtTotal;
        private FlowLayoutPanel flwTransactions;
        private DataGridView dataGridView1;
        private Button btnExport;
        private Button btnClose;
        private Button btnPrint;
        private DataGridViewTextBoxColumn colUser;
        private DataGridViewTextBoxColumn colTransactionType;
        private DataGridViewTextBoxColumn colCurrency;
        private DataGridViewTextBoxColumn colCurrencyRate;
        private DataGridViewTextBoxColumn colBarcode;
        private DataGridViewTextBoxColumn colDescription;
        private DataGridViewTextBoxColumn colDebitQty;
        private DataGridViewTextBoxColumn colCreditQty;
        private DataGridViewTextBoxColumn colTotal;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only stores the list reference; the checkboxes are created later, in the Load handler.
        /// </summary>
        public RptAllInvoices(List<transaction_types> trn)
        {
            InitializeComponent();
            _mainTrn = trn;
        }


        /// <summary>
        /// Setting Total also rewrites txtTotal, suffixed with the name of the first currency, so
        /// MyInformation.Currencies must not be empty.
        /// </summary>
        public double Total { get => _total;
            set
            {
                _total = value;
                txtTotal.Text = CodeTecNumbers.SetCommas(_total, 2d) + " " + MyInformation.Currencies[0].Name;
            }
        }

        /// <summary>
        /// PrintPage handler that draws the summary page by page; y + lin is the running vertical
        /// position and _printedRows the rows that earlier pages printed.
        /// </summary>
        public void PrintReceiptPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            Graphics graphic = e.Graphics;
            using Font font = new Font("Courier New", 8, FontStyle.Bold);
            // Truncated to whole units; every row step below is built from this value.
            int fontHeight = (int)font.GetHeight();


            using Font font2 = new Font("Courier New", 13, FontStyle.Bold);
            int titleHeight = (int)font2.GetHeight();




            // Fixed 250-unit column. Headers split it into a half for the description and a
            // quarter for the quantity.
            int width = 250;
            int x = 1;
            int y = 10;
            // y stays fixed at the top margin, and every downward step is added to lin, so y + lin
            // is always the next drawing position.
            int lin = 20;

            using StringFormat drawFormat = new StringFormat();
            drawFormat.Alignment = StringAlignment.Center;
            drawFormat.LineAlignment = StringAlignment.Center;

            // Shop name, centred in a boxed band across the full column width.
            Rectangle rectBase = new Rectangle(x, y, width, titleHeight + 10);
            graphic.DrawString(MyInformation.Settings.Name, font2, Brushes.Black, rectBase, drawFormat);
            graphic.DrawRectangle(Pens.Black, rectBase);
            lin += (fontHeight + 2);

            rectBase = new Rectangle(x, y + lin, width, fontHeight + 10);
            // The print time, not the selected date range.
            graphic.DrawString(DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss"), font, Brushes.Black, rectBase, drawFormat);
            lin += fontHeight + 15;

            rectBase = new Rectangle(x, y + lin, width / 2, fontHeight);
            graphic.DrawString("Description", font, Brushes.Black, rectBase, drawFormat);


            rectBase = new Rectangle(x + (width / 2), y + lin, width / 4, fontHeight);
            graphic.DrawString("Qty", font, Brushes.Black, rectBase, drawFormat);

            lin += (fontHeight + 2);

            // Unlike the grid, this covers every transaction type in the range, not just the
            // ticked ones. Each line's Total is signed by (Credit + Debit) / (Credit - Debit). For
            // example, Credit 2 and Debit 0 give 2 / 2 = +1, and Credit 0 and Debit 3 give 3 / -3
            // = -1.
            var groups = _ctx.invoice_details.Where(c => c.Date >= dteFrom.Value.Date && c.Date <= dteTo.Value.Date)
                .GroupBy(c => new
                {
                    c.User,
                    c.Transaction_Type,
                    c.Currency_ID,
                    c.Currency_Rate,
                    c.Barcode
                }).Select(c => new
                {
                    User = c.Max(x => x.User),
                    c.Key.Barcode,
                    c.Key.Currency_ID,
                    c.Key.Currency_Rate,
                    c.Key.Transaction_Type,
                    Description = c.Max(x => x.Description),
                    DebitQty = c.Sum(x => x.DebitQty),
                    CreditQty = c.Sum(x => x.CreditQty),
                    Total = c.Sum(x => x.Total * x.Currency_Rate * ((x.CreditQty + x.DebitQty) / (x.CreditQty - x.DebitQty)))
                }).OrderBy(s => s.User)
                .ThenBy(s => s.Transaction_Type)
                .ThenBy(s => s.Description)
                ;

            // The empty user and type 0 act as "no block open yet" markers. A type whose ID is 0
            // never gets its own header.
            string user = "";
            // The type last given a header in the current cashier block; 0 forces a header for the
            // next row.
            int printedType = 0;
            double dblTotal = 0;
            int row = 0;
            foreach (var i in groups)
            {
                // Rows printed on earlier pages count in the total only. A row goes to the next
                // page unless a cashier and a type header, the row and the total fit below it. The
                // page's bounds are in hundredths of an inch; under Mono the page is drawn in points.
                if (row++ < _printedRows) { dblTotal += i.Total; continue; }
                // Worked example: with fontHeight 13 the reserve is 5 × 13 + 35 = 100. With a
                // bottom bound of 1100 under a point unit, the limit is 1100 × 0.72 = 792, so a
                // row starting at y + lin = 700 moves to the next page.
                if (y + lin + 5 * fontHeight + 35 > e.PageBounds.Bottom * (graphic.PageUnit == GraphicsUnit.Point ? 0.72 : 1))
                {
                    // row was already incremented for the current group, so row - 1 counts only
                    // the rows drawn so far. The current group is redrawn first on the next page.
                    _printedRows = row - 1;
                    // The print system calls this handler again for the next page, which starts
                    // over with the title, date and column headers.
                    e.HasMorePages = true;
                    return;
                }
                // Rows are ordered by User, then by type, so each cashier and each type forms one
                // contiguous block with a single header on each page.
                if (i.User != user)
                {
                    // Resetting the type makes the first type under a new cashier print its header
                    // again.
                    printedType = 0;
                    // The cashier band is boxed and as tall as the title font, but lin advances by
                    // the body font height plus 20.
                    rectBase = new Rectangle(x, y + lin, width, titleHeight + 10);
                    graphic.DrawString("Cashier : " + i.User, font, Brushes.Black, rectBase, drawFormat);
                    graphic.DrawRectangle(Pens.Black, rectBase);
                    lin += fontHeight + 20;
                    user = i.User;
                }

                if (i.Transaction_Type != printedType)
                {
                    // A rule above each type header separates it from the previous block.
                    graphic.DrawLine(Pens.Black, new Point(x, y + lin), new Point(x + width, y + lin));
                    lin += fontHeight - 5;
                    rectBase = new Rectangle(x, y + lin, width, fontHeight + 10);
                    // No StringFormat is passed here, so the type header is left-aligned, unlike
                    // the centred cells.
                    graphic.DrawString("> Type : " + ClsTransaction.GetName(i.Transaction_Type), font, Brushes.Black, rectBase);
                    lin += fontHeight + 5;
                    printedType = i.Transaction_Type;

                }

                rectBase = new Rectangle(x, y + lin, width / 2, fontHeight);
                graphic.DrawString(i.Description, font, Brushes.Black, rectBase, drawFormat);

                // The quantity cell starts at the middle of the column and spans the right half.
                rectBase = new Rectangle(x + (width / 2), y + lin, width / 2, fontHeight);
                // Net quantity without sign, so sales and returns both print as positive counts.
                graphic.DrawString((Math.Abs((i.DebitQty - i.CreditQty))).ToString(), font, Brushes.Black, rectBase, drawFormat);

                lin += fontHeight + 5;
                // Skipped rows from earlier pages are also added in the skip branch, so on the
                // last page dblTotal covers every group.
                dblTotal += i.Total;
            }

            // Sum of the signed line totals, each converted by its rate as in the grid.
            graphic.DrawLine(Pens.Black, new Point(x, y + lin), new Point(x + width, y + lin));
            rectBase = new Rectangle(x, y + lin, width, fontHeight + 10);

            graphic.DrawString(MyTools.SetLcCurrencyFormat(dblTotal), font, Brushes.Black, rectBase, drawFormat);
            // Cleared after the final page so the next print job starts again from the first
            // group.
            _printedRows = 0;

        }

        /// <summary>
        /// Each call creates a new document, sets its unit through SetMonoPrintUnit, attaches the
        /// page handler and prints. The dialog is attached to the document but is not shown here.
        /// </summary>
        void PrintReceipt()
        {
            try
            {
                PrintDialog pd = new PrintDialog();
                System.Drawing.Printing.PrintDocument doc = new System.Drawing.Printing.PrintDocument();
                pd.Document = doc;

                MyTools.SetMonoPrintUnit(doc);
                doc.PrintPage += PrintReceiptPage;


                // Prints straight to the document's printer settings. Nothing is printed when
                // those settings are not valid.
                if (doc.PrinterSettings.IsValid)
                    doc.Print();


            }
            catch (Exception exception)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(exception, true);
            }
        }

        /// <summary>
        /// Fills the grid and accumulates the signed grand total. The caller must have reset Total
        /// and built _listTranx first.
        /// </summary>
        void GetDetails()
        {
            try
            {
                // idxRow starts at 0, so the grid must be empty for it to match the new row's
                // index.
                dataGridView1.Rows.Clear();
                Cursor.Current = Cursors.WaitCursor;
                // Unlike the print query, Total here is a plain sum per group. The rate and the
                // sign are applied later, when the group is added into the grand total.
                var groups = _ctx.invoice_details.Where(c => c.Date >= dteFrom.Value.Date && c.Date <= dteTo.Value.Date).OrderBy(c => c.Transaction_Type)
                    .GroupBy(c => new
                    {
                        c.User,
                        c.Transaction_Type,
                        c.Currency_ID,
                        c.Currency_Rate,
                        c.Barcode
                    }).Select(c => new
                    {
                        User = c.Max(x => x.User),
                        c.Key.Barcode,
                        c.Key.Currency_ID,
                        c.Key.Currency_Rate,
                        c.Key.Transaction_Type,
                        Description = c.Max(x => x.Description),
                        DebitQty = c.Sum(x => x.DebitQty),
                        CreditQty = c.Sum(x => x.CreditQty),
                        Total = c.Sum(x => x.Total)
                    }).OrderBy(s => s.User)
                    .ThenBy(s => s.Transaction_Type)
                    .ThenBy(s => s.Description)
                    ;
                int idxRow = 0;
                foreach (var i in groups)
                {
                    // Type filtering happens after grouping, on the client. Skipped groups do not
                    // advance idxRow.
                    if (!_listTranx.Exists(s => s.ID == i.Transaction_Type))
                    {
                        continue;
                    }
                    dataGridView1.Rows.Add();
                    // With AllowUserToAddRows off there is no placeholder row, so after clearing,
                    // the row appended by Add sits at index idxRow.
                    DataGridViewRow row = dataGridView1.Rows[idxRow];
                    row.Cells[colTransactionType.Index].Value = ClsTransaction.GetName(i.Transaction_Type);
                    // First throws when the currency ID is not in MyInformation.Currencies. The
                    // catch below then leaves the grid partly filled.
                    row.Cells[colCurrency.Index].Value = MyInformation.Currencies.First(s => s.ID == i.Currency_ID).Name;
                    row.Cells[colCurrencyRate.Index].Value = i.Currency_Rate;

                    row.Cells[colBarcode.Index].Value = i.Barcode;
                    row.Cells[colDescription.Index].Value = i.Description;
                    row.Cells[colDebitQty.Index].Value = i.DebitQty;
                    row.Cells[colCreditQty.Index].Value = i.CreditQty;
                    // The grid shows the unconverted, unsigned group sum. When rates differ from
                    // 1, this column does not add up to the figure in txtTotal.
                    row.Cells[colTotal.Index].Value = i.Total;
                    row.Cells[colUser.Index].Value = i.User;
                    // Lines with more credit than debit add to the total and the others subtract.
                    // Each amount is converted by the rate: Total 10 at rate 1500 adds or
                    // subtracts 15000.
                    if ((i.DebitQty - i.CreditQty) < 0)
                        Total += (i.Total * i.Currency_Rate);
                    else
                        Total -= (i.Total * i.Currency_Rate);
                    // Each += or -= on Total above goes through its setter, so txtTotal is
                    // refreshed after every added row.
                    idxRow++;



                }
            }
            catch (Exception exception)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(exception, true);
            }
        }

        /// <summary>
        /// Collects the Tag of every ticked CheckBox, descending into child containers. _listTranx
        /// must already exist.
        /// </summary>
        void AddCheckedTransactions(Control control)
        {
            // Only direct children are visited at each level. A container is searched recursively,
            // but a ticked checkbox's own children are not.
            foreach (Control c in control.Controls)
            {
                if (c is CheckBox && ((CheckBox)c).Checked)
                {
                    // The Tag is the transaction_types object stored at Load, so the list holds
                    // the same instances as _mainTrn.
                    _listTranx.Add((((CheckBox)c).Tag as transaction_types));
                }
                else
                {
                    if (c.HasChildren)
                        AddCheckedTransactions(c);
                }
            }
        }
        private void btnClose_Click(object sender, EventArgs e)
        {

            Close();
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // Exports exactly what the grid holds: only the ticked types, with unconverted totals.
            CodeTecFunctions.OpenInExcel(dataGridView1);
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            PrintReceipt();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // Total only accumulates inside GetDetails, so it has to start from 0 on each
                // search.
                Total = 0;
                // The wait cursor covers both collecting the ticked boxes and running the query.
                Cursor.Current = Cursors.WaitCursor;
                // A fresh list on each search, so boxes unticked since the last search are
                // dropped.
                _listTranx = new List<transaction_types>();

                // Must come after _listTranx is recreated and before GetDetails, which filters on
                // the list.
                AddCheckedTransactions(flwTransactions);
                dataGridView1.Rows.Clear();
                GetDetails();
                Cursor.Current = Cursors.Default;

            }
            catch (Exception exception)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(exception, true);
            }
        }

        private void RptAllInvoices_Load(object sender, EventArgs e)
        {
            try
            {
                // Both pickers show a year-month-day pattern. The queries compare only the .Date
                // part of each value, so the range includes whole days at both ends.
                CodeTecFunctions.SetCustomDateFormat(dteFrom, "yyyy-MM-dd");
                CodeTecFunctions.SetCustomDateFormat(dteTo, "yyyy-MM-dd");
                foreach (var i in _mainTrn)
                {
                    // The Tag carries the transaction type object that AddCheckedTransactions
                    // reads back.
                    CheckBox chk = new CheckBox() { Text = ClsTransaction.GetName(i.ID), Name = i.ID + "", AutoSize = true };
                    chk.Tag = i;
                    flwTransactions.Controls.Add(chk);
                }

            }
            catch (Exception exception)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(exception, true);
            }
        }

        /// <summary>
        /// Ticks every type once the form is shown, so a first search includes all of them.
        /// </summary>
        private void RptAllInvoices_Shown(object sender, EventArgs e)
        {
            foreach (Control c in flwTransactions.Controls)
            {
                // Ticking only sets the Checked state; the grid stays empty until Search runs.
                if (c is CheckBox)
                    ((CheckBox)c).Checked = true;
                else
                {
                    if (c.HasChildren) AddCheckedTransactions(c);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The context is disposed only on an explicit dispose, after which neither a search
            // nor printing can use it.
            if (disposing) _ctx.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sizes, positions and texts come from the form's resources. Enter triggers Search through
        /// AcceptButton, and Load and Shown are wired here in that order.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RptAllInvoices));
            this.pnlHeader = new Panel();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.btnPrint = new Button();
            this.btnClose = new Button();
            this.btnExport = new Button();
            this.lblFromDate = new Label();
            this.lblToDate = new Label();
            this.dteFrom = new DateTimePicker();
            this.dteTo = new DateTimePicker();
            this.flwTransactions = new FlowLayoutPanel();
            this.btnSearch = new Button();
            this.lblTotal = new Label();
            this.txtTotal = new TextBox();
            this.dataGridView1 = new DataGridView();
            this.colUser = new DataGridViewTextBoxColumn();
            this.colTransactionType = new DataGridViewTextBoxColumn();
            this.colCurrency = new DataGridViewTextBoxColumn();
            this.colCurrencyRate = new DataGridViewTextBoxColumn();
            this.colBarcode = new DataGridViewTextBoxColumn();
            this.colDescription = new DataGridViewTextBoxColumn();
            this.colDebitQty = new DataGridViewTextBoxColumn();
            this.colCreditQty = new DataGridViewTextBoxColumn();
            this.colTotal = new DataGridViewTextBoxColumn();
            this.pnlHeader.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlHeader
            // 
            this.pnlHeader.Controls.Add(this.tableLayoutPanel1);
            resources.ApplyResources(this.pnlHeader, "pnlHeader");
            this.pnlHeader.Name = "pnlHeader";
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.btnPrint, 9, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnClose, 11, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnExport, 10, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblFromDate, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblToDate, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.dteFrom, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.dteTo, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.flwTransactions, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnSearch, 6, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblTotal, 7, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtTotal, 7, 1);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // btnPrint
            // 
            resources.ApplyResources(this.btnPrint, "btnPrint");
            this.btnPrint.BackColor = Color.White;
            this.btnPrint.ForeColor = Color.Red;
            this.btnPrint.Image = RestaurantHome.Properties.Resources.img_Print;
            this.btnPrint.Name = "btnPrint";
            this.tableLayoutPanel1.SetRowSpan(this.btnPrint, 2);
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.BackColor = Color.White;
            this.btnClose.Image = RestaurantHome.Properties.Resources.img_Close;
            this.btnClose.Name = "btnClose";
            this.tableLayoutPanel1.SetRowSpan(this.btnClose, 2);
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // btnExport
            // 
            resources.ApplyResources(this.btnExport, "btnExport");
            this.btnExport.BackColor = Color.White;
            this.btnExport.ForeColor = Color.Red;
            this.btnExport.Name = "btnExport";
            this.tableLayoutPanel1.SetRowSpan(this.btnExport, 2);
            this.btnExport.UseVisualStyleBackColor = false;
            this.btnExport.Click += new EventHandler(this.btnExport_Click);
            // 
            // lblFromDate
            // 
            resources.ApplyResources(this.lblFromDate, "lblFromDate");
            this.lblFromDate.Name = "lblFromDate";
            // 
            // lblToDate
            // 
            resources.ApplyResources(this.lblToDate, "lblToDate");
            this.lblToDate.Name = "lblToDate";
            // 
            // dteFrom
            // 
            resources.ApplyResources(this.dteFrom, "dteFrom");
            this.tableLayoutPanel1.SetColumnSpan(this.dteFrom, 2);
            this.dteFrom.Format = DateTimePickerFormat.Short;
            this.dteFrom.Name = "dteFrom";
            // 
            // dteTo
            // 
            resources.ApplyResources(this.dteTo, "dteTo");
            this.tableLayoutPanel1.SetColumnSpan(this.dteTo, 2);
            this.dteTo.Format = DateTimePickerFormat.Short;
            this.dteTo.Name = "dteTo";
            // 
            // flwTransactions
            // 
            resources.ApplyResources(this.flwTransactions, "flwTransactions");
            this.flwTransactions.BackColor = Color.FromArgb(192, 255, 192);
            this.flwTransactions.BorderStyle = BorderStyle.FixedSingle;
            this.tableLayoutPanel1.SetColumnSpan(this.flwTransactions, 3);
            this.flwTransactions.Name = "flwTransactions";
            this.tableLayoutPanel1.SetRowSpan(this.flwTransactions, 2);
            // 
            // btnSearch
            // 
            resources.ApplyResources(this.btnSearch, "btnSearch");
            this.btnSearch.BackColor = Color.White;
            this.btnSearch.ForeColor = Color.Blue;
            this.btnSearch.Image = RestaurantHome.Properties.Resources.img_Search_Blue;
            this.btnSearch.Name = "btnSearch";
            this.tableLayoutPanel1.SetRowSpan(this.btnSearch, 2);
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
            // 
            // lblTotal
            // 
            resources.ApplyResources(this.lblTotal, "lblTotal");
            this.tableLayoutPanel1.SetColumnSpan(this.lblTotal, 2);
            this.lblTotal.Name = "lblTotal";
            // 
            // txtTotal
            // 
            resources.ApplyResources(this.txtTotal, "txtTotal");
            this.tableLayoutPanel1.SetColumnSpan(this.txtTotal, 2);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.ReadOnly = true;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.BackgroundColor = Color.White;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] {
            this.colUser,
            this.colTransactionType,
            this.colCurrency,
            this.colCurrencyRate,
            this.colBarcode,
            this.colDescription,
            this.colDebitQty,
            this.colCreditQty,
            this.colTotal});
            resources.ApplyResources(this.dataGridView1, "dataGridView1");
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowTemplate.Height = 26;
            this.dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // 
            // colUser
            // 
            resources.ApplyResources(this.colUser, "colUser");
            this.colUser.Name = "colUser";
            this.colUser.ReadOnly = true;
            // 
            // colTransactionType
            // 
            resources.ApplyResources(this.colTransactionType, "colTransactionType");
            this.colTransactionType.Name = "colTransactionType";
            this.colTransactionType.ReadOnly = true;
            // 
            // colCurrency
            // 
            resources.ApplyResources(this.colCurrency, "colCurrency");
            this.colCurrency.Name = "colCurrency";
            this.colCurrency.ReadOnly = true;
            // 
            // colCurrencyRate
            // 
            resources.ApplyResources(this.colCurrencyRate, "colCurrencyRate");
            this.colCurrencyRate.Name = "colCurrencyRate";
            this.colCurrencyRate.ReadOnly = true;
            // 
            // colBarcode
            // 
            resources.ApplyResources(this.colBarcode, "colBarcode");
            this.colBarcode.Name = "colBarcode";
            this.colBarcode.ReadOnly = true;
            // 
            // colDescription
            // 
            resources.ApplyResources(this.colDescription, "colDescription");
            this.colDescription.Name = "colDescription";
            this.colDescription.ReadOnly = true;
            // 
            // colDebitQty
            // 
            resources.ApplyResources(this.colDebitQty, "colDebitQty");
            this.colDebitQty.Name = "colDebitQty";
            this.colDebitQty.ReadOnly = true;
            // 
            // colCreditQty
            // 
            resources.ApplyResources(this.colCreditQty, "colCreditQty");
            this.colCreditQty.Name = "colCreditQty";
            this.colCreditQty.ReadOnly = true;
            // 
            // colTotal
            // 
            resources.ApplyResources(this.colTotal, "colTotal");
            this.colTotal.Name = "colTotal";
            this.colTotal.ReadOnly = true;
            // 
            // RptAllInvoices
            // 
            this.AcceptButton = this.btnSearch;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Silver;
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.pnlHeader);
            this.Name = "RptAllInvoices";
            this.WindowState = FormWindowState.Maximized;
            this.Load += new EventHandler(this.RptAllInvoices_Load);
            this.Shown += new EventHandler(this.RptAllInvoices_Shown);
            this.pnlHeader.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
