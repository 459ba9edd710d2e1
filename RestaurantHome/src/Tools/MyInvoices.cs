/*
 * Draws three kinds of receipt with GDI+ onto the Graphics of a PrintPageEventArgs: a closing-day
 * summary built from closed POS invoices read through the entity context, a customer receipt built
 * from a passed item list and payment event, and a second ticket that lists only new items routed
 * to one printer. Fonts, their pixel heights and the three alignments are built once in the
 * constructor and shared by every later call. Each method keeps a running vertical offset,
 * shiftAdd, that every drawn row advances, so rows must be drawn top to bottom in order. Column
 * positions are fixed fractions of the invoice width. No call sets e.HasMorePages, so each call
 * renders a single page, and any exception stops drawing and goes to the shared error message and
 * log handler instead of reaching the print caller.
 */
using ElveVoLib;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.Linq;
using RestaurantHome.Data;

namespace RestaurantHome.Tools
{
    /// <summary>
    /// Holds one set of fonts, string formats and one entity context, so one instance can serve
    /// several print-page events; the receipt methods only read the fields after construction.
    /// </summary>
    public class MyInvoices
    {
        /// <summary>
        /// One receipt line as handed in by the caller; Price and Quantity stay strings, and Price
        /// is parsed only when the customer receipt draws it.
        /// </summary>
        public class ItemsList
        {
            public string Description { get; set; }
            /// <summary>
            /// Compared with 1 only: a value of 1 prefixes the description with a plus sign so the
            /// line prints as an add-on under the item before it.
            /// </summary>
            public int IsExtras { get; set; }
            /// <summary>
            /// ReceiptSecond prints only lines where this equals 1; ReceiptMain ignores it.
            /// </summary>
            public int IsNew { get; set; }
            public string Notes { get; set; }
            public string Price { get; set; }
            /// <summary>
            /// Matched against the printerNb argument of ReceiptSecond with ordinary string
            /// equality, so the match is exact and case-sensitive.
            /// </summary>
            public string Printer { get; set; }
            public string Quantity { get; set; }
        }

        /// <summary>
        /// Created with the instance and kept for its lifetime; used for the invoice queries of the
        /// closing-day report and the config and account lookups of the customer receipt.
        /// </summary>
        private readonly Restaurant_POS_Entities _ctx;
        private readonly Font _fontBody;
        /// <summary>
        /// Pixel heights truncated to int, e.g. a GetHeight of 14.7 becomes 14; all row spacing
        /// below is built from these two values.
        /// </summary>
        private readonly int _fontBodyHeight;
        private readonly Font _fontTitle;
        private readonly int _fontTitleHeight;
        /// <summary>
        /// LineAlignment is Center in all three formats, so text is vertically centred inside each
        /// row rectangle and only the horizontal alignment differs.
        /// </summary>
        private readonly StringFormat _stringFormatCenter;
        private readonly StringFormat _stringFormatLeft;
        private readonly StringFormat _stringFormatRight;
        /// <summary>
        /// Snapshot of the configured width, read only by ReceiptClosingDay; the other two methods
        /// read MyInformation.Config.InvoiceWidth afresh on every call.
        /// </summary>
        private readonly int _widthInvoice;

        /// <summary>
        /// Reads both font descriptions and the width from MyInformation.Config, so that
        /// configuration must be loaded before the first instance is made.
        /// </summary>
        public MyInvoices()
        {
            _fontBody = MyInformation.Config.InvoiceSecondFont.FontFromString();
            _fontBodyHeight = (int)_fontBody.GetHeight();

            _fontTitle = MyInformation.Config.InvoiceMainFont.FontFromString();
            _fontTitleHeight = (int)_fontTitle.GetHeight();

            _stringFormatCenter = new StringFormat
            {
                Alignment = StringAlignment.Center,
                LineAlignment = StringAlignment.Center
            };

            _stringFormatLeft = new StringFormat
            {
                Alignment = StringAlignment.Near,
                LineAlignment = StringAlignment.Center
            };

            _stringFormatRight = new StringFormat
            {
                Alignment = StringAlignment.Far,
                LineAlignment = StringAlignment.Center
            };

            _widthInvoice = MyInformation.Config.InvoiceWidth;
            _ctx = new Restaurant_POS_Entities();
        }

        /// <summary>
        /// Prints a summary of closed POS invoices grouped by cashier and item. The default dteFrom
        /// is DateTime.MinValue, so no lower bound applies; a null dteTo drops the upper bound and
        /// a shiftId of 0 takes every shift. fromPos picks invoices whose Closed_Day is 0 when true
        /// and 1 when false.
        /// </summary>
        public void ReceiptClosingDay(PrintPageEventArgs e, bool fromPos = false, DateTime dteFrom = new DateTime(),
            DateTime? dteTo = null, int shiftId = 0)
        {
            try
            {
                // Each optional filter is folded into the predicate itself, as in shiftId == 0 ||
                // Shift_ID == shiftId, so one query serves every combination of arguments; ToList
                // runs it once and the result is walked twice below.
                var query = _ctx.invoices.Where(c => c.Closed == 1)
                    .Where(s => s.Closed_Day == (fromPos ? 0 : 1))
                    .Where(s => s.Date >= dteFrom)
                    .Where(s => !dteTo.HasValue || s.Date <= dteTo.Value)
                    .Where(c => c.Transaction_Type == MyTransactions.Invoice.Pos)
                    .Where(s => shiftId == 0 || s.Shift_ID == shiftId)
                    .ToList();

                var graphicsReceipt = e.Graphics;
                // Vertical cursor in pixels; each row is drawn at y = 1 + shiftAdd and then the
                // cursor is moved past it.
                var shiftAdd = 20;
                var rectangleStart = new Rectangle(1, 1, _widthInvoice, _fontTitleHeight + 10);
                graphicsReceipt.DrawString(MyInformation.Settings.Name, _fontTitle, Brushes.Black, rectangleStart,
                    _stringFormatCenter);
                graphicsReceipt.DrawRectangle(Pens.Black, rectangleStart);

                // Moves past the title box by body height plus 2, not title height, so the date
                // row is laid out relative to the body font.
                shiftAdd += _fontBodyHeight + 2;
                rectangleStart = new Rectangle(1, 1 + shiftAdd, _widthInvoice, _fontBodyHeight + 10);
                graphicsReceipt.DrawString(DateTime.Now.ToString(CultureInfo.CurrentCulture), _fontBody, Brushes.Black,
                    rectangleStart, _stringFormatCenter);
                shiftAdd += _fontBodyHeight + 15;

                // Loads every invoice_details row into memory; the join with the filtered invoices
                // below then runs in memory, and only details whose Invoice_ID matches a selected
                // invoice are used.
                var invoicedetails = _ctx.invoice_details.ToList();
                double totalsum = 0;
                double sumdisc = 0;
                double sumserv = 0;


                // Column layout shared by header and rows: description in the left half, quantity
                // in the third quarter, price in the last quarter. With a width of 280 that is x 1
                // to 141, 141 to 211 and 211 to 281.
                rectangleStart = new Rectangle(1, 1 + shiftAdd, _widthInvoice / 2, _fontBodyHeight);
                graphicsReceipt.DrawString(Properties.Resources.msg_Description, _fontBody, Brushes.Black,
                    rectangleStart, _stringFormatLeft);

                rectangleStart = new Rectangle(1 + _widthInvoice / 2, 1 + shiftAdd, _widthInvoice / 4,
                    _fontBodyHeight);
                graphicsReceipt.DrawString(Properties.Resources.msg_Qty, _fontBody, Brushes.Black,
                    rectangleStart, _stringFormatCenter);

                rectangleStart = new Rectangle(1 + (3 * _widthInvoice / 4), 1 + shiftAdd, _widthInvoice / 4,
                    _fontBodyHeight);
                graphicsReceipt.DrawString(Properties.Resources.msg_Price, _fontBody, Brushes.Black, rectangleStart, _stringFormatRight);

                shiftAdd += _fontBodyHeight + 5;

                // Discount and other charges are summed per invoice, not per detail line, so each
                // invoice counts once whatever its number of lines.
                foreach (var itm in query)
                {
                    var total = itm.Total;
                    var gross = itm.Gross;
                    var serv = itm.Others;
                    // Discount is gross minus total plus others; for gross 100, total 90 and
                    // others 5 this adds 15 to sumdisc and 5 to sumserv.
                    var dis = gross - total + serv;
                    sumdisc += dis;
                    sumserv += serv;
                }

                // Sums detail quantities and totals per cashier, transaction type and description;
                // ordering by the same keys keeps all rows of a cashier next to each other, which
                // the header logic in the loop below relies on.
                var itemGroups =
                from p1 in query
                    join p2 in invoicedetails on p1.ID equals p2.Invoice_ID
                    group new { p1, p2 } by new { p1.User, p1.Transaction_Type, p2.Description }
                    into g
                    orderby g.Key.User, g.Key.Transaction_Type, g.Key.Description
                    select new
                    {
                        // Debit and credit quantities are summed separately and combined only when
                        // printed.
                        debitqty = g.Sum(s => s.p2.DebitQty),
                        creditqty = g.Sum(s => s.p2.CreditQty),
                        total = g.Sum(s => s.p2.Total),
                        desc = g.Key.Description,
                        cashier = g.Key.User,
                        tranx = g.Key.Transaction_Type
                    };

                // With no matching groups the item section is skipped and the summary boxes below
                // still print, all showing zero.
                var itemTotals = itemGroups.ToList();
                if (itemTotals.Any())
                {
                    // Track the last printed cashier and type so a header is drawn only when the
                    // value changes from the row before.
                    string cashier = "";
                    var tranx = 0;
                    foreach (var item in itemTotals)
                    {
                        totalsum += item.total;
                        // A new cashier gets a boxed header; since rows are ordered by cashier,
                        // each cashier's header appears once.
                        if (item.cashier != cashier)
                        {
                            // Resetting the type forces its header to print again under each new
                            // cashier, even if the type is the same as the previous cashier's.
                            tranx = 0;
                            rectangleStart = new Rectangle(1, 1 + shiftAdd, _widthInvoice, _fontTitleHeight + 10);
                            graphicsReceipt.DrawString("Cashier : " + item.cashier, _fontBody, Brushes.Black,
                                rectangleStart, _stringFormatCenter);
                            graphicsReceipt.DrawRectangle(Pens.Black, rectangleStart);
                            shiftAdd += _fontBodyHeight + 20;
                            cashier = item.cashier;
                        }

                        // Draws a rule and a type heading whenever the type changes; a null type
                        // is printed and stored as 0 through the ?? operator.
                        if (item.tranx != tranx)
                        {
                            graphicsReceipt.DrawLine(Pens.Black, new Point(1, 1 + shiftAdd),
                                new Point(1 + _widthInvoice, 1 + shiftAdd));
                            shiftAdd += _fontBodyHeight - 5;
                            rectangleStart = new Rectangle(1, 1 + shiftAdd, _widthInvoice, _fontBodyHeight + 10);
                            graphicsReceipt.DrawString("> Type : " + MyClasses.ClsTransaction.GetName(item.tranx ?? 0),
                                _fontBody, Brushes.Black, rectangleStart);
                            shiftAdd += _fontBodyHeight + 5;
                            tranx = item.tranx ?? 0;
                        }

                        // Same three-column layout as the header row above.
                        rectangleStart = new Rectangle(1, 1 + shiftAdd, _widthInvoice / 2, _fontBodyHeight);
                        graphicsReceipt.DrawString(item.desc, _fontBody, Brushes.Black,
                            rectangleStart, _stringFormatLeft);

                        rectangleStart = new Rectangle(1 + _widthInvoice / 2, 1 + shiftAdd, _widthInvoice / 4,
                            _fontBodyHeight);
                        // Quantity printed is the absolute net of debit and credit, e.g. debit 5
                        // and credit 2 print 3, as do debit 2 and credit 5.
                        graphicsReceipt.DrawString(Math.Abs(item.debitqty - item.creditqty).ToString(), _fontBody,
                            Brushes.Black,
                            rectangleStart, _stringFormatCenter);

                        rectangleStart = new Rectangle(1 + (3 * _widthInvoice / 4), 1 + shiftAdd, _widthInvoice / 4,
                            _fontBodyHeight);
                        graphicsReceipt.DrawString(item.total.SetCommas(2), _fontBody, Brushes.Black, rectangleStart,
                            _stringFormatRight);

                        shiftAdd += _fontBodyHeight + 5;
                    }
                }

                // Rule closing the item list, then four summary rows, each a two-line label in the
                // left half and a boxed amount in title font in the right half.
                graphicsReceipt.DrawLine(Pens.Black, new Point(1, 1 + shiftAdd), new Point(1 + _widthInvoice, 1 + shiftAdd));
                shiftAdd += _fontBodyHeight - 5;

                // The label and the currency name share one rectangle, split over two lines by the
                // newline; the rectangle is two body lines plus 10 pixels tall.
                rectangleStart = new Rectangle(1, 1 + shiftAdd, _widthInvoice / 2, (_fontBodyHeight * 2) + 10);
                graphicsReceipt.DrawString(Properties.Resources.msg_Total + "\n" + MyInformation.LcCurrencyName, _fontBody,
                    Brushes.Black, rectangleStart, _stringFormatCenter);

                rectangleStart = new Rectangle(1 + (_widthInvoice / 2), 1 + shiftAdd, _widthInvoice / 2,
                    (_fontBodyHeight * 2) + 10);
                graphicsReceipt.DrawRectangle(Pens.Black, rectangleStart);
                graphicsReceipt.DrawString(totalsum.SetCommas(2), _fontTitle, Brushes.Black, rectangleStart,
                    _stringFormatCenter);

                // Each summary row advances by body height plus 20, less than the box height of
                // twice body height plus 10, so with a body height above 10 the boxes overlap
                // their neighbours slightly.
                shiftAdd += _fontBodyHeight + 20;

                rectangleStart = new Rectangle(1, 1 + shiftAdd, (_widthInvoice / 2), (_fontBodyHeight * 2) + 10);
                graphicsReceipt.DrawString(Properties.Resources.msg_Discount + "\n" + MyInformation.LcCurrencyName, _fontBody,
                    Brushes.Black, rectangleStart, _stringFormatCenter);

                rectangleStart = new Rectangle(1 + (_widthInvoice / 2), 1 + shiftAdd, _widthInvoice / 2,
                    (_fontBodyHeight * 2) + 10);
                graphicsReceipt.DrawRectangle(Pens.Black, rectangleStart);
                graphicsReceipt.DrawString(sumdisc.SetCommas(2), _fontTitle, Brushes.Black, rectangleStart,
                    _stringFormatCenter);

                shiftAdd += _fontBodyHeight + 20;

                rectangleStart = new Rectangle(1, 1 + shiftAdd, (_widthInvoice / 2), (_fontBodyHeight * 2) + 10);
                graphicsReceipt.DrawString("Others" + "\n" + MyInformation.LcCurrencyName, _fontBody, Brushes.Black,
                    rectangleStart, _stringFormatCenter);

                rectangleStart = new Rectangle(1 + (_widthInvoice / 2), 1 + shiftAdd, _widthInvoice / 2,
                    (_fontBodyHeight * 2) + 10);
                graphicsReceipt.DrawRectangle(Pens.Black, rectangleStart);
                graphicsReceipt.DrawString(sumserv.SetCommas(2), _fontTitle, Brushes.Black, rectangleStart,
                    _stringFormatCenter);

                shiftAdd += _fontBodyHeight + 20;

                rectangleStart = new Rectangle(1, 1 + shiftAdd, (_widthInvoice / 2), (_fontBodyHeight * 2) + 10);
                // The overall line takes its currency name from the first entry of
                // MyInformation.Currencies, while the three lines above use LcCurrencyName.
                graphicsReceipt.DrawString(Properties.Resources.msg_Overall + "\n" + MyInformation.Currencies[0].Name, _fontBody,
                    Brushes.Black, rectangleStart, _stringFormatCenter);
                rectangleStart = new Rectangle(1 + (_widthInvoice / 2), 1 + shiftAdd, _widthInvoice / 2,
                    (_fontBodyHeight * 2) + 10);
                graphicsReceipt.DrawRectangle(Pens.Black, rectangleStart);
                // Overall is item total minus discount plus others; for 500, 30 and 10 it prints
                // 480.
                graphicsReceipt.DrawString((totalsum - sumdisc + sumserv).SetCommas(2), _fontTitle, Brushes.Black,
                    rectangleStart, _stringFormatCenter);
            }
            catch (Exception exc)
            {
                // Whatever was drawn before the exception stays on the page; the error is shown
                // and logged and not rethrown.
                MyInformation.Msg.ShowErrorMessageWithLog(exc, true);
            }
        }

        /// <summary>
        /// Prints the customer receipt: optional logo, shop header, cashier and invoice number,
        /// table, delivery or take-away line, item lines, totals, optional tendered and change
        /// amounts, amounts in up to two more currencies and a closing message. Amounts come from
        /// payEvent, not from the item prices, and only the config and account lookups touch the
        /// database.
        /// </summary>
        public void ReceiptMain(PrintPageEventArgs e, int invoiceRef, int tblNumber, List<ItemsList> listItems,
            bool showLogo, MyEvents.PaymentMadeEventArgs payEvent)
        {
            try
            {
                var graphicsReceipt = e.Graphics;
                var shiftAdd = 15;
                Rectangle rectangleStart;

                #region Logo

                // The logo is stored as bytes and decoded into a Bitmap per call; both the stream
                // and the bitmap are disposed once drawn.
                if (showLogo && MyInformation.Settings.Logo != null)
                {
                    using (var ms = new System.IO.MemoryStream(MyInformation.Settings.Logo))
                    using (var logo = new Bitmap(ms))
                    {
                        // The image is stretched to the full width and a third of it in height,
                        // whatever its own aspect ratio.
                        rectangleStart = new Rectangle(1, 1, MyInformation.Config.InvoiceWidth,
                            MyInformation.Config.InvoiceWidth / 3);
                        graphicsReceipt.DrawImage(logo, rectangleStart);
                    }

                    // Advances by half the width although the logo is a third tall, leaving a gap;
                    // with a width of 300 the logo is 100 pixels tall and the header starts 150
                    // pixels lower.
                    shiftAdd += MyInformation.Config.InvoiceWidth / 2;
                }

                #endregion Logo

                #region Header Info

                rectangleStart = new Rectangle(1, 1 + shiftAdd, MyInformation.Config.InvoiceWidth,
                    _fontTitleHeight + 10);
                graphicsReceipt.DrawString(MyInformation.Settings.Name, _fontTitle, Brushes.Black, rectangleStart,
                    _stringFormatCenter);
                graphicsReceipt.DrawRectangle(Pens.Black, rectangleStart);
                // Moves down twice the title height, which clears the box of title height plus 10
                // only when the title height is at least 10.
                shiftAdd += _fontTitleHeight * 2;

                // Address and phone rows are skipped when empty or null, and the rows below move
                // up accordingly.
                if (!string.IsNullOrEmpty(MyInformation.Settings.Address))
                {
                    rectangleStart = new Rectangle(1, 1 + shiftAdd, MyInformation.Config.InvoiceWidth,
                        _fontBodyHeight + 10);
                    graphicsReceipt.DrawString(MyInformation.Settings.Address, _fontBody, Brushes.Black, rectangleStart,
                        _stringFormatCenter);
                    graphicsReceipt.DrawRectangle(Pens.Black, rectangleStart);
                    shiftAdd += (_fontBodyHeight) + 13;
                }

                if (!string.IsNullOrEmpty(MyInformation.Settings.Phone))
                {
                    rectangleStart = new Rectangle(1, 1 + shiftAdd, MyInformation.Config.InvoiceWidth,
                        _fontBodyHeight + 10);
                    graphicsReceipt.DrawString(MyInformation.Settings.Phone, _fontBody, Brushes.Black, rectangleStart,
                        _stringFormatCenter);
                    graphicsReceipt.DrawRectangle(Pens.Black, rectangleStart);

                    shiftAdd += _fontBodyHeight + 15;
                }

                rectangleStart = new Rectangle(1, 1 + shiftAdd, MyInformation.Config.InvoiceWidth / 2,
                    (_fontBodyHeight * 2) + 10);
                // A fixed 9-point underlined Courier New font is made for this one line and
                // disposed right after it.
                using (var fontCashier = new Font("Courier New", 9, FontStyle.Underline))
                    graphicsReceipt.DrawString("Cashier: " + MyInformation.User.Username,
                        fontCashier, Brushes.Black, rectangleStart, _stringFormatCenter);

                rectangleStart = new Rectangle(1 + (MyInformation.Config.InvoiceWidth / 2), 1 + shiftAdd,
                    MyInformation.Config.InvoiceWidth / 2, (_fontBodyHeight * 2) + 10);
                graphicsReceipt.DrawString("[ " + invoiceRef + " ]", _fontTitle, Brushes.Black, rectangleStart,
                    _stringFormatCenter);

                shiftAdd += (_fontBodyHeight) + 20;

                // First config row, read once here and used for both delivery checks; this throws
                // if the configs table is empty, which lands in the catch block.
                var conf = _ctx.configs.First();
                // Exactly one of three lines prints: the table number, a delivery line, or Take
                // Away. Delivery needs Show_Delivery of 1, an AccountId other than -100 and a
                // positive DeliveryAmount; when none holds and there is no table, the receipt says
                // Take Away.
                if (tblNumber != MyStaticRecords.NoTablePos)
                {
                    rectangleStart = new Rectangle(1, 1 + shiftAdd, MyInformation.Config.InvoiceWidth,
                        _fontBodyHeight + 10);
                    graphicsReceipt.DrawString("Table # [ " + tblNumber + " ]", _fontBody, Brushes.Black,
                        rectangleStart, _stringFormatCenter);

                    shiftAdd += _fontBodyHeight + 15;
                }
                else if (conf.Show_Delivery == 1 && payEvent.AccountId != -100 && payEvent.DeliveryAmount > 0)
                {
                    rectangleStart = new Rectangle(1, 1 + shiftAdd, MyInformation.Config.InvoiceWidth,
                        _fontBodyHeight + 10);
                    graphicsReceipt.DrawString("Delivery", _fontBody, Brushes.Black,
                        rectangleStart, _stringFormatCenter);

                    shiftAdd += _fontBodyHeight + 15;
                    // The name and phone line is added only when the account exists; a missing
                    // account leaves just the Delivery label.
                    var acc = _ctx.accounts.FirstOrDefault(s => s.ID == payEvent.AccountId);
                    if (acc != null)
                    {
                        rectangleStart = new Rectangle(1, 1 + shiftAdd, MyInformation.Config.InvoiceWidth,
                            _fontBodyHeight + 10);
                        graphicsReceipt.DrawString(acc.Name + " " + acc.Phone, _fontBody, Brushes.Black,
                            rectangleStart, _stringFormatCenter);

                        shiftAdd += _fontBodyHeight + 15;
                    }
                }
                else
                {
                    // Reached for no table and no qualifying delivery, including a delivery with a
                    // zero amount.
                    rectangleStart = new Rectangle(1, 1 + shiftAdd, MyInformation.Config.InvoiceWidth,
                        _fontBodyHeight + 10);
                    graphicsReceipt.DrawString("Take Away", _fontBody, Brushes.Black,
                        rectangleStart, _stringFormatCenter);

                    shiftAdd += _fontBodyHeight + 15;
                }


                rectangleStart = new Rectangle(1, 1 + shiftAdd, MyInformation.Config.InvoiceWidth,
                    _fontBodyHeight + 10);
                graphicsReceipt.DrawString(DateTime.Now.ToString(), _fontBody, Brushes.Black, rectangleStart,
                    _stringFormatCenter);

                shiftAdd += _fontBodyHeight + 15;

                #endregion Header Info

                #region Items Info

                rectangleStart = new Rectangle(1, 1 + shiftAdd, MyInformation.Config.InvoiceWidth / 2, _fontBodyHeight);
                graphicsReceipt.DrawString(Properties.Resources.msg_Description, _fontBody, Brushes.Black,
                    rectangleStart, _stringFormatLeft);

                rectangleStart = new Rectangle(1 + MyInformation.Config.InvoiceWidth / 2, 1 + shiftAdd,
                    MyInformation.Config.InvoiceWidth / 4, _fontBodyHeight);
                graphicsReceipt.DrawString(Properties.Resources.msg_Qty, _fontBody, Brushes.Black,
                    rectangleStart, _stringFormatCenter);

                rectangleStart = new Rectangle(1 + (MyInformation.Config.InvoiceWidth * 3 / 4), 1 + shiftAdd,
                    MyInformation.Config.InvoiceWidth / 4, _fontBodyHeight);
                graphicsReceipt.DrawString(Properties.Resources.msg_Total, _fontBody, Brushes.Black,
                    rectangleStart, _stringFormatRight);
                shiftAdd += _fontBodyHeight + 5;

                graphicsReceipt.DrawLine(Pens.Black, new Point(1, 1 + shiftAdd),
                    new Point(1 + MyInformation.Config.InvoiceWidth, 1 + shiftAdd));
                shiftAdd += _fontBodyHeight - 5;

                // Each item takes one body-height row, plus one extra full-width row when it has
                // notes.
                foreach (var itm in listItems)
                {
                    // Price is converted to a number with GetDoubleNumber(3) and printed with
                    // SetCommas(0) in the last quarter column.
                    var amount = itm.Price.GetDoubleNumber(3);

                    rectangleStart = new Rectangle(1, 1 + shiftAdd, MyInformation.Config.InvoiceWidth / 2, _fontBodyHeight);
                    // Add-on items, IsExtras equal to 1, are indented with a plus sign so they
                    // read as part of the item above.
                    graphicsReceipt.DrawString(itm.IsExtras != 1 ? (itm.Description) : (@" +  " + itm.Description),
                        _fontBody, Brushes.Black, rectangleStart, _stringFormatLeft);

                    rectangleStart = new Rectangle(1 + (MyInformation.Config.InvoiceWidth / 2), 1 + shiftAdd,
                        MyInformation.Config.InvoiceWidth / 4, _fontBodyHeight);
                    graphicsReceipt.DrawString(itm.Quantity, _fontBody,
                        Brushes.Black, rectangleStart, _stringFormatCenter);

                    rectangleStart = new Rectangle(1 + (MyInformation.Config.InvoiceWidth * 3 / 4), 1 + shiftAdd,
                        MyInformation.Config.InvoiceWidth / 4, _fontBodyHeight);
                    graphicsReceipt.DrawString(amount.SetCommas(0), _fontBody, Brushes.Black, rectangleStart,
                        _stringFormatRight);

                    shiftAdd += _fontBodyHeight;

                    // Items without notes end here, so the next item follows directly below.
                    if (string.IsNullOrEmpty(itm.Notes)) continue;
                    rectangleStart = new Rectangle(1, 1 + shiftAdd, MyInformation.Config.InvoiceWidth, _fontBodyHeight);
                    graphicsReceipt.DrawString("-->" + itm.Notes, _fontBody, Brushes.Black, rectangleStart,
                        _stringFormatLeft);
                    shiftAdd += _fontBodyHeight + 2;
                }

                // Same three conditions as the delivery header, so the delivery charge line
                // appears exactly when the Delivery header was chosen.
                if (conf.Show_Delivery == 1 && payEvent.AccountId != -100 && payEvent.DeliveryAmount > 0)
                {
                    rectangleStart = new Rectangle(1, 1 + shiftAdd, MyInformation.Config.InvoiceWidth / 2,
                        _fontBodyHeight);
                    graphicsReceipt.DrawString("Delivery", _fontBody, Brushes.Black, rectangleStart,
                        _stringFormatLeft);
                    // The amount column starts at five eighths of the width instead of three
                    // quarters; with a width of 320 it spans x 201 to 321, still right-aligned to
                    // the same edge as the item amounts.
                    rectangleStart = new Rectangle(1 + (MyInformation.Config.InvoiceWidth * 5 / 8), 1 + shiftAdd,
                        MyInformation.Config.InvoiceWidth * 3 / 8, _fontBodyHeight);
                    graphicsReceipt.DrawString(payEvent.DeliveryAmount.SetCommas(0), _fontBody,
                        Brushes.Black, rectangleStart, _stringFormatRight);

                    shiftAdd += _fontBodyHeight;
                }

                graphicsReceipt.DrawLine(Pens.Black, new Point(1, 1 + shiftAdd),
                    new Point(1 + MyInformation.Config.InvoiceWidth, 1 + shiftAdd));
                shiftAdd += _fontBodyHeight + 3;
                // The discount percentage line is printed only for a positive discount; the total
                // below already comes discounted from payEvent.
                if (payEvent.DiscountPerc > 0)
                {
                    rectangleStart = new Rectangle(1, 1 + shiftAdd, MyInformation.Config.InvoiceWidth,
                        _fontBodyHeight + 10);
                    graphicsReceipt.DrawString("Discount % " + payEvent.DiscountPerc, _fontBody, Brushes.Black,
                        rectangleStart, _stringFormatCenter);

                    shiftAdd += _fontBodyHeight + 15;
                }

                // Label in the first quarter, boxed amount in title font over the other three
                // quarters.
                rectangleStart = new Rectangle(1, 1 + shiftAdd, MyInformation.Config.InvoiceWidth / 4,
                    (_fontBodyHeight * 2) + 10);
                graphicsReceipt.DrawString(Properties.Resources.msg_Total, _fontBody, Brushes.Black, rectangleStart,
                    _stringFormatCenter);

                rectangleStart = new Rectangle(1 + (MyInformation.Config.InvoiceWidth / 4), 1 + shiftAdd,
                    MyInformation.Config.InvoiceWidth * 3 / 4, (_fontBodyHeight * 2) + 10);
                graphicsReceipt.DrawRectangle(Pens.Black, rectangleStart);
                graphicsReceipt.DrawString(payEvent.SubTotalAfterDiscount.SetCommas(2), _fontTitle, Brushes.Black,
                    rectangleStart, _stringFormatCenter);

                // Advances three body lines, clearing the box of twice body height plus 10 when
                // body height is at least 10.
                shiftAdd += (_fontBodyHeight * 3);

                // Re-reads the first config row rather than reusing conf, so this adds a second
                // database query per receipt.
                if (_ctx.configs.First().Show_Remaining_POS == 1)
                {
                    rectangleStart = new Rectangle(0, 1 + shiftAdd, MyInformation.Config.InvoiceWidth / 2,
                        (_fontBodyHeight * 2) + 10);
                    graphicsReceipt.DrawString("Cash Tendered", _fontBody, Brushes.Black, rectangleStart,
                        _stringFormatLeft);

                    rectangleStart = new Rectangle((MyInformation.Config.InvoiceWidth / 2), 1 + shiftAdd,
                        MyInformation.Config.InvoiceWidth / 2, (_fontBodyHeight * 2) + 10);
                    graphicsReceipt.DrawString(payEvent.CashTendered.SetCommas(2), _fontBody, Brushes.Black, rectangleStart,
                        _stringFormatLeft);

                    shiftAdd += _fontBodyHeight + 10;

                    rectangleStart = new Rectangle(1, 1 + shiftAdd, MyInformation.Config.InvoiceWidth / 2,
                        (_fontBodyHeight * 2) + 10);
                    graphicsReceipt.DrawString("Remaining", _fontBody, Brushes.Black, rectangleStart,
                        _stringFormatLeft);

                    rectangleStart = new Rectangle(1 + (MyInformation.Config.InvoiceWidth / 2), 1 + shiftAdd,
                        MyInformation.Config.InvoiceWidth / 2, (_fontBodyHeight * 2) + 10);
                    // The remaining amount is printed as its absolute value, so a negative
                    // CashRemaining shows without its sign.
                    graphicsReceipt.DrawString(Math.Abs(payEvent.CashRemaining).SetCommas(2), _fontBody, Brushes.Black,
                        rectangleStart, _stringFormatLeft);

                    shiftAdd += _fontBodyHeight + 20;
                }

                // Optional line converting the discounted subtotal into the second and third
                // currencies, framed by two rules; it is drawn when either flag is 1.
                if (MyInformation.Config.ShowCurr2 == 1 || MyInformation.Config.ShowCurr3 == 1)
                {
                    graphicsReceipt.DrawLine(Pens.Black, new Point(1, 1 + shiftAdd),
                        new Point(1 + MyInformation.Config.InvoiceWidth, 1 + shiftAdd));
                    shiftAdd += _fontBodyHeight;

                    if (MyInformation.Config.ShowCurr2 == 1)
                    {
                        rectangleStart = new Rectangle(1, 1 + shiftAdd, MyInformation.Config.InvoiceWidth / 2,
                            _fontBodyHeight);
                        // Divides by the currency rate, e.g. 150000 at a rate of 1500 prints
                        // 100.00; the list must hold at least two entries here and three for the
                        // next block, otherwise the index throws and drawing stops in the catch
                        // block.
                        graphicsReceipt.DrawString(
                            MyInformation.Currencies[1].Name + " " + (payEvent.SubTotalAfterDiscount / MyInformation.Currencies[1].Rate).SetCommas(2),
                            _fontBody, Brushes.Black, rectangleStart, _stringFormatCenter);
                    }

                    // The third currency takes the right half of the same row, so both amounts sit
                    // side by side and the cursor advances only once after them.
                    if (MyInformation.Config.ShowCurr3 == 1)
                    {
                        rectangleStart = new Rectangle(1 + (MyInformation.Config.InvoiceWidth / 2), 1 + shiftAdd,
                            MyInformation.Config.InvoiceWidth / 2, _fontBodyHeight);
                        graphicsReceipt.DrawString(
                            MyInformation.Currencies[2].Name + " " + (payEvent.SubTotalAfterDiscount / MyInformation.Currencies[2].Rate).SetCommas(2),
                            _fontBody, Brushes.Black, rectangleStart, _stringFormatCenter);
                    }

                    shiftAdd += _fontBodyHeight;
                    graphicsReceipt.DrawLine(Pens.Black, new Point(1, 1 + shiftAdd),
                        new Point(1 + MyInformation.Config.InvoiceWidth, 1 + shiftAdd));
                    shiftAdd += _fontBodyHeight;
                }

                // The closing message gets an extra blank body line above it and is the last thing
                // drawn, so no cursor advance follows.
                if (!string.IsNullOrEmpty(MyInformation.Config.InvoiceMessage))
                {
                    shiftAdd += _fontBodyHeight;

                    rectangleStart = new Rectangle(1, 1 + shiftAdd, MyInformation.Config.InvoiceWidth, _fontBodyHeight + 10);
                    graphicsReceipt.DrawString(MyInformation.Config.InvoiceMessage, _fontBody, Brushes.Black,
                        rectangleStart, _stringFormatCenter);
                }

                #endregion Items Info
            }
            catch (Exception ex)
            {
                // Shown and logged, not rethrown, so the print job continues with whatever was
                // already drawn.
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }
        }

        /// <summary>
        /// Prints a ticket for one printer: shop name, user, invoice number, table or Take Away and
        /// time, then quantity and description of the items routed to printerNb that are marked
        /// new. No prices or totals are drawn, and the header prints even when no item matches.
        /// </summary>
        public void ReceiptSecond(PrintPageEventArgs e, int invoiceRef, int tblNumber, List<ItemsList> listItems,
            string printerNb)
        {
            try
            {
                var graphicsReceipt = e.Graphics;
                // Same cursor start and title box as the closing-day report, but the width here is
                // read from the config on every call.
                var shiftAdd = 20;
                var rectangleStart = new Rectangle(1, 1, MyInformation.Config.InvoiceWidth, _fontTitleHeight + 10);
                graphicsReceipt.DrawString(MyInformation.Settings.Name, _fontTitle, Brushes.Black, rectangleStart,
                    _stringFormatCenter);
                graphicsReceipt.DrawRectangle(Pens.Black, rectangleStart);
                shiftAdd += _fontBodyHeight + 2;

                rectangleStart = new Rectangle(1, 1 + shiftAdd, MyInformation.Config.InvoiceWidth / 2,
                    (_fontBodyHeight * 2) + 10);
                graphicsReceipt.DrawString(MyInformation.User.Username,
                    _fontBody, Brushes.Black, rectangleStart, _stringFormatCenter);

                rectangleStart = new Rectangle((MyInformation.Config.InvoiceWidth / 2) + 1, 1 + shiftAdd,
                    MyInformation.Config.InvoiceWidth / 2, (_fontBodyHeight * 2) + 10);
                graphicsReceipt.DrawString("[ " + invoiceRef + " ]", _fontTitle, Brushes.Black, rectangleStart,
                    _stringFormatCenter);

                shiftAdd += (_fontBodyHeight) + 20;

                // Only two choices here: a table number, or Take Away for every order without a
                // table, with no delivery branch.
                if (tblNumber != MyStaticRecords.NoTablePos)
                {
                    rectangleStart = new Rectangle(1, 1 + shiftAdd, MyInformation.Config.InvoiceWidth,
                        _fontBodyHeight + 10);
                    graphicsReceipt.DrawString("Table # [ " + tblNumber + " ]", _fontBody, Brushes.Black,
                        rectangleStart, _stringFormatCenter);

                    shiftAdd += _fontBodyHeight + 15;
                }
                else
                {
                    rectangleStart = new Rectangle(1, 1 + shiftAdd, MyInformation.Config.InvoiceWidth,
                        _fontBodyHeight + 10);
                    graphicsReceipt.DrawString("Take Away", _fontBody, Brushes.Black,
                        rectangleStart, _stringFormatCenter);

                    shiftAdd += _fontBodyHeight + 15;
                }

                rectangleStart = new Rectangle(1, 1 + shiftAdd, MyInformation.Config.InvoiceWidth,
                    _fontBodyHeight + 10);
                graphicsReceipt.DrawString(DateTime.Now.ToString(), _fontBody, Brushes.Black, rectangleStart,
                    _stringFormatCenter);

                shiftAdd += _fontBodyHeight + 15;

                // Columns are swapped from the customer receipt: quantity in the first quarter,
                // description in the remaining three quarters.
                rectangleStart = new Rectangle(1, 1 + shiftAdd, MyInformation.Config.InvoiceWidth / 4,
                    _fontBodyHeight);
                graphicsReceipt.DrawString(Properties.Resources.msg_Qty, _fontBody, Brushes.Black,
                    rectangleStart, _stringFormatCenter);

                rectangleStart = new Rectangle(1 + MyInformation.Config.InvoiceWidth / 4, 1 + shiftAdd,
                    MyInformation.Config.InvoiceWidth * 3 / 4, _fontBodyHeight);
                graphicsReceipt.DrawString(Properties.Resources.msg_Description, _fontBody, Brushes.Black, rectangleStart,
                    _stringFormatLeft);

                shiftAdd += _fontBodyHeight + 5;

                graphicsReceipt.DrawLine(Pens.Black, new Point(1, 1 + shiftAdd),
                    new Point(1 + MyInformation.Config.InvoiceWidth, 1 + shiftAdd));
                shiftAdd += _fontBodyHeight - 5;

                foreach (var itm in listItems)
                {
                    // Both filters must pass: the printer must match printerNb exactly and IsNew
                    // must be 1, so items sent earlier are not printed again.
                    if (itm.Printer != printerNb) continue;
                    if (itm.IsNew != 1) continue;
                    rectangleStart = new Rectangle(1, 1 + shiftAdd, MyInformation.Config.InvoiceWidth / 4,
                        _fontTitleHeight);
                    // Item rows and notes use the title font and title height, larger than the
                    // header rows above.
                    graphicsReceipt.DrawString(itm.Quantity, _fontTitle,
                        Brushes.Black, rectangleStart, _stringFormatCenter);

                    rectangleStart = new Rectangle(1 + (MyInformation.Config.InvoiceWidth / 4), 1 + shiftAdd,
                        MyInformation.Config.InvoiceWidth * 3 / 4, _fontTitleHeight);
                    graphicsReceipt.DrawString(itm.IsExtras != 1 ? (itm.Description) : (@" + " + itm.Description),
                        _fontTitle, Brushes.Black, rectangleStart, _stringFormatLeft);

                    shiftAdd += _fontTitleHeight;

                    // Notes go on their own full-width row prefixed with an arrow; items without
                    // notes move straight on to the next item.
                    if (string.IsNullOrEmpty(itm.Notes)) continue;
                    rectangleStart = new Rectangle(1, 1 + shiftAdd, MyInformation.Config.InvoiceWidth, _fontTitleHeight);
                    graphicsReceipt.DrawString("-->" + itm.Notes, _fontTitle, Brushes.Black, rectangleStart,
                        _stringFormatLeft);
                    shiftAdd += _fontTitleHeight + 2;
                }
            }
            catch (Exception ex)
            {
                // Shown and logged, not rethrown; any lines already drawn stay on the ticket.
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }
        }
    }
}
