namespace RestaurantHome.Manage
{
    partial class FrmManageInvoice
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            if (disposing)
                _ctx.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmManageInvoice));
            this.pnlHeader = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblType = new System.Windows.Forms.Label();
            this.txtHeadCurrency = new System.Windows.Forms.Label();
            this.lblBalance = new System.Windows.Forms.Label();
            this.lblAccount = new System.Windows.Forms.Label();
            this.pnlInvoice = new System.Windows.Forms.Panel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.lblCurrency = new System.Windows.Forms.Label();
            this.lblRate1 = new System.Windows.Forms.Label();
            this.txtRate1 = new System.Windows.Forms.TextBox();
            this.cbxCurrency = new System.Windows.Forms.ComboBox();
            this.lblRef = new System.Windows.Forms.Label();
            this.txtRef = new System.Windows.Forms.TextBox();
            this.lblPriceType = new System.Windows.Forms.Label();
            this.cbxPriceType = new System.Windows.Forms.ComboBox();
            this.lblDate = new System.Windows.Forms.Label();
            this.dteDateInvoice = new System.Windows.Forms.DateTimePicker();
            this.pbxLogo = new System.Windows.Forms.PictureBox();
            this.lblTableNumber = new System.Windows.Forms.Label();
            this.txtTableNumber = new System.Windows.Forms.TextBox();
            this.lblRate2 = new System.Windows.Forms.Label();
            this.txtRate2 = new System.Windows.Forms.TextBox();
            this.lblClosed = new System.Windows.Forms.Label();
            this.chkClosed = new System.Windows.Forms.CheckBox();
            this.pnlBody = new System.Windows.Forms.Panel();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.colItem_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDetail_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCat_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBarcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEquation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQuantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCurrRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUnit_Price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSubtotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOnHand = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPortion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRowIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIsNew = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colToDeletee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPriceCur1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPriceCur2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLast_Cost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLastCostCur2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.rtxNotes = new System.Windows.Forms.RichTextBox();
            this.lblGross = new System.Windows.Forms.Label();
            this.txtGross = new System.Windows.Forms.TextBox();
            this.lblNotes = new System.Windows.Forms.Label();
            this.txtDiscountPerc = new System.Windows.Forms.TextBox();
            this.lblOthers = new System.Windows.Forms.Label();
            this.txtOthers = new System.Windows.Forms.TextBox();
            this.lblTotal = new System.Windows.Forms.Label();
            this.txtTotal = new System.Windows.Forms.TextBox();
            this.lblDiscountPerc = new System.Windows.Forms.Label();
            this.btnPay = new System.Windows.Forms.Button();
            this.tblButtons = new System.Windows.Forms.TableLayoutPanel();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnUtilities = new System.Windows.Forms.Button();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuImportNegativeQty = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuImportPositiveQty = new System.Windows.Forms.ToolStripMenuItem();
            this.bindingNavigator1 = new System.Windows.Forms.BindingNavigator(this.components);
            this.bdgCountItems = new System.Windows.Forms.ToolStripLabel();
            this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bdgAdd = new System.Windows.Forms.ToolStripButton();
            this.bdgDelete = new System.Windows.Forms.ToolStripButton();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.pnlHeader.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.pnlInvoice.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxLogo)).BeginInit();
            this.pnlBody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.tableLayoutPanel3.SuspendLayout();
            this.tblButtons.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator1)).BeginInit();
            this.bindingNavigator1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlHeader
            // 
            this.pnlHeader.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlHeader.Controls.Add(this.tableLayoutPanel1);
            resources.ApplyResources(this.pnlHeader, "pnlHeader");
            this.pnlHeader.Name = "pnlHeader";
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.lblType, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtHeadCurrency, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblBalance, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblAccount, 0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // lblType
            // 
            resources.ApplyResources(this.lblType, "lblType");
            this.lblType.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.lblType.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblType.Name = "lblType";
            // 
            // txtHeadCurrency
            // 
            resources.ApplyResources(this.txtHeadCurrency, "txtHeadCurrency");
            this.txtHeadCurrency.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.txtHeadCurrency.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHeadCurrency.Name = "txtHeadCurrency";
            // 
            // lblBalance
            // 
            resources.ApplyResources(this.lblBalance, "lblBalance");
            this.lblBalance.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.lblBalance.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblBalance.Name = "lblBalance";
            // 
            // lblAccount
            // 
            resources.ApplyResources(this.lblAccount, "lblAccount");
            this.lblAccount.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.lblAccount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblAccount.Name = "lblAccount";
            // 
            // pnlInvoice
            // 
            this.pnlInvoice.Controls.Add(this.tableLayoutPanel2);
            resources.ApplyResources(this.pnlInvoice, "pnlInvoice");
            this.pnlInvoice.Name = "pnlInvoice";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.lblCurrency, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblRate1, 3, 1);
            this.tableLayoutPanel2.Controls.Add(this.txtRate1, 4, 1);
            this.tableLayoutPanel2.Controls.Add(this.cbxCurrency, 4, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblRef, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.txtRef, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblPriceType, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.cbxPriceType, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.lblDate, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.dteDateInvoice, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.pbxLogo, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblTableNumber, 3, 3);
            this.tableLayoutPanel2.Controls.Add(this.txtTableNumber, 4, 3);
            this.tableLayoutPanel2.Controls.Add(this.lblRate2, 3, 2);
            this.tableLayoutPanel2.Controls.Add(this.txtRate2, 4, 2);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // lblCurrency
            // 
            resources.ApplyResources(this.lblCurrency, "lblCurrency");
            this.lblCurrency.Name = "lblCurrency";
            // 
            // lblRate1
            // 
            resources.ApplyResources(this.lblRate1, "lblRate1");
            this.lblRate1.Name = "lblRate1";
            // 
            // txtRate1
            // 
            resources.ApplyResources(this.txtRate1, "txtRate1");
            this.txtRate1.Name = "txtRate1";
            this.txtRate1.TabStop = false;
            this.txtRate1.TextChanged += new System.EventHandler(this.TxtRate1_TextChanged);
            // 
            // cbxCurrency
            // 
            resources.ApplyResources(this.cbxCurrency, "cbxCurrency");
            this.cbxCurrency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxCurrency.FormattingEnabled = true;
            this.cbxCurrency.Name = "cbxCurrency";
            this.cbxCurrency.SelectedIndexChanged += new System.EventHandler(this.cbxCurrency_SelectedIndexChanged);
            // 
            // lblRef
            // 
            resources.ApplyResources(this.lblRef, "lblRef");
            this.lblRef.Name = "lblRef";
            // 
            // txtRef
            // 
            resources.ApplyResources(this.txtRef, "txtRef");
            this.txtRef.Name = "txtRef";
            this.txtRef.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRef_KeyPress);
            // 
            // lblPriceType
            // 
            resources.ApplyResources(this.lblPriceType, "lblPriceType");
            this.lblPriceType.Name = "lblPriceType";
            // 
            // cbxPriceType
            // 
            resources.ApplyResources(this.cbxPriceType, "cbxPriceType");
            this.cbxPriceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxPriceType.FormattingEnabled = true;
            this.cbxPriceType.Name = "cbxPriceType";
            // 
            // lblDate
            // 
            resources.ApplyResources(this.lblDate, "lblDate");
            this.lblDate.Name = "lblDate";
            // 
            // dteDateInvoice
            // 
            resources.ApplyResources(this.dteDateInvoice, "dteDateInvoice");
            this.dteDateInvoice.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dteDateInvoice.Name = "dteDateInvoice";
            // 
            // pbxLogo
            // 
            resources.ApplyResources(this.pbxLogo, "pbxLogo");
            this.pbxLogo.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.pbxLogo.Image = global::RestaurantHome.Properties.Resources.codetec;
            this.pbxLogo.Name = "pbxLogo";
            this.tableLayoutPanel2.SetRowSpan(this.pbxLogo, 4);
            this.pbxLogo.TabStop = false;
            // 
            // lblTableNumber
            // 
            resources.ApplyResources(this.lblTableNumber, "lblTableNumber");
            this.lblTableNumber.Name = "lblTableNumber";
            // 
            // txtTableNumber
            // 
            resources.ApplyResources(this.txtTableNumber, "txtTableNumber");
            this.txtTableNumber.Name = "txtTableNumber";
            this.txtTableNumber.ReadOnly = true;
            this.txtTableNumber.TabStop = false;
            // 
            // lblRate2
            // 
            resources.ApplyResources(this.lblRate2, "lblRate2");
            this.lblRate2.Name = "lblRate2";
            // 
            // txtRate2
            // 
            resources.ApplyResources(this.txtRate2, "txtRate2");
            this.txtRate2.Name = "txtRate2";
            this.txtRate2.TabStop = false;
            // 
            // lblClosed
            // 
            resources.ApplyResources(this.lblClosed, "lblClosed");
            this.lblClosed.Name = "lblClosed";
            // 
            // chkClosed
            // 
            resources.ApplyResources(this.chkClosed, "chkClosed");
            this.chkClosed.Name = "chkClosed";
            this.chkClosed.UseVisualStyleBackColor = true;
            this.chkClosed.CheckedChanged += new System.EventHandler(this.chkClosed_CheckedChanged);
            // 
            // pnlBody
            // 
            this.pnlBody.Controls.Add(this.dataGridView1);
            this.pnlBody.Controls.Add(this.tableLayoutPanel3);
            this.pnlBody.Controls.Add(this.bindingNavigator1);
            resources.ApplyResources(this.pnlBody, "pnlBody");
            this.pnlBody.Name = "pnlBody";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colItem_ID,
            this.colDetail_ID,
            this.colCat_ID,
            this.colBarcode,
            this.colDescription,
            this.colEquation,
            this.colQuantity,
            this.colCurrRate,
            this.colUnit_Price,
            this.colSubtotal,
            this.colOnHand,
            this.colPortion,
            this.colType,
            this.colRowIndex,
            this.colIsNew,
            this.colToDeletee,
            this.colPriceCur1,
            this.colPriceCur2,
            this.colLast_Cost,
            this.colLastCostCur2});
            resources.ApplyResources(this.dataGridView1, "dataGridView1");
            this.dataGridView1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowTemplate.Height = 26;
            this.dataGridView1.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellLeave);
            this.dataGridView1.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dataGridView1_EditingControlShowing);
            this.dataGridView1.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dataGridView1_RowsAdded);
            this.dataGridView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridView1_KeyDown);
            this.dataGridView1.Leave += new System.EventHandler(this.dataGridView1_Leave);
            this.dataGridView1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dataGridView1_MouseDoubleClick);
            // 
            // colItem_ID
            // 
            resources.ApplyResources(this.colItem_ID, "colItem_ID");
            this.colItem_ID.Name = "colItem_ID";
            this.colItem_ID.ReadOnly = true;
            // 
            // colDetail_ID
            // 
            resources.ApplyResources(this.colDetail_ID, "colDetail_ID");
            this.colDetail_ID.Name = "colDetail_ID";
            // 
            // colCat_ID
            // 
            resources.ApplyResources(this.colCat_ID, "colCat_ID");
            this.colCat_ID.Name = "colCat_ID";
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
            // colEquation
            // 
            resources.ApplyResources(this.colEquation, "colEquation");
            this.colEquation.Name = "colEquation";
            this.colEquation.ReadOnly = true;
            // 
            // colQuantity
            // 
            resources.ApplyResources(this.colQuantity, "colQuantity");
            this.colQuantity.Name = "colQuantity";
            // 
            // colCurrRate
            // 
            resources.ApplyResources(this.colCurrRate, "colCurrRate");
            this.colCurrRate.Name = "colCurrRate";
            this.colCurrRate.ReadOnly = true;
            // 
            // colUnit_Price
            // 
            resources.ApplyResources(this.colUnit_Price, "colUnit_Price");
            this.colUnit_Price.Name = "colUnit_Price";
            // 
            // colSubtotal
            // 
            resources.ApplyResources(this.colSubtotal, "colSubtotal");
            this.colSubtotal.Name = "colSubtotal";
            this.colSubtotal.ReadOnly = true;
            // 
            // colOnHand
            // 
            resources.ApplyResources(this.colOnHand, "colOnHand");
            this.colOnHand.Name = "colOnHand";
            this.colOnHand.ReadOnly = true;
            // 
            // colPortion
            // 
            resources.ApplyResources(this.colPortion, "colPortion");
            this.colPortion.Name = "colPortion";
            this.colPortion.ReadOnly = true;
            // 
            // colType
            // 
            resources.ApplyResources(this.colType, "colType");
            this.colType.Name = "colType";
            this.colType.ReadOnly = true;
            // 
            // colRowIndex
            // 
            resources.ApplyResources(this.colRowIndex, "colRowIndex");
            this.colRowIndex.Name = "colRowIndex";
            // 
            // colIsNew
            // 
            this.colIsNew.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colIsNew.FalseValue = "0";
            resources.ApplyResources(this.colIsNew, "colIsNew");
            this.colIsNew.Name = "colIsNew";
            this.colIsNew.ReadOnly = true;
            this.colIsNew.TrueValue = "1";
            // 
            // colToDeletee
            // 
            this.colToDeletee.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            resources.ApplyResources(this.colToDeletee, "colToDeletee");
            this.colToDeletee.Name = "colToDeletee";
            this.colToDeletee.ReadOnly = true;
            this.colToDeletee.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colToDeletee.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colPriceCur1
            // 
            resources.ApplyResources(this.colPriceCur1, "colPriceCur1");
            this.colPriceCur1.Name = "colPriceCur1";
            // 
            // colPriceCur2
            // 
            resources.ApplyResources(this.colPriceCur2, "colPriceCur2");
            this.colPriceCur2.Name = "colPriceCur2";
            // 
            // colLast_Cost
            // 
            resources.ApplyResources(this.colLast_Cost, "colLast_Cost");
            this.colLast_Cost.Name = "colLast_Cost";
            this.colLast_Cost.ReadOnly = true;
            // 
            // colLastCostCur2
            // 
            resources.ApplyResources(this.colLastCostCur2, "colLastCostCur2");
            this.colLastCostCur2.Name = "colLastCostCur2";
            this.colLastCostCur2.ReadOnly = true;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
            this.tableLayoutPanel3.Controls.Add(this.rtxNotes, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.lblGross, 3, 0);
            this.tableLayoutPanel3.Controls.Add(this.txtGross, 4, 0);
            this.tableLayoutPanel3.Controls.Add(this.lblNotes, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.chkClosed, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.lblClosed, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.txtDiscountPerc, 4, 1);
            this.tableLayoutPanel3.Controls.Add(this.lblOthers, 3, 2);
            this.tableLayoutPanel3.Controls.Add(this.txtOthers, 4, 2);
            this.tableLayoutPanel3.Controls.Add(this.lblTotal, 3, 3);
            this.tableLayoutPanel3.Controls.Add(this.txtTotal, 4, 3);
            this.tableLayoutPanel3.Controls.Add(this.lblDiscountPerc, 3, 1);
            this.tableLayoutPanel3.Controls.Add(this.btnPay, 2, 1);
            this.tableLayoutPanel3.Controls.Add(this.tblButtons, 0, 2);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // rtxNotes
            // 
            this.tableLayoutPanel3.SetColumnSpan(this.rtxNotes, 2);
            resources.ApplyResources(this.rtxNotes, "rtxNotes");
            this.rtxNotes.Name = "rtxNotes";
            // 
            // lblGross
            // 
            resources.ApplyResources(this.lblGross, "lblGross");
            this.lblGross.Name = "lblGross";
            // 
            // txtGross
            // 
            resources.ApplyResources(this.txtGross, "txtGross");
            this.txtGross.Name = "txtGross";
            this.txtGross.ReadOnly = true;
            this.txtGross.Enter += new System.EventHandler(this.txtGross_Enter);
            // 
            // lblNotes
            // 
            resources.ApplyResources(this.lblNotes, "lblNotes");
            this.lblNotes.Name = "lblNotes";
            // 
            // txtDiscountPerc
            // 
            resources.ApplyResources(this.txtDiscountPerc, "txtDiscountPerc");
            this.txtDiscountPerc.Name = "txtDiscountPerc";
            this.txtDiscountPerc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnlyDigits_KeyPress);
            // 
            // lblOthers
            // 
            resources.ApplyResources(this.lblOthers, "lblOthers");
            this.lblOthers.Name = "lblOthers";
            // 
            // txtOthers
            // 
            resources.ApplyResources(this.txtOthers, "txtOthers");
            this.txtOthers.Name = "txtOthers";
            this.txtOthers.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnlyDigits_KeyPress);
            this.txtOthers.Leave += new System.EventHandler(this.txtOthers_Leave);
            // 
            // lblTotal
            // 
            resources.ApplyResources(this.lblTotal, "lblTotal");
            this.lblTotal.Name = "lblTotal";
            // 
            // txtTotal
            // 
            resources.ApplyResources(this.txtTotal, "txtTotal");
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.ReadOnly = true;
            this.txtTotal.Enter += new System.EventHandler(this.txtTotal_Enter);
            // 
            // lblDiscountPerc
            // 
            resources.ApplyResources(this.lblDiscountPerc, "lblDiscountPerc");
            this.lblDiscountPerc.Name = "lblDiscountPerc";
            // 
            // btnPay
            // 
            resources.ApplyResources(this.btnPay, "btnPay");
            this.btnPay.Image = global::RestaurantHome.Properties.Resources.CoinAdd16;
            this.btnPay.Name = "btnPay";
            this.btnPay.UseVisualStyleBackColor = true;
            this.btnPay.Click += new System.EventHandler(this.btnPay_Click);
            // 
            // tblButtons
            // 
            resources.ApplyResources(this.tblButtons, "tblButtons");
            this.tableLayoutPanel3.SetColumnSpan(this.tblButtons, 3);
            this.tblButtons.Controls.Add(this.btnPrint, 1, 0);
            this.tblButtons.Controls.Add(this.btnClose, 0, 0);
            this.tblButtons.Controls.Add(this.btnSave, 4, 0);
            this.tblButtons.Controls.Add(this.btnUtilities, 2, 0);
            this.tblButtons.Name = "tblButtons";
            this.tableLayoutPanel3.SetRowSpan(this.tblButtons, 2);
            // 
            // btnPrint
            // 
            resources.ApplyResources(this.btnPrint, "btnPrint");
            this.btnPrint.BackColor = System.Drawing.Color.White;
            this.btnPrint.Image = global::RestaurantHome.Properties.Resources.img_Print;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.BackColor = System.Drawing.Color.White;
            this.btnClose.ForeColor = System.Drawing.Color.Red;
            this.btnClose.Image = global::RestaurantHome.Properties.Resources.img_Cancel;
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSave
            // 
            resources.ApplyResources(this.btnSave, "btnSave");
            this.btnSave.BackColor = System.Drawing.Color.White;
            this.btnSave.ForeColor = System.Drawing.Color.Blue;
            this.btnSave.Image = global::RestaurantHome.Properties.Resources.img_Ok_Blue;
            this.btnSave.Name = "btnSave";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnUtilities
            // 
            resources.ApplyResources(this.btnUtilities, "btnUtilities");
            this.btnUtilities.BackColor = System.Drawing.Color.White;
            this.btnUtilities.ContextMenuStrip = this.contextMenuStrip1;
            this.btnUtilities.Image = global::RestaurantHome.Properties.Resources.img_Activate;
            this.btnUtilities.Name = "btnUtilities";
            this.btnUtilities.UseVisualStyleBackColor = false;
            this.btnUtilities.Click += new System.EventHandler(this.BtnUtilities_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuImportNegativeQty,
            this.mnuImportPositiveQty});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
            // 
            // mnuImportNegativeQty
            // 
            this.mnuImportNegativeQty.Name = "mnuImportNegativeQty";
            resources.ApplyResources(this.mnuImportNegativeQty, "mnuImportNegativeQty");
            this.mnuImportNegativeQty.Click += new System.EventHandler(this.MnuImportNegativeQty_Click);
            // 
            // mnuImportPositiveQty
            // 
            this.mnuImportPositiveQty.Name = "mnuImportPositiveQty";
            resources.ApplyResources(this.mnuImportPositiveQty, "mnuImportPositiveQty");
            this.mnuImportPositiveQty.Click += new System.EventHandler(this.MnuImportPositiveQty_Click);
            // 
            // bindingNavigator1
            // 
            this.bindingNavigator1.AddNewItem = null;
            this.bindingNavigator1.CountItem = null;
            this.bindingNavigator1.DeleteItem = null;
            this.bindingNavigator1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.bindingNavigator1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bdgCountItems,
            this.bindingNavigatorSeparator2,
            this.bdgAdd,
            this.bdgDelete});
            resources.ApplyResources(this.bindingNavigator1, "bindingNavigator1");
            this.bindingNavigator1.MoveFirstItem = null;
            this.bindingNavigator1.MoveLastItem = null;
            this.bindingNavigator1.MoveNextItem = null;
            this.bindingNavigator1.MovePreviousItem = null;
            this.bindingNavigator1.Name = "bindingNavigator1";
            this.bindingNavigator1.PositionItem = null;
            // 
            // bdgCountItems
            // 
            this.bdgCountItems.Name = "bdgCountItems";
            resources.ApplyResources(this.bdgCountItems, "bdgCountItems");
            // 
            // bindingNavigatorSeparator2
            // 
            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            resources.ApplyResources(this.bindingNavigatorSeparator2, "bindingNavigatorSeparator2");
            // 
            // bdgAdd
            // 
            this.bdgAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.bdgAdd, "bdgAdd");
            this.bdgAdd.Name = "bdgAdd";
            this.bdgAdd.Click += new System.EventHandler(this.bdgAdd_Click);
            // 
            // bdgDelete
            // 
            this.bdgDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.bdgDelete, "bdgDelete");
            this.bdgDelete.Name = "bdgDelete";
            this.bdgDelete.Click += new System.EventHandler(this.bdgDelete_Click);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // FrmManageInvoice
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pnlBody);
            this.Controls.Add(this.pnlInvoice);
            this.Controls.Add(this.pnlHeader);
            this.Name = "FrmManageInvoice";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FrmManageInvoice_Load);
            this.Shown += new System.EventHandler(this.FrmManageInvoice_Shown);
            this.pnlHeader.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.pnlInvoice.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxLogo)).EndInit();
            this.pnlBody.ResumeLayout(false);
            this.pnlBody.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.tblButtons.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator1)).EndInit();
            this.bindingNavigator1.ResumeLayout(false);
            this.bindingNavigator1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnlHeader;
        private System.Windows.Forms.Panel pnlInvoice;
        private System.Windows.Forms.Panel pnlBody;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblAccount;
        private System.Windows.Forms.Label txtHeadCurrency;
        private System.Windows.Forms.Label lblBalance;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.Label lblCurrency;
        private System.Windows.Forms.Label lblRate1;
        private System.Windows.Forms.TextBox txtRef;
        private System.Windows.Forms.TextBox txtRate1;
        private System.Windows.Forms.DateTimePicker dteDateInvoice;
        private System.Windows.Forms.ComboBox cbxCurrency;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.RichTextBox rtxNotes;
        private System.Windows.Forms.Label lblGross;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.TextBox txtGross;
        private System.Windows.Forms.TextBox txtDiscountPerc;
        private System.Windows.Forms.TextBox txtTotal;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.BindingNavigator bindingNavigator1;
        private System.Windows.Forms.ToolStripLabel bdgCountItems;
        private System.Windows.Forms.ToolStripButton bdgDelete;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator2;
        private System.Windows.Forms.ToolStripButton bdgAdd;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.Label lblClosed;
        private System.Windows.Forms.CheckBox chkClosed;
        private System.Windows.Forms.Label lblRef;
        private System.Windows.Forms.TextBox txtOthers;
        private System.Windows.Forms.Label lblOthers;
        private System.Windows.Forms.Label lblNotes;
        private System.Windows.Forms.Label lblPriceType;
        private System.Windows.Forms.ComboBox cbxPriceType;
        private System.Windows.Forms.Label lblDiscountPerc;
        private System.Windows.Forms.PictureBox pbxLogo;
        private System.Windows.Forms.TextBox txtTableNumber;
        private System.Windows.Forms.Label lblTableNumber;
        private System.Windows.Forms.Button btnPay;
        private System.Windows.Forms.Label lblRate2;
        private System.Windows.Forms.TextBox txtRate2;
        private System.Windows.Forms.DataGridViewTextBoxColumn colItem_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDetail_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCat_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBarcode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescription;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEquation;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQuantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCurrRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUnit_Price;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSubtotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOnHand;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPortion;
        private System.Windows.Forms.DataGridViewTextBoxColumn colType;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRowIndex;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colIsNew;
        private System.Windows.Forms.DataGridViewTextBoxColumn colToDeletee;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPriceCur1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPriceCur2;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLast_Cost;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLastCostCur2;
        private System.Windows.Forms.TableLayoutPanel tblButtons;
        private System.Windows.Forms.Button btnUtilities;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem mnuImportNegativeQty;
        private System.Windows.Forms.ToolStripMenuItem mnuImportPositiveQty;
    }
}
