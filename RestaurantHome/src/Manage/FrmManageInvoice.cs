/*
 * Edits one invoice of a given transaction type for one account, keeping a grid of item lines in
 * step with an Entity Framework context and with stock quantities. The Shown handler binds the
 * currency and price type lists, then either starts a new invoice with the next reference number
 * or loads a stored one into the controls and, through GetItems, the grid. Lines come from the
 * item picker or the import menu through AddRecord; a deletion only flags and hides a row;
 * CalculateAllRowTotals recomputes the sums whenever the grid or the totals boxes are touched.
 * Saving writes the header and turns each row into an added, edited or removed detail while
 * UpdateStock or UpdateItem moves stock. It then commits, swaps in a fresh context and reloads the
 * invoice from it.
 */
using CodeTecLib;
using RestaurantHome.Data;
using RestaurantHome.Lists;
using RestaurantHome.Properties;
using RestaurantHome.Reports;
using RestaurantHome.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Entity;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using static RestaurantHome.Tools.MyInformation;
using static RestaurantHome.Tools.MyClasses;

namespace RestaurantHome.Manage
{
    public partial class FrmManageInvoice : Form
    {
        /// <summary>
        /// The one context the form works through: loaded entities, added details, histories and
        /// stock changes all wait here until btnSave_Click commits them, after which it is disposed
        /// and replaced. The form's Dispose disposes whichever context this field holds at that
        /// time.
        /// </summary>
        private Restaurant_POS_Entities _ctx = new Restaurant_POS_Entities();
        /// <summary>
        /// Account the invoice belongs to; in a purchase UpdateStock also stores it as the item's
        /// supplier.
        /// </summary>
        private readonly int _accountId;
        /// <summary>
        /// Transaction type, compared with MyTransactions.Invoice values to pick the debit or
        /// credit side, the direction of stock changes, which controls show and the voucher type
        /// used for payment.
        /// </summary>
        private readonly int _tranxId;
        /// <summary>
        /// Loaded in the Load handler; GetOverallBalance reads its ID, so balance refreshes rely on
        /// Load having run.
        /// </summary>
        private account _account;
        /// <summary>
        /// Set when the closed check box changes after the form has been shown, and cleared by a
        /// successful save; while set, printing is refused.
        /// </summary>
        private bool _changeOccur;
        /// <summary>
        /// Currency ID taken in ChangeRate from the currency combo's selected currency.
        /// </summary>
        private int _curId;
        /// <summary>
        /// Stays false through Load and Shown so that the programmatic checks of the closed box
        /// there do not count as user changes.
        /// </summary>
        private bool _formShown;
        /// <summary>
        /// Header being edited: a new detached entity with Shift_ID 0 when adding, or the stored
        /// one loaded from the current context when editing and after every save.
        /// </summary>
        private invoice _invoice;
        /// <summary>
        /// Stored details loaded from the same context as _invoice, so UpdateItem can change them
        /// and SaveChanges picks the change up; GetItems builds the grid from this list.
        /// </summary>
        private List<invoice_details> _invoiceDetails;
        /// <summary>
        /// ID of the stored invoice; -100 while a new invoice is being added, until the first save
        /// copies in the database ID.
        /// </summary>
        private int _invoiceId;
        /// <summary>
        /// Reference number of the invoice: the next auto number when adding, the stored Ref when
        /// editing.
        /// </summary>
        private int _nextRef;
        /// <summary>
        /// Mode from MyTypes.State; Insert turns into Update after the first successful save, so
        /// later saves edit the invoice just created.
        /// </summary>
        private int _state;

        /// <summary>
        /// invoiceId may stay at -100 for Insert; Update needs a real ID because Shown loads the
        /// invoice with First, which throws when none matches.
        /// </summary>
        public FrmManageInvoice(int state, int tranxId, int accountId, int invoiceId = -100)
        {
            InitializeComponent();
            _state = state;
            _tranxId = tranxId;
            _accountId = accountId;
            _invoiceId = invoiceId;
        }

        private void AddRecord(stock item, bool isImportNegative = false, bool isImportPositive = false)
        {
            // Adding the row fires dataGridView1_RowsAdded, which blanks every cell, marks the row
            // new with Detail_ID -100, sets quantity 1 and the delete flag -1 before the values
            // below are written.
            dataGridView1.Rows.Add();
            DataGridViewRow r = dataGridView1.Rows[dataGridView1.Rows.Count - 1];
            // Current rate of the invoice currency; stock prices are divided by it, so a sale
            // price of 15000 at rate 1500 becomes a unit price of 10.
            var rate = CodeTecNumbers.GetDoubleNumber(txtRate1.Text ?? "", 10);

            r.Cells[colItem_ID.Index].Value = item.Item_ID;
            r.Cells[colCat_ID.Index].Value = item.Category_ID;
            r.Cells[colBarcode.Index].Value = item.Barcode;
            r.Cells[colDescription.Index].Value = item.Description;
            r.Cells[colLast_Cost.Index].Value = item.Cost_Price;
            r.Cells[colLastCostCur2.Index].Value = item.CostCur2;
            // The rate is kept per row so ChangeRate can later convert this row's price from the
            // rate it was entered at.
            r.Cells[colCurrRate.Index].Value = rate;
            // The price type combo's index is compared with the price type ID minus one, so this
            // relies on the bound list being in ID order; any other selection prices the line at
            // cost.
            if (cbxPriceType.SelectedIndex == MyStaticRecords.PriceType.SalePriceId - 1)
                r.Cells[colUnit_Price.Index].Value = Math.Round(item.Sale_Price / rate, 3);
            else
                r.Cells[colUnit_Price.Index].Value = Math.Round(item.Cost_Price / rate, 3);
            // Import rows take their quantity from stock: negating a negative on-hand gives a
            // positive line, so -4 on hand becomes 4. A row from the item picker keeps the
            // quantity 1 set in RowsAdded.
            if (isImportNegative)
                r.Cells[colQuantity.Index].Value = -item.Quantity;
            else
            if (isImportPositive)
                r.Cells[colQuantity.Index].Value = item.Quantity;
            // On hand, portion and type are display copies of the stock record; btnSave_Click
            // reads the portion back to scale stock changes.
            r.Cells[colOnHand.Index].Value = item.Quantity;
            r.Cells[colPortion.Index].Value = item.Pack;
            r.Cells[colType.Index].Value = item.Type;
            r.Cells[colIsNew.Index].Value = 1;
            // -100 is the placeholder row index; btnSave_Click works out the stored Row_ID itself.
            r.Cells[colRowIndex.Index].Value = -100;

            // Weight items show how much weight makes up the pack, such as "1 kg = 4 pcs.", in the
            // equation column that Load shows only when the weight setting is on.
            if (item.Type == MyTypes.ItemType.ByWeight)
                r.Cells[colEquation.Index].Value = item.Weight + " " + item.Unit + " = " + item.Pack + " pcs.";
        }

        /// <summary>
        /// Recomputes every live line's subtotal and the invoice's gross and total from the grid
        /// and the discount and others boxes, writing them back as formatted text that
        /// btnSave_Click later parses.
        /// </summary>
        private void CalculateAllRowTotals()
        {
            try
            {
                double gross = 0;
                // Cells are read through EditedFormattedValue so a value still being typed counts
                // before it is committed.
                for (int i = 0; i < dataGridView1.RowCount; i++)
                {
                    var row = dataGridView1.Rows[i];
                    var deleteFlag = CodeTecNumbers.GetIntegerNumber(row.Cells[colToDeletee.Index].EditedFormattedValue.ToString());
                    var qty = CodeTecNumbers.GetDoubleNumber(row.Cells[colQuantity.Index].EditedFormattedValue.ToString(), 15);
                    var price = CodeTecNumbers.GetDoubleNumber(row.Cells[colUnit_Price.Index].EditedFormattedValue.ToString(), 15);

                    // Rows flagged for deletion neither add to gross nor get their subtotal
                    // refreshed; any other flag value, the -1 from RowsAdded included, counts as
                    // live.
                    if (deleteFlag == 1)
                        continue;

                    // For example, quantity 3 at unit price 2.5 gives a subtotal of 7.5.
                    var subTotal = qty * price;
                    gross += subTotal;
                    row.Cells[colSubtotal.Index].Value = subTotal;
                }

                var discountPerc = CodeTecNumbers.GetDoubleNumber(txtDiscountPerc.Text, 15);
                var others = CodeTecNumbers.GetDoubleNumber(txtOthers.Text, 15);
                // The discount amount is the gross less what SetDiscount returns for the gross and
                // percentage. Others is then subtracted, not added: with gross 100, a discount
                // amount of 10 and others 5 the total is 85.
                var discountAmount = gross - CodeTecNumbers.SetDiscount(gross, discountPerc);
                var total = gross - discountAmount - others;
                txtGross.Text = CodeTecNumbers.SetCommas(gross);
                // The percentage box is rewritten through SetCommas along with gross and total, so
                // all three hold the format that btnSave_Click parses back.
                txtDiscountPerc.Text = CodeTecNumbers.SetCommas(discountPerc);
                txtTotal.Text = CodeTecNumbers.SetCommas(total);
            }
            catch (Exception ex) { Msg.ShowErrorMessageWithLog(ex); }
        }

        /// <summary>
        /// Opens the item picker modally; each item chosen raises ChooseStock and FChooseStock adds
        /// it as a row. The handler is attached only to this dialog instance, which is disposed
        /// when the using block ends.
        /// </summary>
        private void ChooseFromStock()
        {
            try
            {
                using (FrmChooseItem frm = new FrmChooseItem())
                {
                    frm.ChooseStock += FChooseStock;
                    frm.ShowDialog();
                }
            }
            catch (Exception ex) { Msg.ShowErrorMessageWithLog(ex); }
        }

        /// <summary>
        /// Shows in the navigator the number of rows not flagged for deletion; deleted rows stay in
        /// the grid, hidden, until a save removes them, so Rows.Count alone would count them too.
        /// </summary>
        private void CountRows()
        {
            var count = 0;
            foreach (DataGridViewRow row in dataGridView1.Rows)
            {
                var deleteFlag = CodeTecNumbers.GetIntegerNumber(row.Cells[colToDeletee.Index].EditedFormattedValue.ToString());
                if (deleteFlag != 1)
                    count++;
            }
            bdgCountItems.Text = string.Format(" {0} ", count);
        }

        /// <summary>
        /// The count is refreshed after the picker closes, since rows are added while it is open.
        /// </summary>
        private void bdgAdd_Click(object sender, EventArgs e)
        {
            ChooseFromStock();
            CountRows();
        }

        private void bdgDelete_Click(object sender, EventArgs e)
        {
            // A deletion only flags and hides the row of the first selected cell; the row must
            // stay in the grid so btnSave_Click can reverse the stock of a stored line and delete
            // its detail.
            if (dataGridView1.Rows.Count > 0)
            {
                int r = dataGridView1.SelectedCells[0].RowIndex;
                dataGridView1.Rows[r].Cells[colToDeletee.Index].Value = 1;
                dataGridView1.Rows[r].Visible = false;
            }
            // Count and totals are refreshed whether or not a row was flagged.
            CountRows();
            CalculateAllRowTotals();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Opens a new voucher for the same account, a pay voucher for purchases and a receipt
        /// voucher otherwise, and refreshes the shown balance once it closes.
        /// </summary>
        private void btnPay_Click(object sender, EventArgs e)
        {
            try
            {
                // An invoice not yet saved cannot be paid against; the same save-first message as
                // for printing is shown.
                if (_state == MyTypes.State.Insert)
                {
                    Msg.ShowWarningMessage(Resources.msg_SaveBeforePrinting);
                    return;
                }
                var voucherTranxId = MyTransactions.Voucher.Receipt;
                if (_tranxId == MyTransactions.Invoice.Purchase)
                    voucherTranxId = MyTransactions.Voucher.Pay;
                var frm = new FrmManageVoucher(MyTypes.State.Insert, voucherTranxId, _accountId);
                frm.ShowDialog();
                GetOverallBalance();
            }
            catch (Exception ex)
            { Msg.ShowErrorMessageWithLog(ex); }
        }

        /// <summary>
        /// Printing uses the stored invoice, so it is refused before the first save and while
        /// _changeOccur is set; only the closed check box sets that flag.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (_changeOccur || _state == MyTypes.State.Insert)
            {
                Msg.ShowWarningMessage(Resources.msg_SaveBeforePrinting);
            }
            else
            {
                // The stored total, not the text box, is spelled out in words with the local
                // currency name and passed with the invoice ID to the invoice report.
                var total = CodeTecNumberToWord.ChangeCurrencyToWords(_invoice.Total + "", MyInformation.LcCurrencyName, "and", "Cents", "Only");
                invInvoice f = new invInvoice(_invoiceId, total);
                f.ShowDialog();
            }
        }

        /// <summary>
        /// Commits the form: in Insert it adds a new invoice with a detail per live row, in Update
        /// it changes the header and adds, edits or removes details, and in both it moves stock as
        /// it goes.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Totals are recomputed first so the gross, discount and total boxes read below
                // match the grid.
                CalculateAllRowTotals();
                var rate1 = CodeTecNumbers.GetDoubleNumber(txtRate1.Text ?? "", 10);
                var rate2 = CodeTecNumbers.GetDoubleNumber(txtRate2.Text ?? "", 10);
                // Both rates are checked before anything is changed, since they multiply and
                // divide the cost conversions below and in UpdateStock.
                if (rate1 == 0 || rate2 == 0)
                {
                    Msg.ShowErrorMessage("Rates should not be zero!");
                    return;
                }

                if (_state == MyTypes.State.Insert)
                {
                    // Here Closed_Day, VAT and the paid and remaining amounts are set to zero, and
                    // the reference is the auto number taken when the form was shown.
                    _invoice.Account_ID = _accountId;
                    _invoice.Closed = chkClosed.Checked ? 1 : 0;
                    _invoice.Closed_Day = 0;
                    _invoice.Currency_ID = _curId;
                    _invoice.Currency_Rate = rate1;
                    _invoice.Currency_Rate2 = rate2;
                    _invoice.Customer_Paid_Amount = 0;
                    _invoice.Customer_Remaining_Amount = 0;
                    _invoice.Date = dteDateInvoice.Value;
                    _invoice.Discount = CodeTecNumbers.GetDoubleNumber(txtDiscountPerc.Text, 3);
                    _invoice.Gross = CodeTecNumbers.GetDoubleNumber(txtGross.Text, 3);
                    _invoice.Notes = rtxNotes.Text;
                    _invoice.Others = CodeTecNumbers.GetDoubleNumber(txtOthers.Text, 3);
                    _invoice.Ref = _nextRef;
                    _invoice.Total = CodeTecNumbers.GetDoubleNumber(txtTotal.Text, 3);
                    _invoice.Transaction_Type = _tranxId;
                    _invoice.User = Tools.MyInformation.User.Username;
                    _invoice.Vat = 0;
                    // The invoice is added before its details; details added to its
                    // invoice_details collection are inserted with it by SaveChanges.
                    _ctx.invoices.Add(_invoice);
                    for (var i = 0; i < dataGridView1.Rows.Count; i++)
                    {
                        var row = dataGridView1.Rows[i];
                        // RowsAdded gave every cell at least an empty string, so ToString does not
                        // meet a null; the ID cells are filled by AddRecord or GetItems.
                        var itemId = System.Convert.ToInt32(row.Cells[colItem_ID.Index].Value.ToString());
                        var catId = System.Convert.ToInt32(row.Cells[colCat_ID.Index].Value.ToString());
                        var barcode = row.Cells[colBarcode.Index].Value.ToString();
                        var description = row.Cells[colDescription.Index].Value.ToString();
                        var qty = CodeTecNumbers.GetDoubleNumber(row.Cells[colQuantity.Index].EditedFormattedValue.ToString(), 3);
                        var cost = CodeTecNumbers.GetDoubleNumber(row.Cells[colLast_Cost.Index].EditedFormattedValue.ToString(), 3);
                        var costCur2 = CodeTecNumbers.GetDoubleNumber(row.Cells[colLastCostCur2.Index].EditedFormattedValue.ToString(), 3);
                        var price = CodeTecNumbers.GetDoubleNumber(row.Cells[colUnit_Price.Index].EditedFormattedValue.ToString(), 3);
                        var subtotal = CodeTecNumbers.GetDoubleNumber(row.Cells[colSubtotal.Index].EditedFormattedValue.ToString(), 3);
                        var portion = CodeTecNumbers.GetDoubleNumber(row.Cells[colPortion.Index].EditedFormattedValue.ToString(), 3);

                        var priceCur1 = CodeTecNumbers.GetDoubleNumber(row.Cells[colPriceCur1.Index].EditedFormattedValue.ToString(), 3);
                        var priceCur2 = CodeTecNumbers.GetDoubleNumber(row.Cells[colPriceCur2.Index].EditedFormattedValue.ToString(), 3);

                        // Rows deleted before the first save have no stored detail and no stock
                        // change yet, so they are just dropped; i steps back because the next row
                        // moves into this index.
                        var deleteFlag = CodeTecNumbers.GetIntegerNumber(row.Cells[colToDeletee.Index].Value.ToString());
                        if (deleteFlag == 1)
                        {
                            dataGridView1.Rows.Remove(row);
                            i--;
                            continue;
                        }

                        // A purchase line with no cost takes it from the unit price: price 10 at
                        // rate1 1500 and rate2 3 gives a cost of 15000 and a second-currency cost
                        // of 5000.
                        if (_tranxId == MyTransactions.Invoice.Purchase)
                        {
                            if (Math.Abs(cost) <= 0)
                                cost = price * rate1;
                            if (Math.Abs(costCur2) <= 0)
                                costCur2 = price * rate1 / rate2;
                        }
                        double db = 0;
                        double cr = 0;
                        // Sales, purchase returns, adjust-out and POS lines record the quantity as
                        // credit, all other types as debit; GetItems and UpdateItem read back
                        // whichever side is non-zero as the quantity.
                        if (_tranxId == MyTransactions.Invoice.Sales || _tranxId == MyTransactions.Invoice.ReturnPurchase || _tranxId == MyTransactions.Invoice.AdjustOut ||
                            _tranxId == MyTransactions.Invoice.Pos)
                            cr = qty;
                        else
                            db = qty;

                        // A line in the extras category is tied to the row just above it by
                        // storing that row's index as Row_ID; other lines keep -100.
                        var extras = 0;
                        if (catId == MyStaticRecords.Category.ExtrasCategoryId) extras = 1;

                        var rowId = -100;
                        // row.Index is read after earlier flagged rows were removed from the grid,
                        // so it counts only kept rows; an extras line at index 3 gets Row_ID 2.
                        if (extras == 1) rowId = row.Index - 1;

                        // Sub_Total and Total both take the line subtotal, with the line discount
                        // and VAT percentages set to zero.
                        var invoiceDetail = new invoice_details
                        {
                            Account_ID = _accountId,
                            Barcode = barcode,
                            Cost_Price_LC = cost,
                            Cost_Price_Cur_2 = costCur2,
                            User = Tools.MyInformation.User.Username,
                            CreditQty = cr,
                            Currency_ID = _curId,
                            Currency_Rate = rate1,
                            Currency_Rate2 = rate2,
                            Date = dteDateInvoice.Value,
                            Description = description,
                            DebitQty = db,
                            Discount_Perc = 0,
                            Item_ID = itemId,
                            Ref = _nextRef,
                            Sub_Total = subtotal,
                            Total = subtotal,
                            Transaction_Type = _tranxId,
                            Unit_Price = price,
                            Vat_Perc = 0,
                            Notes = "",
                            Row_ID = rowId,
                            Extras = extras
                        };

                        _invoice.invoice_details.Add(invoiceDetail);
                        // The stock change is made on the tracked stock entity now but saved only
                        // with the invoice in SaveChanges below.
                        UpdateStock(itemId, qty, _accountId, price, rate1, portion, rate2, priceCur1, priceCur2);
                    }
                }
                else if (_state == MyTypes.State.Update)
                {
                    // Editing keeps the account, reference and Closed_Day as stored; the closed
                    // flag is taken from the check box.
                    _invoice.Closed = chkClosed.Checked ? 1 : 0;
                    // One history entry records the invoice total going from the stored value to
                    // the newly computed one, even when the two are equal.
                    var his = new history()
                    {
                        Date = _invoice.Date,
                        Edit_Date = DateTime.Now.Date,
                        From_Value = _invoice.Total,
                        To_Value = CodeTecNumbers.GetDoubleNumber(txtTotal.Text, 3),
                        Ref = _invoice.Ref + "",
                        Table_Number = 0,
                        Tranx_Type = Tools.MyClasses.ClsTransaction.GetName(_tranxId),
                        Type = MyTypes.History.EditInvoice,
                        User = Tools.MyInformation.User.Username,
                        Item = ""
                    };
                    _ctx.histories.Add(his);
                    // Paid and remaining amounts and VAT are reset to zero on every edit, as on
                    // insert.
                    _invoice.Currency_ID = _curId;
                    _invoice.Currency_Rate = rate1;
                    _invoice.Currency_Rate2 = rate2;
                    _invoice.Customer_Paid_Amount = 0;
                    _invoice.Customer_Remaining_Amount = 0;
                    _invoice.Date = dteDateInvoice.Value;
                    _invoice.Discount = CodeTecNumbers.GetDoubleNumber(txtDiscountPerc.Text, 3);
                    _invoice.Gross = CodeTecNumbers.GetDoubleNumber(txtGross.Text, 3);
                    _invoice.Notes = rtxNotes.Text;
                    _invoice.Others = CodeTecNumbers.GetDoubleNumber(txtOthers.Text, 3);
                    _invoice.Total = CodeTecNumbers.GetDoubleNumber(txtTotal.Text, 3);
                    _invoice.Transaction_Type = _tranxId;
                    _invoice.User = Tools.MyInformation.User.Username;
                    _invoice.Vat = 0;

                    for (var i = 0; i < dataGridView1.Rows.Count; i++)
                    {
                        var row = dataGridView1.Rows[i];
                        // Detail_ID is -100 for rows added since the invoice was loaded and the
                        // stored detail ID otherwise; it decides which branch below handles the
                        // row.
                        var detailId = CodeTecNumbers.GetIntegerNumber(row.Cells[colDetail_ID.Index].Value.ToString());
                        var itemId = CodeTecNumbers.GetIntegerNumber(row.Cells[colItem_ID.Index].Value.ToString());
                        var catId = CodeTecNumbers.GetIntegerNumber(row.Cells[colCat_ID.Index].Value.ToString());
                        var barcode = row.Cells[colBarcode.Index].Value.ToString();
                        var description = row.Cells[colDescription.Index].Value.ToString();
                        var qty = CodeTecNumbers.GetDoubleNumber(row.Cells[colQuantity.Index].EditedFormattedValue.ToString(), 3);
                        var cost = CodeTecNumbers.GetDoubleNumber(row.Cells[colLast_Cost.Index].EditedFormattedValue.ToString(), 3);
                        var costCur2 = CodeTecNumbers.GetDoubleNumber(row.Cells[colLastCostCur2.Index].EditedFormattedValue.ToString(), 3);
                        var price = CodeTecNumbers.GetDoubleNumber(row.Cells[colUnit_Price.Index].EditedFormattedValue.ToString(), 3);
                        var subtotal = CodeTecNumbers.GetDoubleNumber(row.Cells[colSubtotal.Index].EditedFormattedValue.ToString(), 3);
                        var portion = CodeTecNumbers.GetDoubleNumber(row.Cells[colPortion.Index].EditedFormattedValue.ToString(), 3);
                        var priceCur1 = CodeTecNumbers.GetDoubleNumber(row.Cells[colPriceCur1.Index].EditedFormattedValue.ToString(), 3);
                        var priceCur2 = CodeTecNumbers.GetDoubleNumber(row.Cells[colPriceCur2.Index].EditedFormattedValue.ToString(), 3);
                        var deleteFlag = CodeTecNumbers.GetIntegerNumber(row.Cells[colToDeletee.Index].Value.ToString());

                        // The cost fill-in, debit or credit side and extras Row_ID are worked out
                        // as in the insert branch, but only a row added during this edit uses
                        // them.
                        if (_tranxId == MyTransactions.Invoice.Purchase)
                        {
                            if (Math.Abs(cost) <= 0)
                                cost = price * rate1;
                            if (Math.Abs(costCur2) <= 0)
                                costCur2 = price * rate1 / rate2;
                        }

                        double db = 0;
                        double cr = 0;
                        if (_tranxId == MyTransactions.Invoice.Sales || _tranxId == MyTransactions.Invoice.ReturnPurchase || _tranxId == MyTransactions.Invoice.AdjustOut ||
                            _tranxId == MyTransactions.Invoice.Pos)
                            cr = qty;
                        else
                            db = qty;

                        var extras = 0;
                        if (catId == MyStaticRecords.Category.ExtrasCategoryId) extras = 1;

                        var rowId = -100;
                        if (extras == 1) rowId = row.Index - 1;

                        // A stored row flagged for deletion has its stock reversed by passing the
                        // negated stored quantity, not one edited in the grid. The deletion is then
                        // logged, and the row is removed from both the context and the grid. A row
                        // added and deleted during this edit has no stored detail, so it is only
                        // dropped from the grid.
                        if (deleteFlag == 1 && detailId == -100)
                        {
                            dataGridView1.Rows.Remove(row);
                            i--;
                        }
                        else
                        if (deleteFlag == 1)
                        {
                            var invoiceDetail = _ctx.invoice_details.First(s => s.ID == detailId);
                            // The stored quantity is read from whichever side is non-zero, as
                            // GetItems does.
                            qty = Math.Abs(invoiceDetail.CreditQty) > 0 ? invoiceDetail.CreditQty : invoiceDetail.DebitQty;
                            UpdateStock(itemId, -qty, _accountId, price, rate1, portion, rate2, priceCur1, priceCur2);
                            // This entry records the line's quantity going from its stored value
                            // to zero; its Item field is left empty.
                            var hs = new history
                            {
                                Date = _invoice.Date,
                                Edit_Date = DateTime.Now.Date,
                                From_Value = qty,
                                To_Value = 0,
                                Ref = _invoice.Ref + "",
                                Table_Number = 0,
                                Tranx_Type = Tools.MyClasses.ClsTransaction.GetName(_tranxId),
                                Type = MyTypes.History.DeleteInvoiceItem,
                                User = Tools.MyInformation.User.Username,
                                Item = ""
                            };
                            _ctx.histories.Add(hs);
                            _ctx.invoice_details.Remove(invoiceDetail);
                            dataGridView1.Rows.Remove(row);
                            i--;
                        }
                        else
                        if (detailId != -100)
                        {
                            // A kept stored line passes only its new quantity and rates;
                            // UpdateItem moves stock by the difference from the stored quantity
                            // and rewrites the detail's debit, credit and rates.
                            UpdateItem(itemId, detailId, qty, rate1, rate2);
                        }
                        else
                        {
                            // A line added during this edit becomes a new detail with the
                            // invoice's reference and changes stock by its full quantity, as in
                            // the insert branch.
                            var invoiceDetail = new invoice_details
                            {
                                Account_ID = _accountId,
                                Barcode = barcode,
                                Cost_Price_LC = cost,
                                Cost_Price_Cur_2 = costCur2,
                                User = Tools.MyInformation.User.Username,
                                CreditQty = cr,
                                Currency_ID = _curId,
                                Currency_Rate = rate1,
                                Currency_Rate2 = rate2,
                                Date = dteDateInvoice.Value,
                                Description = description,
                                DebitQty = db,
                                Discount_Perc = 0,
                                Item_ID = itemId,
                                Ref = _nextRef,
                                Sub_Total = subtotal,
                                Total = subtotal,
                                Transaction_Type = _tranxId,
                                Unit_Price = price,
                                Vat_Perc = 0,
                                Notes = "",
                                Row_ID = rowId,
                                Extras = extras
                            };

                            _invoice.invoice_details.Add(invoiceDetail);
                            UpdateStock(itemId, qty, _accountId, price, rate1, portion, rate2, priceCur1, priceCur2);
                        }
                    }
                }

                // Header, details, histories and stock changes all pending in the context are
                // written by this one SaveChanges call, which Entity Framework runs in a single
                // transaction.
                _ctx.SaveChanges();
                // The context is replaced so the reload below and any later edit start from
                // entities read fresh from the database rather than ones already tracked.
                _ctx.Dispose();
                _ctx = new Restaurant_POS_Entities();
                _changeOccur = false;

                Msg.ShowOkMessage();

                // After the first save the form switches to edit mode; the reference box gets the
                // auto number only if it was left empty.
                if (_state == MyTypes.State.Insert)
                {
                    _state = MyTypes.State.Update;
                    if (string.IsNullOrEmpty(txtRef.Text.Trim()))
                        txtRef.Text = _nextRef + "";
                    // The reload below finds the invoice by the ID the database gave it.
                    _invoiceId = _invoice.ID;
                }

                // The invoice and its details are reloaded through the new context, so the next
                // save's UpdateItem changes entities that context tracks; GetItems rebuilds the
                // grid with real Detail_IDs.
                _invoice = _ctx.invoices.Where(i => i.ID == _invoiceId).First();
                _invoiceDetails = _ctx.invoice_details.Where(i => i.Invoice_ID == _invoiceId).ToList();
                if (_invoiceDetails != null)
                    GetItems();

                GetOverallBalance();
            }
            catch (Exception ex)
            {
                // A failed add must not leave its invoice, details and stock changes pending in
                // the context, or the next save would add them again.
                if (_state == MyTypes.State.Insert)
                {
                    _ctx.Dispose();
                    _ctx = new Restaurant_POS_Entities();
                    _invoice = new invoice { Shift_ID = 0 };
                }
                Msg.ShowErrorMessageWithLog(ex);
            }
        }

        private void BtnUtilities_Click(object sender, EventArgs e)
        {
            // The import menu opens at the pointer, 20 pixels above it.
            contextMenuStrip1.Show(Cursor.Position.X, Cursor.Position.Y - 20);
        }

        /// <summary>
        /// Sets labels, column headers and visibility for the transaction type; the lists and
        /// invoice data are filled later, in Shown.
        /// </summary>
        private void FrmManageInvoice_Load(object sender, EventArgs e)
        {
            try
            {
                colEquation.HeaderText = "";
                colEquation.Visible = Properties.Settings.Default.ShowWeightInItem;
                CodeTecFunctions.SetCustomDateFormat(dteDateInvoice);
                // The logo is stored as bytes in the settings and replaces the designer's default
                // image when present.
                if (MyInformation.Settings.Logo != null)
                {
                    MemoryStream ms = new MemoryStream(MyInformation.Settings.Logo);
                    pbxLogo.Image = new Bitmap(ms);
                }

                // First throws when the account does not exist, and the catch then leaves the rest
                // of this setup undone.
                _account = _ctx.accounts.First(a => a.ID == _accountId);
                lblAccount.Text = _account.Name;
                lblType.Text = ClsTransaction.GetName(_tranxId);
                // The first two entries of MyInformation.Currencies name the cost and price
                // columns and the second rate, so at least two currencies must be loaded.
                var first = MyInformation.Currencies[0].Name;
                var second = MyInformation.Currencies[1].Name;
                colLast_Cost.HeaderText = Resources.msg_Cost + " " + first;
                colLastCostCur2.HeaderText = Resources.msg_Cost + " " + second;
                colPriceCur1.HeaderText = Resources.msg_Price + " " + first;
                colPriceCur2.HeaderText = Resources.msg_Price + " " + second;
                lblRate2.Text = "Rate " + second;
                txtRate2.Text = MyInformation.Currencies[1].Rate + "";

                // The per-currency sale price columns show only on purchases with the
                // AllowEditSalesPriceInPurchase setting, the same setting UpdateStock checks
                // before copying them to stock.
                colPriceCur1.Visible = Properties.Settings.Default.AllowEditSalesPriceInPurchase && _tranxId == MyTransactions.Invoice.Purchase;
                colPriceCur2.Visible = Properties.Settings.Default.AllowEditSalesPriceInPurchase && _tranxId == MyTransactions.Invoice.Purchase;
                // Adjustments and opening stock hide reference, discount, gross, others and
                // subtotal, and are marked closed with the box hidden; the check happens before
                // _formShown is set, so it is not an unsaved change.
                if (_tranxId == MyTransactions.Invoice.AdjustIn || _tranxId == MyTransactions.Invoice.AdjustOut || _tranxId == MyTransactions.Invoice.OpeningStock)
                {
                    txtRef.Hide();
                    lblRef.Hide();
                    txtDiscountPerc.Hide();
                    lblDiscountPerc.Hide();
                    txtGross.Hide();
                    lblGross.Hide();
                    txtOthers.Hide();
                    lblOthers.Hide();
                    dataGridView1.Columns[colSubtotal.Index].Visible = false;
                    lblClosed.Hide();
                    chkClosed.Checked = true;
                    chkClosed.Hide();
                }
                else
                {
                    // The account balance is shown only for the other transaction types.
                    GetOverallBalance();
                }

                // Payment is offered only for sales and purchases.
                if (_tranxId != MyTransactions.Invoice.Sales && _tranxId != MyTransactions.Invoice.Purchase)
                {
                    btnPay.Hide();
                }
            }
            catch (Exception ex) { Msg.ShowErrorMessageWithLog(ex); }
        }

        /// <summary>
        /// Binds the lists and fills the form for a new or stored invoice after Load; the order of
        /// steps matters because a change of the currency selection runs ChangeRate through
        /// cbxCurrency_SelectedIndexChanged.
        /// </summary>
        private void FrmManageInvoice_Shown(object sender, EventArgs e)
        {
            try
            {
                cbxCurrency.DataSource = _ctx.currencies.ToList();
                cbxCurrency.DisplayMember = "Name";
                cbxCurrency.ValueMember = "ID";

                cbxPriceType.DataSource = _ctx.price_type.ToList();
                cbxPriceType.DisplayMember = ClsPriceType.Get_Name();
                cbxPriceType.ValueMember = "ID";

                // Sales, sales returns and POS price new lines at sale price, other types at cost;
                // the index is the price type ID minus one, the same mapping AddRecord checks.
                if (_tranxId == MyTransactions.Invoice.Sales || _tranxId == MyTransactions.Invoice.ReturnSales || _tranxId == MyTransactions.Invoice.Pos)
                    cbxPriceType.SelectedIndex = MyStaticRecords.PriceType.SalePriceId - 1;
                else
                    cbxPriceType.SelectedIndex = MyStaticRecords.PriceType.CostPriceId - 1;

                if (_state == MyTypes.State.Insert) // Add
                {
                    txtRate2.Text = MyInformation.Currencies[1].Rate + "";
                    // A new invoice takes the next auto number of the invoices table as its
                    // reference; the entity joins the context only when saved.
                    _nextRef = MyConnection.GetNextAutoNb("invoices");
                    _invoice = new invoice { Shift_ID = 0 };
                    _invoiceDetails = new List<invoice_details>();
                }
                else if (_state == MyTypes.State.Update) // Edit
                {
                    _invoice = _ctx.invoices.Where(i => i.ID == this._invoiceId).First();
                    // A linked table order, when one exists, supplies the table number shown
                    // read-only.
                    var table = _ctx.table_orders.Where(i => i.Invoice_ID == _invoice.ID).FirstOrDefault();
                    txtTableNumber.Clear();
                    if (table != null)
                    {
                        var tableId = table.Table_ID;
                        var tbl = _ctx.tables.Where(i => i.ID == tableId).First();
                        if (tbl != null)
                            txtTableNumber.Text = tbl.Table_Number + "";
                    }
                    txtRef.Text = _invoice.Ref + "";
                    _nextRef = _invoice.Ref;
                    dteDateInvoice.Value = _invoice.Date;
                    rtxNotes.Text = _invoice.Notes;
                    // When this changes the selection, ChangeRate puts that currency's current
                    // rate in txtRate1; the stored rates are written after it so they win. The
                    // grid is still empty, so no prices are converted.
                    cbxCurrency.SelectedValue = _invoice.Currency_ID;
                    // txtRate2 is set after txtRate1 because a change to txtRate1 copies it into
                    // txtRate2 while the second currency is selected.
                    txtRate1.Text = _invoice.Currency_Rate + "";
                    txtRate2.Text = _invoice.Currency_Rate2 + "";
                    txtGross.Text = _invoice.Gross + "";
                    txtDiscountPerc.Text = _invoice.Discount + "";
                    txtOthers.Text = _invoice.Others + "";
                    txtTotal.Text = _invoice.Total + "";

                    // Any CheckedChanged raised here finds _formShown still false, so no unsaved
                    // change is recorded.
                    if (_invoice.Closed == 1)
                    {
                        chkClosed.Text = Resources.msg_Yes;
                        chkClosed.Checked = true;
                    }
                    else
                    {
                        chkClosed.Text = Resources.msg_No;
                        chkClosed.Checked = false;
                    }

                    // Details are read from the same context as _invoice, which UpdateItem relies
                    // on.
                    _invoiceDetails = _ctx.invoice_details.Where(i => i.Invoice_ID == _invoiceId).ToList();
                    if (_invoiceDetails != null)
                        GetItems();
                    else
                        _invoiceDetails = new List<invoice_details>();
                }

                // Totals are recomputed from the grid, so the gross and total boxes end up showing
                // the grid's sums rather than the stored header values read above.
                CountRows();
                CalculateAllRowTotals();
                _formShown = true;
                // Runs after _formShown is set; ChangeRate(false) only records the selected
                // currency's ID in _curId and labels its rate, leaving txtRate1 and the loaded
                // prices as they are.
                ChangeRate(false);
            }
            catch (Exception ex) { Msg.ShowErrorMessageWithLog(ex); }
        }

        private void dataGridView1_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Totals are refreshed on every cell exit, when the grid loses focus and when the
            // gross or total box is entered, so no explicit refresh is needed elsewhere.
            CalculateAllRowTotals();
        }

        private void dataGridView1_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The grid reuses its editing control between cells, so the digit filter is detached
            // first and attached only for quantity and unit price; without the removal, handlers
            // would pile up and also filter other columns.
            e.Control.KeyPress -= OnlyDigits_KeyPress;
            if (dataGridView1.CurrentCell.ColumnIndex == colQuantity.Index ||
                dataGridView1.CurrentCell.ColumnIndex == colUnit_Price.Index)
            {
                if (e.Control is TextBox tb) tb.KeyPress += OnlyDigits_KeyPress;
            }
        }

        private void dataGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            // Return in the grid opens the item picker, as a double-click does.
            if (e.KeyCode == Keys.Return)
            {
                ChooseFromStock();
                CountRows();
            }
        }

        private void dataGridView1_Leave(object sender, EventArgs e)
        {
            CalculateAllRowTotals();
        }

        private void dataGridView1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            ChooseFromStock();
            CountRows();
        }

        private void dataGridView1_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // Runs for each added row, those from AddRecord and GetItems included, before their
            // values are written. Blank cells keep later Value.ToString calls from meeting null;
            // Detail_ID -100 marks the row as not stored; quantity 1 is the default for picked
            // items; flag -1 means live, since only 1 marks deletion.
            foreach (DataGridViewColumn col in dataGridView1.Columns) // make empty cells
                dataGridView1.Rows[e.RowIndex].Cells[col.Index].Value = "";
            dataGridView1.Rows[e.RowIndex].Cells[colDetail_ID.Index].Value = -100;
            dataGridView1.Rows[e.RowIndex].Cells[colQuantity.Index].Value = 1;
            dataGridView1.Rows[e.RowIndex].Cells[colToDeletee.Index].Value = -1;
        }

        private void cbxCurrency_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A currency change converts all row prices to the new rate and then recomputes the
            // totals.
            ChangeRate();
            CalculateAllRowTotals();
        }

        /// <summary>
        /// Switches the invoice to the currency selected in the combo, taking its rate from
        /// MyInformation.Currencies rather than from the bound entity.
        /// </summary>
        private void ChangeRate(bool withDetails = true)
        {
            try
            {
                // The selected item is the bound currency entity; First throws if its ID is
                // missing from MyInformation.Currencies, and the catch then leaves _curId
                // unchanged.
                var cur = MyInformation.Currencies.First(s => s.ID == ((currency)cbxCurrency.SelectedItem).ID);
                _curId = cur.ID;
                lblRate1.Text = "Rate " + cur.Name;
                if (withDetails)
                {
                    // Writing the rate box also runs TxtRate1_TextChanged.
                    txtRate1.Text = cur.Rate + "";
                    for (var i = 0; i < dataGridView1.Rows.Count; i++)
                    {
                        var row = dataGridView1.Rows[i];
                        var unitPrice = System.Convert.ToDouble(row.Cells[colUnit_Price.Index].Value.ToString());
                        var currRate = System.Convert.ToDouble(row.Cells[colCurrRate.Index].Value.ToString());
                        // Each price is moved through the rate it was entered at: 10 at rate 1500
                        // becomes 15000 at rate 1. The row's rate is then updated so a later
                        // switch starts from the new one.
                        var newUnitPrice = unitPrice * currRate / cur.Rate;
                        row.Cells[colUnit_Price.Index].Value = Math.Round(newUnitPrice, 4);
                        row.Cells[colCurrRate.Index].Value = cur.Rate;
                    }
                }
            }
            catch (Exception ex) { Msg.ShowErrorMessageWithLog(ex); }
        }

        private void chkClosed_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps the box's text at the yes or no resource, and flags an unsaved change only
            // once the form has been shown.
            if (chkClosed.Checked)
                chkClosed.Text = Resources.msg_Yes;
            else
                chkClosed.Text = Resources.msg_No;

            if (_formShown)
                _changeOccur = true;
        }

        #region Event Methods

        private void FChooseStock(object sender, MyEvents.ChooseItemEventArgs e)
        {
            // Receives each item picked in FrmChooseItem; an unsuccessful or empty pick is
            // ignored, and totals are recomputed even when AddRecord fails.
            if (!e.Success || e.ItemChosen == null) return;
            try
            {
                AddRecord(e.ItemChosen);
            }
            catch (Exception ex) { Msg.ShowErrorMessageWithLog(ex); }

            CalculateAllRowTotals();
        }

        #endregion Event Methods

        #region Methods

        /// <summary>
        /// Rebuilds the grid from _invoiceDetails, taking category, on hand, portion and type from
        /// the item's current stock record and the rest from the stored detail.
        /// </summary>
        private void GetItems()
        {
            try
            {
                dataGridView1.Rows.Clear();
                foreach (var detail in _invoiceDetails)
                {
                    dataGridView1.Rows.Add();
                    // First throws if an item's stock record is gone; the catch logs it and the
                    // grid keeps only the rows built so far.
                    var stock = _ctx.stocks.First(s => s.Item_ID == detail.Item_ID);
                    var row = dataGridView1.Rows[dataGridView1.Rows.Count - 1];
                    row.Cells[colDetail_ID.Index].Value = detail.ID;
                    row.Cells[colItem_ID.Index].Value = detail.Item_ID;
                    row.Cells[colCat_ID.Index].Value = stock.Category_ID;
                    row.Cells[colBarcode.Index].Value = detail.Barcode;
                    row.Cells[colDescription.Index].Value = detail.Description;
                    // The quantity is whichever of credit or debit is non-zero, matching the side
                    // btnSave_Click chose for the transaction type.
                    row.Cells[colQuantity.Index].Value = (Math.Abs(detail.CreditQty) > 0) ? detail.CreditQty : detail.DebitQty;
                    row.Cells[colLast_Cost.Index].Value = detail.Cost_Price_LC;
                    row.Cells[colLastCostCur2.Index].Value = detail.Cost_Price_Cur_2;
                    row.Cells[colCurrRate.Index].Value = detail.Currency_Rate;
                    row.Cells[colUnit_Price.Index].Value = detail.Unit_Price;
                    row.Cells[colSubtotal.Index].Value = detail.Sub_Total;
                    row.Cells[colOnHand.Index].Value = stock.Quantity;
                    row.Cells[colPortion.Index].Value = stock.Pack;
                    row.Cells[colType.Index].Value = stock.Type;
                    // IsNew 0 and the real Detail_ID make btnSave_Click treat the row as stored,
                    // editing or deleting its detail.
                    row.Cells[colIsNew.Index].Value = 0;
                    row.Cells[colRowIndex.Index].Value = detail.Row_ID;

                    if (stock.Type == MyTypes.ItemType.ByWeight)
                        row.Cells[colEquation.Index].Value = stock.Weight + " " + stock.Unit + " = " + stock.Pack + " pcs.";
                }
            }
            catch (Exception ex)
            { Msg.ShowErrorMessageWithLog(ex); }
        }

        private void GetOverallBalance()
        {
            // The balance comes from MyAccountsManager for the account loaded in Load.
            var balance = MyAccountsManager.GetAccountBalance(_account.ID);
            lblBalance.Text = CodeTecNumbers.SetCommas(balance);
        }

        /// <summary>
        /// Adds one line per stock item with a negative quantity, each for the size of the
        /// shortfall; rows already in the grid are not checked, so running it twice adds the items
        /// twice.
        /// </summary>
        private void MnuImportNegativeQty_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult dr = Msg.ShowQuestionMessage("Import all negative qty?");
                if (dr != DialogResult.Yes) return;
                var stocks = _ctx.stocks.Where(s => s.Quantity < 0).ToList();
                if (stocks.Count == 0) { Msg.ShowInfoMessage("No negative qty"); return; }
                foreach (var item in stocks)
                {
                    AddRecord(item, true, false);
                }
                CalculateAllRowTotals();
            }
            catch (Exception ex)
            { Msg.ShowErrorMessageWithLog(ex); }
        }

        /// <summary>
        /// Adds one line per stock item with a positive quantity, each for the whole on-hand
        /// amount, so 7 on hand gives a line of 7.
        /// </summary>
        private void MnuImportPositiveQty_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult dr = Msg.ShowQuestionMessage("Import all positive qty?");
                if (dr != DialogResult.Yes) return;
                var stocks = _ctx.stocks.Where(s => s.Quantity > 0).ToList();
                if (stocks.Count == 0) { Msg.ShowInfoMessage("No positive qty"); return; }
                foreach (var item in stocks)
                {
                    AddRecord(item, false, true);
                }
                CalculateAllRowTotals();
            }
            catch (Exception ex)
            { Msg.ShowErrorMessageWithLog(ex); }
        }

        /// <summary>
        /// Shared key filter for the discount and others boxes and the quantity and unit price
        /// editors, handed to CodeTecNumbers.SetOnlyDigitWithDot.
        /// </summary>
        private void OnlyDigits_KeyPress(object sender, KeyPressEventArgs e)
        {
            CodeTecNumbers.SetOnlyDigitWithDot(sender, e);
        }

        private void txtOthers_Leave(object sender, EventArgs e)
        {
            CalculateAllRowTotals();
        }

        /// <summary>
        /// The reference box uses the digit filter without the dot.
        /// </summary>
        private void txtRef_KeyPress(object sender, KeyPressEventArgs e)
        {
            CodeTecNumbers.SetOnlyDigit(sender, e);
        }

        /// <summary>
        /// The gross and total boxes are read-only; entering one just refreshes the sums.
        /// </summary>
        private void txtGross_Enter(object sender, EventArgs e)
        {
            CalculateAllRowTotals();
        }

        private void txtTotal_Enter(object sender, EventArgs e)
        {
            CalculateAllRowTotals();
        }

        /// <summary>
        /// Reconciles a stored line whose quantity may have changed: logs the change, moves stock
        /// by the difference and rewrites the detail's debit, credit and rates; unit price and
        /// subtotal are not touched here.
        /// </summary>
        private void UpdateItem(int itemId, int detailId, double newQty, double rate1, double rate2)
        {
            try
            {
                var item = _ctx.stocks.First(s => s.Item_ID == itemId);
                // The detail comes from _invoiceDetails, loaded from the current context, so
                // SaveChanges stores its changes without it being added again.
                var detail = _invoiceDetails.First(s => s.ID == detailId);
                var oldQty = Math.Abs(detail.CreditQty) > 0 ? detail.CreditQty : detail.DebitQty;
                var pack = CodeTecNumbers.GetDoubleNumber(item.Pack, 3);

                // A history entry is written only when the quantity actually changed.
                if (Math.Abs(oldQty - newQty) > 0)
                {
                    var his = new history
                    {
                        Date = _invoice.Date,
                        Edit_Date = DateTime.Now.Date,
                        From_Value = oldQty,
                        To_Value = newQty,
                        Ref = _invoice.Ref + "",
                        Table_Number = 0,
                        Tranx_Type = Tools.MyClasses.ClsTransaction.GetName(_tranxId),
                        Type = MyTypes.History.EditInvoiceItem,
                        User = Tools.MyInformation.User.Username,
                        Item = item.Description
                    };
                    _ctx.histories.Add(his);
                }

                // oldQty now holds old minus new, and stock moves against the line's direction by
                // that amount: a purchase edited from 5 to 8 with a pack of 12 gives -3, so stock
                // rises by 36; a POS line edited from 5 to 3 gives 2, so stock rises by 2.
                oldQty -= newQty;
                // POS, adjustments and opening stock move stock by the bare quantity; purchases,
                // sales returns and all other types scale by the pack, as UpdateStock does with
                // the portion.
                if (_tranxId == MyTransactions.Invoice.Pos || _tranxId == MyTransactions.Invoice.AdjustOut)
                    item.Quantity += oldQty;
                else
                if (_tranxId == MyTransactions.Invoice.OpeningStock || _tranxId == MyTransactions.Invoice.AdjustIn)
                    item.Quantity -= oldQty;
                else
                if (_tranxId == MyTransactions.Invoice.Purchase || _tranxId == MyTransactions.Invoice.ReturnSales)
                    item.Quantity -= oldQty * pack;
                else
                    item.Quantity += oldQty * pack;

                double db = 0, cr = 0;
                if (_tranxId == MyTransactions.Invoice.Sales || _tranxId == MyTransactions.Invoice.ReturnPurchase || _tranxId == MyTransactions.Invoice.AdjustOut ||
                    _tranxId == MyTransactions.Invoice.Pos)
                    cr = newQty;
                else
                    db = newQty;

                // The new quantity goes to the same debit or credit side btnSave_Click uses for
                // new lines.
                detail.DebitQty = db;
                detail.CreditQty = cr;
                detail.Currency_Rate = rate1;
                detail.Currency_Rate2 = rate2;
            }
            catch (Exception ex)
            { Msg.ShowErrorMessageWithLog(ex); }
        }

        /// <summary>
        /// Applies one line's quantity to the item's stock record in the direction set by the
        /// transaction type; a negative quantity reverses a line, as btnSave_Click does for deleted
        /// stored lines.
        /// </summary>
        private void UpdateStock(int itemId, double qty, int supplierId, double unitPrice, double rate1, double portion, double rate2, double priceCur1, double priceCur2)
        {
            try
            {
                var item = _ctx.stocks.First(s => s.Item_ID == itemId);
                // POS, adjust-out and adjust-in move stock by the bare quantity; purchases, sales
                // and their returns multiply by the portion, so a sale of 2 with a portion of 6
                // takes 12 off.
                if (_tranxId == MyTransactions.Invoice.Pos || _tranxId == MyTransactions.Invoice.AdjustOut)
                {
                    item.Quantity -= qty;
                }
                else
                if (_tranxId == MyTransactions.Invoice.AdjustIn)
                {
                    item.Quantity += qty;
                }
                else
                if (_tranxId == MyTransactions.Invoice.OpeningStock)
                {
                    item.Quantity += qty;
                    // Opening stock also resets the item's cost from the unit price through rate1,
                    // and its second-currency cost through rate2.
                    item.Cost_Price = unitPrice * rate1;
                    item.CostCur2 = unitPrice * rate1 / rate2;
                }
                else
                if (_tranxId == MyTransactions.Invoice.Purchase)
                {
                    item.Quantity += qty * portion;
                    // A purchase records its account as the item's supplier; cost follows the
                    // purchase only with the ChangeCostFromPurcahse setting, and sale prices only
                    // with AllowEditSalesPriceInPurchase and a positive entered price.
                    item.Supplier_ID = supplierId;

                    if (Properties.Settings.Default.ChangeCostFromPurcahse)
                    {
                        item.Cost_Price = unitPrice * rate1;
                        item.CostCur2 = unitPrice * rate1 / rate2;
                    }

                    if (Properties.Settings.Default.AllowEditSalesPriceInPurchase)
                    {
                        if (priceCur1 > 0)
                            item.Sale_Price = priceCur1;
                        if (priceCur2 > 0)
                            item.PriceCur2 = priceCur2;
                    }
                }
                else
                if (_tranxId == MyTransactions.Invoice.ReturnSales)
                {
                    item.Quantity += qty * portion;
                }
                else
                if (_tranxId == MyTransactions.Invoice.ReturnPurchase || _tranxId == MyTransactions.Invoice.Sales)
                {
                    item.Quantity -= qty * portion;
                }
                // The stock entity is marked modified for every type, even one that no branch
                // above matched.
                _ctx.Entry(item).State = EntityState.Modified;
            }
            catch (Exception ex)
            { Msg.ShowErrorMessageWithLog(ex); }
        }

        #endregion Methods

        private void TxtRate1_TextChanged(object sender, EventArgs e)
        {
            // While the second entry of the currency list is selected, the second rate follows the
            // first.
            if (cbxCurrency.SelectedIndex == 1)
                txtRate2.Text = txtRate1.Text;
        }
    }
}
