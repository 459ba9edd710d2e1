/*
 * Lets a user change one price or cost field across a list of stock items, preview the result in a
 * grid, then write it to the database. Load binds the caller's list, sets currency-specific column
 * headers and adds the fourth, rate-based operator. View reads the field index from cbxType and
 * the mode from cbxOperator, computes a rounded value for each item, stores it in the item and
 * rebinds the grid. Save finds each item's stock row by Item_ID through the shared context, copies
 * the chosen field, saves once and closes the form. To store new values, View must run before Save
 * with the same field selected.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ElveVoLib;
using RestaurantHome.Data;
using RestaurantHome.Properties;
using RestaurantHome.Tools;

namespace RestaurantHome.Others
{
    /// <summary>
    /// Bulk price editor for the stock items passed in. View computes new values into the list for
    /// preview, and Save writes the selected field to the database.
    /// </summary>
    public class FrmUpdatePrice : Form
    {
        /// <summary>
        /// The same list is the grid's data source and the input of both buttons: View overwrites
        /// one field on each item, and Save reads that field back from each item.
        /// </summary>
        private readonly List<view_stock> _viewStocks;
private TableLayoutPanel tblTop;
/// <summary>
/// Its item order is the field index used by both View and Save: 0 Sale_Price, 1 Sale_Price2, 2
/// Sale_Price3, 3 Cost_Price. Reordering the items changes which field gets written.
/// </summary>
private ComboBox cbxType;
/// <summary>
/// Index 0 "=" gives every item the same rounded value, 1 "%" works from the selected field itself,
/// 2 "% over cost" works from Cost_Price, and 3 is the rate entry added in Load.
/// </summary>
private ComboBox cbxOperator;
/// <summary>
/// Holds the rounding step as text; View parses the selected entry and passes it to RoundNumber
/// with every computed value.
/// </summary>
private ComboBox cbxRound;
private Button btnView;
private Button btnClose;
private Label lblType;
private Label lblOperator;
private Label lblNewValue;
private Label lblRound;
private Button btnSave;
private TextBox txtNewValue;
private DataGridView dataGridView1;
private BindingSource BdgViewStock;
private DataGridViewTextBoxColumn barcodeDataGridViewTextBoxColumn;
private DataGridViewTextBoxColumn descriptionDataGridViewTextBoxColumn;
private DataGridViewTextBoxColumn quantityDataGridViewTextBoxColumn;
/// <summary>
/// These four price and cost columns get currency-specific headers in Load. colCostCur2 and
/// colPriceCur2 are read-only in the grid, and their values feed the rate mode.
/// </summary>
private DataGridViewTextBoxColumn colCostCur1;
private DataGridViewTextBoxColumn colPrice1;
private DataGridViewTextBoxColumn colPrice2;
private DataGridViewTextBoxColumn colPrice3;
private DataGridViewTextBoxColumn colCostCur2;
private DataGridViewTextBoxColumn colPriceCur2;
        /// <summary>
        /// One context serves the whole form. Save loads and tracks the stock rows through it.
        /// </summary>
        private readonly Restaurant_POS_Entities _ctx =
            new Restaurant_POS_Entities();
        /// <summary>
        /// Owns BdgViewStock, so Dispose releases the binding source with it.
        /// </summary>
        private IContainer components = null;

        public FrmUpdatePrice(List<view_stock> list)
        {
            // The caller's list is kept by reference, so View edits the caller's items directly.
            _viewStocks = list;
            // InitializeComponent must run first, because the style calls below take
            // dataGridView1, which is null until it is created there.
            InitializeComponent();
            MyStyles.FormStyle(this, true, false);
            MyStyles.DataGridViewStyle(dataGridView1, true);
        }

        private void FrmUpdatePrice_Load(object sender, EventArgs e)
        {
            // Replaces the designer's typeof(view_stock) source, which supplies only the column
            // schema, with the real items.
            BdgViewStock.DataSource = _viewStocks;
            // Selecting the first step keeps cbxRound.Text non-empty when View parses it.
            cbxRound.SelectedIndex = 0;
            // Both currency entries must exist. Index 1 names the second currency used by the rate
            // mode and the last two columns.
            string cur1Name = MyInformation.Currencies[0].Name;
            string cur2Name = MyInformation.Currencies[1].Name;
            // Adds the fourth operator (index 3) at run time. The designer lists only three, so
            // the rate branches in BtnView_Click are reachable only after this line.
            cbxOperator.Items.Add(Resources.msg_Price + @" " + cur2Name);
            colCostCur1.HeaderText = Resources.msg_Cost + @" " + cur1Name;
            colCostCur2.HeaderText = Resources.msg_Cost + @" " + cur2Name;
            colPrice1.HeaderText = Resources.msg_Price + @" 1 " + cur1Name;
            colPrice2.HeaderText = Resources.msg_Price + @" 2 " + cur1Name;
            colPrice3.HeaderText = Resources.msg_Price + @" 3 " + cur1Name;
            colPriceCur2.HeaderText = Resources.msg_Price + @" " + cur2Name;
        }

        private void BtnView_Click(object sender, EventArgs e)
        {
            // Both selections are required. Without them the click does nothing and shows no
            // message.
            if (cbxType.SelectedIndex == -1 || cbxOperator.SelectedIndex == -1) return;
            ElveVoProgress p = new ElveVoProgress();
            try
            {
                p.StartProgress();
                // Both inputs are parsed once before the loop, so every item uses the same value
                // and the same step.
                double newValue = ElveVoNumbers.GetDoubleNumber(txtNewValue.Text, 3, false);
                double round = ElveVoNumbers.GetDoubleNumber(cbxRound.Text, 3, false);
                // Values are changed in place on the shared list, so each View starts from the
                // previous result. Pressing View twice with a percentage applies it twice.
                foreach (view_stock viewStock in _viewStocks)
                {
                    switch (cbxType.SelectedIndex)
                    {
                        case 0:
                            // Each of the four operator indexes assigns this, so the starting 0 is
                            // never stored.
                            double newPrice1 = 0;
                            switch (cbxOperator.SelectedIndex)
                            {
                                case 0:
                                    newPrice1 = ElveVoFunctions.RoundNumber(newValue, round, '.');
                                    break;
                                case 1:
                                    // "%" passes the field's own current value to SetVat, while
                                    // case 2 passes Cost_Price instead, so "% over cost" ignores
                                    // the current sale price.
                                    newPrice1 = ElveVoFunctions.RoundNumber(ElveVoNumbers.SetVat(viewStock.Sale_Price,
                                                                              newValue, 3),
                                                                      round, '.');
                                    break;
                                case 2:
                                    newPrice1 = ElveVoFunctions.RoundNumber(ElveVoNumbers.SetVat(viewStock.Cost_Price,
                                                                              newValue, 3),
                                                                      round, '.');
                                    break;
                                // Rate mode: the new price is PriceCur2 times the entered rate,
                                // then rounded. For example, PriceCur2 2.5 and rate 1500 give
                                // 3750. An item whose PriceCur2 is 0 keeps its current price.
                                case 3:
                                    double priceCur2 = viewStock.PriceCur2;
                                    newPrice1 = priceCur2 == 0 ? viewStock.Sale_Price : ElveVoFunctions.RoundNumber(priceCur2 * newValue, round, '.');
                                    break;

                            }
                            viewStock.Sale_Price = newPrice1;
                            break;
                        // Uses the same four operators as Sale_Price, but "%" and the rate mode's
                        // zero fallback use Sale_Price2. "% over cost" still reads Cost_Price.
                        case 1:
                            double newPrice2 = 0;
                            switch (cbxOperator.SelectedIndex)
                            {
                                case 0:
                                    newPrice2 = ElveVoFunctions.RoundNumber(newValue, round, '.');
                                    break;
                                case 1:
                                    newPrice2 = ElveVoFunctions.RoundNumber(ElveVoNumbers.SetVat(viewStock.Sale_Price2, newValue, 3), round, '.');
                                    break;
                                case 2:
                                    newPrice2 = ElveVoFunctions.RoundNumber(ElveVoNumbers.SetVat(viewStock.Cost_Price, newValue, 3), round, '.');
                                    break;
                                case 3:
                                    double priceCur2 = viewStock.PriceCur2;
                                    newPrice2 = priceCur2 == 0 ? viewStock.Sale_Price2 : ElveVoFunctions.RoundNumber(priceCur2 * newValue, round, '.');
                                    break;

                            }
                            viewStock.Sale_Price2 = newPrice2;
                            break;
                        // Mirrors the Sale_Price2 case for Sale_Price3.
                        case 2:
                            double newPrice3 = 0;
                            switch (cbxOperator.SelectedIndex)
                            {
                                case 0:
                                    newPrice3 = ElveVoFunctions.RoundNumber(newValue, round, '.');
                                    break;
                                case 1:
                                    newPrice3 = ElveVoFunctions.RoundNumber(ElveVoNumbers.SetVat(viewStock.Sale_Price3, newValue, 3), round, '.');
                                    break;
                                case 2:
                                    newPrice3 = ElveVoFunctions.RoundNumber(ElveVoNumbers.SetVat(viewStock.Cost_Price, newValue, 3), round, '.');
                                    break;
                                case 3:
                                    double priceCur2 = viewStock.PriceCur2;
                                    newPrice3 = priceCur2 == 0 ? viewStock.Sale_Price3 : ElveVoFunctions.RoundNumber(priceCur2 * newValue, round, '.');
                                    break;
                            }
                            viewStock.Sale_Price3 = newPrice3;
                            break;
                        case 3:
                            // For cost, "%" and "% over cost" apply SetVat to the current cost. The
                            // rate entry converts CostCur2 as the prices convert PriceCur2.
                            viewStock.Cost_Price = cbxOperator.SelectedIndex == 0
                                                       ? ElveVoFunctions.RoundNumber(newValue, round, '.')
                                                       : cbxOperator.SelectedIndex == 3
                                                       ? (viewStock.CostCur2 == 0 ? viewStock.Cost_Price : ElveVoFunctions.RoundNumber(viewStock.CostCur2 * newValue, round, '.'))
                                                       : ElveVoFunctions.RoundNumber(
                                                           ElveVoNumbers.SetVat(viewStock.Cost_Price, newValue, 3),
                                                           round, '.');
                            break;
                    }
                }
                // The list instance is unchanged, so the source is cleared and reassigned to make
                // the grid re-read every row.
                BdgViewStock.DataSource = null;
                BdgViewStock.DataSource = _viewStocks;
                // False tells the binding that the property schema is unchanged, so only the row
                // values are read again.
                BdgViewStock.ResetBindings(false);
                // The confirmation reports only the preview; nothing reaches the database until
                // Save.
                MyInformation.Msg.ShowOkMessage();
            }
            catch (Exception ex)
            {
                // Items handled before the failure keep their new values, because they were
                // changed in place. The rebinding above is skipped, so the grid may show stale
                // numbers.
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }
            finally
            {
                // Runs on success and on error alike, so the indicator is always stopped.
                p.StopProgress();
            }
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            // The operator is not used below but is still required, matching View's guard. The
            // early return shows no message.
            if (cbxType.SelectedIndex == -1 || cbxOperator.SelectedIndex == -1) return;
            ElveVoProgress p = new ElveVoProgress();
            try
            {
                p.StartProgress();
                // Only the field selected in cbxType at save time is copied, so previewed changes
                // to other fields are not written. Values are copied as shown, not recomputed;
                // Save without View writes the loaded values back.
                _viewStocks.ForEach(s =>
                {
                    // First throws when an item has no matching stock row. The catch then reports
                    // it and SaveChanges is never reached.
                    stock stock = _ctx.stocks.First(i => i.Item_ID == s.Item_ID);
                    // Uses the same index-to-field mapping as View.
                    switch (cbxType.SelectedIndex)
                    {
                        case 0:
                            stock.Sale_Price = s.Sale_Price;
                            break;
                        case 1:
                            stock.Sale_Price2 = s.Sale_Price2;
                            break;
                        case 2:
                            stock.Sale_Price3 = s.Sale_Price3;
                            break;
                        case 3:
                            stock.Cost_Price = s.Cost_Price;
                            break;
                    }
                });
                // A single call after the loop writes every change, so a failed lookup part way
                // through reaches the catch before this line and nothing from this click is saved.
                _ctx.SaveChanges();
                MyInformation.Msg.ShowOkMessage();
                // The form closes only after a successful save.
                this.Close();
            }
            catch (Exception ex)
            {
                // On failure the form stays open with the previewed values still in the list.
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }
            finally
            {
                p.StopProgress();
            }
        }

        private void CbxOperator_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 3 is the rate mode, so the input is relabelled as the rate for the second
            // currency.
            lblNewValue.Text = cbxOperator.SelectedIndex == 3
                                   ? @"Rate " + MyInformation.Currencies[1].Name
                                   : @"New Value";
        }

        /// <summary>
        /// Its caller shows the form as a dialog and never disposes it, so the context is released
        /// when the form closes.
        /// </summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            _ctx.Dispose();
            base.OnFormClosed(e);
        }

        /// <summary>
        /// Releases only the designer components; the data context is disposed in OnFormClosed
        /// instead.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a seven-column top panel, with labels in row 0, inputs in row 1 and the three
        /// buttons spanning both rows, above a grid that fills the rest. btnClose has no click
        /// handler; its DialogResult of Cancel closes the form when it is shown modally.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmUpdatePrice));
            this.tblTop = new TableLayoutPanel();
            this.cbxType = new ComboBox();
            this.cbxOperator = new ComboBox();
            this.cbxRound = new ComboBox();
            this.btnView = new Button();
            this.btnClose = new Button();
            this.lblType = new Label();
            this.lblOperator = new Label();
            this.lblNewValue = new Label();
            this.lblRound = new Label();
            this.btnSave = new Button();
            this.txtNewValue = new TextBox();
            this.dataGridView1 = new DataGridView();
            this.BdgViewStock = new BindingSource(this.components);
            this.barcodeDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.descriptionDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.quantityDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.colCostCur1 = new DataGridViewTextBoxColumn();
            this.colPrice1 = new DataGridViewTextBoxColumn();
            this.colPrice2 = new DataGridViewTextBoxColumn();
            this.colPrice3 = new DataGridViewTextBoxColumn();
            this.colCostCur2 = new DataGridViewTextBoxColumn();
            this.colPriceCur2 = new DataGridViewTextBoxColumn();
            this.tblTop.SuspendLayout();
            ((ISupportInitialize)this.dataGridView1).BeginInit();
            ((ISupportInitialize)this.BdgViewStock).BeginInit();
            this.SuspendLayout();
            // 
            // tblTop
            // 
            this.tblTop.ColumnCount = 7;
            this.tblTop.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 14.28571F));
            this.tblTop.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 14.28571F));
            this.tblTop.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 14.28571F));
            this.tblTop.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 14.28571F));
            this.tblTop.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 14.28571F));
            this.tblTop.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 14.28571F));
            this.tblTop.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 14.28571F));
            this.tblTop.Controls.Add(this.cbxType, 0, 1);
            this.tblTop.Controls.Add(this.cbxOperator, 1, 1);
            this.tblTop.Controls.Add(this.cbxRound, 3, 1);
            this.tblTop.Controls.Add(this.btnView, 4, 0);
            this.tblTop.Controls.Add(this.btnClose, 6, 0);
            this.tblTop.Controls.Add(this.lblType, 0, 0);
            this.tblTop.Controls.Add(this.lblOperator, 1, 0);
            this.tblTop.Controls.Add(this.lblNewValue, 2, 0);
            this.tblTop.Controls.Add(this.lblRound, 3, 0);
            this.tblTop.Controls.Add(this.btnSave, 5, 0);
            this.tblTop.Controls.Add(this.txtNewValue, 2, 1);
            this.tblTop.Dock = DockStyle.Top;
            this.tblTop.Location = new Point(0, 0);
            this.tblTop.Margin = new Padding(3, 2, 3, 2);
            this.tblTop.Name = "tblTop";
            this.tblTop.RowCount = 2;
            this.tblTop.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tblTop.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tblTop.Size = new Size(1012, 53);
            this.tblTop.TabIndex = 3;
            // 
            // cbxType
            // 
            this.cbxType.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.cbxType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbxType.FormattingEnabled = true;
            this.cbxType.Items.AddRange(new object[] {
            "Sale_Price",
            "Sale_Price2",
            "Sale_Price3",
            "Cost_Price"});
            this.cbxType.Location = new Point(3, 29);
            this.cbxType.Margin = new Padding(3, 2, 3, 2);
            this.cbxType.Name = "cbxType";
            this.cbxType.Size = new Size(138, 21);
            this.cbxType.TabIndex = 0;
            // 
            // cbxOperator
            // 
            this.cbxOperator.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.cbxOperator.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbxOperator.FormattingEnabled = true;
            this.cbxOperator.Items.AddRange(new object[] {
            "=",
            "%",
            "% over cost"});
            this.cbxOperator.Location = new Point(147, 29);
            this.cbxOperator.Margin = new Padding(3, 2, 3, 2);
            this.cbxOperator.Name = "cbxOperator";
            this.cbxOperator.Size = new Size(138, 21);
            this.cbxOperator.TabIndex = 2;
            this.cbxOperator.SelectedIndexChanged += new EventHandler(this.CbxOperator_SelectedIndexChanged);
            // 
            // cbxRound
            // 
            this.cbxRound.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.cbxRound.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbxRound.FormattingEnabled = true;
            this.cbxRound.Items.AddRange(new object[] {
            "0",
            "0.1",
            "0.01",
            "0.001",
            "5",
            "10",
            "100",
            "1000"});
            this.cbxRound.Location = new Point(435, 29);
            this.cbxRound.Margin = new Padding(3, 2, 3, 2);
            this.cbxRound.Name = "cbxRound";
            this.cbxRound.Size = new Size(138, 21);
            this.cbxRound.TabIndex = 2;
            // 
            // btnView
            // 
            this.btnView.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.btnView.BackColor = Color.White;
            this.btnView.Font = new Font("Tahoma", 7.8F, FontStyle.Bold);
            this.btnView.Image = (Image)resources.GetObject("btnView.Image");
            this.btnView.ImeMode = ImeMode.NoControl;
            this.btnView.Location = new Point(579, 2);
            this.btnView.Margin = new Padding(3, 2, 3, 2);
            this.btnView.Name = "btnView";
            this.tblTop.SetRowSpan(this.btnView, 2);
            this.btnView.Size = new Size(138, 49);
            this.btnView.TabIndex = 8;
            this.btnView.Text = "View";
            this.btnView.TextAlign = ContentAlignment.MiddleRight;
            this.btnView.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnView.UseVisualStyleBackColor = false;
            this.btnView.Click += new EventHandler(this.BtnView_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.btnClose.BackColor = Color.White;
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.Font = new Font("Tahoma", 7.8F, FontStyle.Bold);
            this.btnClose.Image = Resources.img_Cancel;
            this.btnClose.ImeMode = ImeMode.NoControl;
            this.btnClose.Location = new Point(867, 2);
            this.btnClose.Margin = new Padding(3, 2, 3, 2);
            this.btnClose.Name = "btnClose";
            this.tblTop.SetRowSpan(this.btnClose, 2);
            this.btnClose.Size = new Size(142, 49);
            this.btnClose.TabIndex = 9;
            this.btnClose.Text = "Close";
            this.btnClose.TextAlign = ContentAlignment.MiddleRight;
            this.btnClose.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnClose.UseVisualStyleBackColor = false;
            // 
            // lblType
            // 
            this.lblType.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lblType.AutoSize = true;
            this.lblType.ImeMode = ImeMode.NoControl;
            this.lblType.Location = new Point(3, 13);
            this.lblType.Name = "lblType";
            this.lblType.Size = new Size(138, 13);
            this.lblType.TabIndex = 11;
            this.lblType.Text = "Type";
            // 
            // lblOperator
            // 
            this.lblOperator.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lblOperator.AutoSize = true;
            this.lblOperator.ImeMode = ImeMode.NoControl;
            this.lblOperator.Location = new Point(147, 13);
            this.lblOperator.Name = "lblOperator";
            this.lblOperator.Size = new Size(138, 13);
            this.lblOperator.TabIndex = 12;
            this.lblOperator.Text = "Operator";
            // 
            // lblNewValue
            // 
            this.lblNewValue.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lblNewValue.AutoSize = true;
            this.lblNewValue.ImeMode = ImeMode.NoControl;
            this.lblNewValue.Location = new Point(291, 13);
            this.lblNewValue.Name = "lblNewValue";
            this.lblNewValue.Size = new Size(138, 13);
            this.lblNewValue.TabIndex = 13;
            this.lblNewValue.Text = "New Value";
            // 
            // lblRound
            // 
            this.lblRound.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lblRound.AutoSize = true;
            this.lblRound.ImeMode = ImeMode.NoControl;
            this.lblRound.Location = new Point(435, 13);
            this.lblRound.Name = "lblRound";
            this.lblRound.Size = new Size(138, 13);
            this.lblRound.TabIndex = 14;
            this.lblRound.Text = "Round";
            // 
            // btnSave
            // 
            this.btnSave.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.btnSave.BackColor = Color.White;
            this.btnSave.Font = new Font("Tahoma", 7.8F, FontStyle.Bold);
            this.btnSave.Image = Resources.img_Save;
            this.btnSave.ImeMode = ImeMode.NoControl;
            this.btnSave.Location = new Point(723, 2);
            this.btnSave.Margin = new Padding(3, 2, 3, 2);
            this.btnSave.Name = "btnSave";
            this.tblTop.SetRowSpan(this.btnSave, 2);
            this.btnSave.Size = new Size(138, 49);
            this.btnSave.TabIndex = 8;
            this.btnSave.Text = "Save";
            this.btnSave.TextAlign = ContentAlignment.MiddleRight;
            this.btnSave.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new EventHandler(this.BtnSave_Click);
            // 
            // txtNewValue
            // 
            this.txtNewValue.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.txtNewValue.Location = new Point(291, 29);
            this.txtNewValue.Name = "txtNewValue";
            this.txtNewValue.Size = new Size(138, 20);
            this.txtNewValue.TabIndex = 15;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] {
            this.barcodeDataGridViewTextBoxColumn,
            this.descriptionDataGridViewTextBoxColumn,
            this.quantityDataGridViewTextBoxColumn,
            this.colCostCur1,
            this.colPrice1,
            this.colPrice2,
            this.colPrice3,
            this.colCostCur2,
            this.colPriceCur2});
            this.dataGridView1.DataSource = this.BdgViewStock;
            this.dataGridView1.Dock = DockStyle.Fill;
            this.dataGridView1.Location = new Point(0, 53);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new Size(1012, 397);
            this.dataGridView1.TabIndex = 4;
            // 
            // BdgViewStock
            // 
            this.BdgViewStock.DataSource = typeof(view_stock);
            // 
            // barcodeDataGridViewTextBoxColumn
            // 
            this.barcodeDataGridViewTextBoxColumn.DataPropertyName = "Barcode";
            this.barcodeDataGridViewTextBoxColumn.HeaderText = "Barcode";
            this.barcodeDataGridViewTextBoxColumn.Name = "barcodeDataGridViewTextBoxColumn";
            this.barcodeDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // descriptionDataGridViewTextBoxColumn
            // 
            this.descriptionDataGridViewTextBoxColumn.DataPropertyName = "Description";
            this.descriptionDataGridViewTextBoxColumn.HeaderText = "Description";
            this.descriptionDataGridViewTextBoxColumn.Name = "descriptionDataGridViewTextBoxColumn";
            this.descriptionDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // quantityDataGridViewTextBoxColumn
            // 
            this.quantityDataGridViewTextBoxColumn.DataPropertyName = "Quantity";
            this.quantityDataGridViewTextBoxColumn.HeaderText = "Quantity";
            this.quantityDataGridViewTextBoxColumn.Name = "quantityDataGridViewTextBoxColumn";
            this.quantityDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // colCostCur1
            // 
            this.colCostCur1.DataPropertyName = "Cost_Price";
            this.colCostCur1.HeaderText = "Cost_Price";
            this.colCostCur1.Name = "colCostCur1";
            // 
            // colPrice1
            // 
            this.colPrice1.DataPropertyName = "Sale_Price";
            this.colPrice1.HeaderText = "Sale_Price";
            this.colPrice1.Name = "colPrice1";
            // 
            // colPrice2
            // 
            this.colPrice2.DataPropertyName = "Sale_Price2";
            this.colPrice2.HeaderText = "Sale_Price2";
            this.colPrice2.Name = "colPrice2";
            // 
            // colPrice3
            // 
            this.colPrice3.DataPropertyName = "Sale_Price3";
            this.colPrice3.HeaderText = "Sale_Price3";
            this.colPrice3.Name = "colPrice3";
            // 
            // colCostCur2
            // 
            this.colCostCur2.DataPropertyName = "CostCur2";
            this.colCostCur2.HeaderText = "CostCur2";
            this.colCostCur2.Name = "colCostCur2";
            this.colCostCur2.ReadOnly = true;
            // 
            // colPriceCur2
            // 
            this.colPriceCur2.DataPropertyName = "PriceCur2";
            this.colPriceCur2.HeaderText = "PriceCur2";
            this.colPriceCur2.Name = "colPriceCur2";
            this.colPriceCur2.ReadOnly = true;
            // 
            // FrmUpdatePrice
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1012, 450);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.tblTop);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.Name = "FrmUpdatePrice";
            this.Text = "Update Price";
            this.Load += new EventHandler(this.FrmUpdatePrice_Load);
            this.tblTop.ResumeLayout(false);
            this.tblTop.PerformLayout();
            ((ISupportInitialize)this.dataGridView1).EndInit();
            ((ISupportInitialize)this.BdgViewStock).EndInit();
            this.ResumeLayout(false);
        }
    }
}
