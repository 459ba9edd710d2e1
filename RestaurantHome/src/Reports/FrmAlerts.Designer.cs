using System.Linq;

namespace RestaurantHome.Reports {
    
    public class FrmAlerts : System.Windows.Forms.Form {
        private RestaurantHome.Data.Restaurant_POS_Entities _ctx;
        
        private System.Windows.Forms.TabControl tabMain;
        
        private System.Windows.Forms.TabPage tabEmptyInvoices;
        
        private System.Windows.Forms.TabPage tabHistory;
        
        private System.Windows.Forms.TableLayoutPanel tblHeader;
        
        private System.Windows.Forms.Label lblFrom;
        
        private System.Windows.Forms.Label lblTo;
        
        private System.Windows.Forms.DateTimePicker dteFrom;
        
        private System.Windows.Forms.DateTimePicker dteTo;
        
        private System.Windows.Forms.Button btnSearch;
        
        private System.Windows.Forms.Button btnClearDate;
        
        private System.Windows.Forms.Button btnClose;
        
        private Syncfusion.Windows.Forms.Grid.Grouping.GridGroupingControl ggcEmptyInvoices;
        
        private System.Windows.Forms.BindingSource viewinvoicesBindingSource;
        
        private Syncfusion.Windows.Forms.Grid.Grouping.GridGroupingControl ggcHistory;
        
        private System.Windows.Forms.BindingSource historyBindingSource;
        
        private System.Windows.Forms.TabPage tabMinQty;
        
        private Syncfusion.Windows.Forms.Grid.Grouping.GridGroupingControl ggcMinQty;
        
        private System.Windows.Forms.BindingSource viewstockBindingSource;
        
        private System.Windows.Forms.TabPage tabFalseCosts;
        
        private Syncfusion.Windows.Forms.Grid.Grouping.GridGroupingControl ggcFalseItems;
        
        private System.Windows.Forms.BindingSource viewstockBindingSource1;
        
        private System.Windows.Forms.TabPage tabNoCosts;
        
        private System.Windows.Forms.BindingSource invoicedetailsBindingSource;
        
        private Syncfusion.Windows.Forms.Grid.Grouping.GridGroupingControl ggcNoCosts;
        
        private System.ComponentModel.IContainer components = null;
        
        public FrmAlerts() {
            this.InitializeComponent();
            RestaurantHome.Tools.MyStyles.GridGroupingControlStyle(this.ggcHistory, "");
            RestaurantHome.Tools.MyStyles.GridGroupingControlStyle(this.ggcEmptyInvoices, "");
            RestaurantHome.Tools.MyStyles.GridGroupingControlStyle(this.ggcMinQty, "");
            RestaurantHome.Tools.MyStyles.GridGroupingControlStyle(this.ggcFalseItems, "");
            RestaurantHome.Tools.MyStyles.GridGroupingControlStyle(this.ggcNoCosts, "");
        }
        
        private void LoadData(bool withDate=true) {
            try {
                this._ctx?.Dispose();
                this._ctx = new RestaurantHome.Data.Restaurant_POS_Entities();
                var stocks = this._ctx.view_stock.Where((s)=> (s.Quantity < s.MinQty)).ToList();
                this.viewstockBindingSource.DataSource = stocks;
                var histories = this._ctx.histories.OrderByDescending((h)=> (h.Edit_Date)).ToList();
                if(withDate)
                	histories= histories.Where(s=> s.Edit_Date >= this.dteFrom.Value.Date && s.Edit_Date < this.dteTo.Value.Date.AddDays(1)).ToList();
                
                this.historyBindingSource.DataSource = histories;
                var invoices = this._ctx.view_invoices.OrderByDescending((h)=> (h.Date)).Where((s)=> (s.ItemsCount == 0)).ToList();
                if(withDate)
                	invoices = invoices.Where(s=> s.Date >= this.dteFrom.Value.Date && s.Date < this.dteTo.Value.Date.AddDays(1)).ToList();
                this.viewinvoicesBindingSource.DataSource = invoices;
                var falseStocks = this._ctx.view_stock.Where((s)=> (s.Sale_Price < s.Cost_Price)).ToList();
                this.viewstockBindingSource1.DataSource = falseStocks;
                var invoiceDetails = this._ctx.invoice_details.Where((s)=> (s.Cost_Price_LC <= 0.0)).OrderBy((s)=> (s.Date)).ThenBy((s)=> (s.Description)).ToList();
                if(withDate)
                	invoiceDetails = invoiceDetails.Where(s=> s.Date >= this.dteFrom.Value.Date && s.Date < this.dteTo.Value.Date.AddDays(1)).ToList();
                this.invoicedetailsBindingSource.DataSource = invoiceDetails;
            }
            catch (System.Exception ex) {
                RestaurantHome.Tools.MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }
        }
        
        private void BtnClearDate_Click(object sender, System.EventArgs e) {
            LoadData(false);
        }
        
        private void BtnSearch_Click(object sender, System.EventArgs e) {
            LoadData();
        }
        
        private void FrmAlerts_Load(object sender, System.EventArgs e) {
            try {
                LoadData();
                this.ggcNoCosts.TableDescriptor.Columns["Date"].Appearance.AnyRecordFieldCell.Format = "dd.MM.yyyy";
                this.ggcNoCosts.TableDescriptor.Columns["Unit_Price"].Appearance.AnyRecordFieldCell.Format = "N1";
                this.ggcNoCosts.TableDescriptor.Columns["Sub_Total"].Appearance.AnyRecordFieldCell.Format = "N1";
                this.ggcNoCosts.TableDescriptor.Columns["Total"].Appearance.AnyRecordFieldCell.Format = "N1";
                this.ggcFalseItems.TableDescriptor.Columns["Cost_Price"].Appearance.AnyRecordFieldCell.Format = "N1";
                this.ggcFalseItems.TableDescriptor.Columns["Sale_Price"].Appearance.AnyRecordFieldCell.Format = "N1";
                this.ggcMinQty.TableDescriptor.Columns["Cost_Price"].Appearance.AnyRecordFieldCell.Format = "N1";
                this.ggcMinQty.TableDescriptor.Columns["Sale_Price"].Appearance.AnyRecordFieldCell.Format = "N1";
                this.ggcMinQty.TableDescriptor.Columns["Sale_Price2"].Appearance.AnyRecordFieldCell.Format = "N1";
                this.ggcMinQty.TableDescriptor.Columns["Sale_Price3"].Appearance.AnyRecordFieldCell.Format = "N1";
            }
            catch (System.Exception ex) {
                RestaurantHome.Tools.MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }
        }
        
        protected override void Dispose(bool disposing) {
            if ((disposing && (this.components != null))) {
                this.components.Dispose();
            }
            if (disposing) this._ctx?.Dispose();
            base.Dispose(disposing);
        }
        
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor gridColumnDescriptor1 = new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor();
            Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor gridColumnDescriptor2 = new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor();
            Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor gridColumnDescriptor3 = new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor();
            Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor gridColumnDescriptor4 = new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor();
            Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor gridColumnDescriptor5 = new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor();
            Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor gridColumnDescriptor6 = new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor();
            Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor gridColumnDescriptor7 = new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor();
            Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor gridColumnDescriptor8 = new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor();
            Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor gridColumnDescriptor9 = new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor();
            Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor gridColumnDescriptor10 = new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor();
            Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor gridColumnDescriptor11 = new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor();
            Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor gridColumnDescriptor12 = new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor();
            Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor gridColumnDescriptor13 = new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor();
            Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor gridColumnDescriptor14 = new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor();
            Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor gridColumnDescriptor15 = new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor();
            Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor gridColumnDescriptor16 = new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor();
            Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor gridColumnDescriptor17 = new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor();
            Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor gridColumnDescriptor18 = new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAlerts));
            this.tabMain = new System.Windows.Forms.TabControl();
            this.tabMinQty = new System.Windows.Forms.TabPage();
            this.ggcMinQty = new Syncfusion.Windows.Forms.Grid.Grouping.GridGroupingControl();
            this.viewstockBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tabEmptyInvoices = new System.Windows.Forms.TabPage();
            this.ggcEmptyInvoices = new Syncfusion.Windows.Forms.Grid.Grouping.GridGroupingControl();
            this.viewinvoicesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tabHistory = new System.Windows.Forms.TabPage();
            this.ggcHistory = new Syncfusion.Windows.Forms.Grid.Grouping.GridGroupingControl();
            this.historyBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tabFalseCosts = new System.Windows.Forms.TabPage();
            this.ggcFalseItems = new Syncfusion.Windows.Forms.Grid.Grouping.GridGroupingControl();
            this.viewstockBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.tabNoCosts = new System.Windows.Forms.TabPage();
            this.ggcNoCosts = new Syncfusion.Windows.Forms.Grid.Grouping.GridGroupingControl();
            this.invoicedetailsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tblHeader = new System.Windows.Forms.TableLayoutPanel();
            this.lblFrom = new System.Windows.Forms.Label();
            this.lblTo = new System.Windows.Forms.Label();
            this.dteFrom = new System.Windows.Forms.DateTimePicker();
            this.dteTo = new System.Windows.Forms.DateTimePicker();
            this.btnSearch = new System.Windows.Forms.Button();
            this.btnClearDate = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.tabMain.SuspendLayout();
            this.tabMinQty.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ggcMinQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewstockBindingSource)).BeginInit();
            this.tabEmptyInvoices.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ggcEmptyInvoices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewinvoicesBindingSource)).BeginInit();
            this.tabHistory.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ggcHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.historyBindingSource)).BeginInit();
            this.tabFalseCosts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ggcFalseItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewstockBindingSource1)).BeginInit();
            this.tabNoCosts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ggcNoCosts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invoicedetailsBindingSource)).BeginInit();
            this.tblHeader.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabMain
            // 
            this.tabMain.Controls.Add(this.tabMinQty);
            this.tabMain.Controls.Add(this.tabEmptyInvoices);
            this.tabMain.Controls.Add(this.tabHistory);
            this.tabMain.Controls.Add(this.tabFalseCosts);
            this.tabMain.Controls.Add(this.tabNoCosts);
            this.tabMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMain.Location = new System.Drawing.Point(0, 50);
            this.tabMain.Name = "tabMain";
            this.tabMain.SelectedIndex = 0;
            this.tabMain.Size = new System.Drawing.Size(1037, 378);
            this.tabMain.TabIndex = 4;
            // 
            // tabMinQty
            // 
            this.tabMinQty.Controls.Add(this.ggcMinQty);
            this.tabMinQty.Location = new System.Drawing.Point(4, 25);
            this.tabMinQty.Name = "tabMinQty";
            this.tabMinQty.Padding = new System.Windows.Forms.Padding(3);
            this.tabMinQty.Size = new System.Drawing.Size(1029, 349);
            this.tabMinQty.TabIndex = 2;
            this.tabMinQty.Text = "Min Qty";
            this.tabMinQty.UseVisualStyleBackColor = true;
            // 
            // ggcMinQty
            // 
            this.ggcMinQty.AlphaBlendSelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(215)))));
            this.ggcMinQty.BackColor = System.Drawing.SystemColors.Window;
            this.ggcMinQty.DataSource = this.viewstockBindingSource;
            this.ggcMinQty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ggcMinQty.Location = new System.Drawing.Point(3, 3);
            this.ggcMinQty.Name = "ggcMinQty";
            this.ggcMinQty.ShowCurrentCellBorderBehavior = Syncfusion.Windows.Forms.Grid.GridShowCurrentCellBorder.GrayAlways;
            this.ggcMinQty.Size = new System.Drawing.Size(1023, 343);
            this.ggcMinQty.TabIndex = 0;
            this.ggcMinQty.TableDescriptor.Columns.AddRange(new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor[] {
                        new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Barcode"),
                        new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Description"),
                        new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Category"),
                        new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Printer"),
                        new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("MinQty"),
                        new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Quantity"),
                        new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Weight"),
                        new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Unit"),
                        new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Pack"),
                        new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Cost_Price"),
                        new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Sale_Price"),
                        new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Sale_Price2"),
                        new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Sale_Price3")});
            this.ggcMinQty.Text = "gridGroupingControl1";
            this.ggcMinQty.UseRightToLeftCompatibleTextBox = true;
            this.ggcMinQty.VersionInfo = "17.4450.0.46";
            // 
            // viewstockBindingSource
            // 
            this.viewstockBindingSource.DataSource = typeof(RestaurantHome.Data.view_stock);
            // 
            // tabEmptyInvoices
            // 
            this.tabEmptyInvoices.AutoScroll = true;
            this.tabEmptyInvoices.Controls.Add(this.ggcEmptyInvoices);
            this.tabEmptyInvoices.Location = new System.Drawing.Point(4, 25);
            this.tabEmptyInvoices.Name = "tabEmptyInvoices";
            this.tabEmptyInvoices.Padding = new System.Windows.Forms.Padding(3);
            this.tabEmptyInvoices.Size = new System.Drawing.Size(1029, 349);
            this.tabEmptyInvoices.TabIndex = 0;
            this.tabEmptyInvoices.Text = "Empty Invoices";
            this.tabEmptyInvoices.UseVisualStyleBackColor = true;
            // 
            // ggcEmptyInvoices
            // 
            this.ggcEmptyInvoices.AlphaBlendSelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(215)))));
            this.ggcEmptyInvoices.BackColor = System.Drawing.SystemColors.Window;
            this.ggcEmptyInvoices.DataSource = this.viewinvoicesBindingSource;
            this.ggcEmptyInvoices.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ggcEmptyInvoices.Location = new System.Drawing.Point(3, 3);
            this.ggcEmptyInvoices.Name = "ggcEmptyInvoices";
            this.ggcEmptyInvoices.ShowCurrentCellBorderBehavior = Syncfusion.Windows.Forms.Grid.GridShowCurrentCellBorder.GrayAlways;
            this.ggcEmptyInvoices.Size = new System.Drawing.Size(1023, 343);
            this.ggcEmptyInvoices.TabIndex = 0;
            gridColumnDescriptor1.Appearance.AnyRecordFieldCell.Format = "dd.MM.yyyy";
            gridColumnDescriptor1.MappingName = "Date";
            this.ggcEmptyInvoices.TableDescriptor.Columns.AddRange(new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor[] {
                        new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("ID"),
                        new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Ref"),
                        new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("TranxId"),
                        new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("TypeEn"),
                        new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("TypeAr"),
                        new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("TypeFr"),
                        gridColumnDescriptor1,
                        new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Notes"),
                        new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("AID"),
                        new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Account"),
                        new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("CID"),
                        new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Currency"),
                        new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Rate"),
                        new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Gross"),
                        new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Discount"),
                        new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Vat"),
                        new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Others"),
                        new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Total"),
                        new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Closed"),
                        new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("User"),
                        new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Closed_Day"),
                        new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Customer_Paid_Amount"),
                        new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Customer_Remaining_Amount"),
                        new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Shift_ID"),
                        new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Shift"),
                        new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("ItemsCount")});
            this.ggcEmptyInvoices.TableDescriptor.VisibleColumns.AddRange(new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor[] {
                        new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("Date"),
                        new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("Ref"),
                        new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("TypeEn"),
                        new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("TypeAr"),
                        new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("TypeFr"),
                        new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("Account"),
                        new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("Currency"),
                        new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("Total"),
                        new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("Shift"),
                        new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("Notes"),
                        new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("User")});
            this.ggcEmptyInvoices.Text = "gridGroupingControl1";
            this.ggcEmptyInvoices.UseRightToLeftCompatibleTextBox = true;
            this.ggcEmptyInvoices.VersionInfo = "17.1450.0.47";
            // 
            // viewinvoicesBindingSource
            // 
            this.viewinvoicesBindingSource.DataSource = typeof(RestaurantHome.Data.view_invoices);
            // 
            // tabHistory
            // 
            this.tabHistory.Controls.Add(this.ggcHistory);
            this.tabHistory.Location = new System.Drawing.Point(4, 25);
            this.tabHistory.Name = "tabHistory";
            this.tabHistory.Padding = new System.Windows.Forms.Padding(3);
            this.tabHistory.Size = new System.Drawing.Size(1029, 349);
            this.tabHistory.TabIndex = 1;
            this.tabHistory.Text = "History";
            this.tabHistory.UseVisualStyleBackColor = true;
            // 
            // ggcHistory
            // 
            this.ggcHistory.AlphaBlendSelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(215)))));
            this.ggcHistory.BackColor = System.Drawing.SystemColors.Window;
            this.ggcHistory.DataSource = this.historyBindingSource;
            this.ggcHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ggcHistory.Location = new System.Drawing.Point(3, 3);
            this.ggcHistory.Name = "ggcHistory";
            this.ggcHistory.ShowCurrentCellBorderBehavior = Syncfusion.Windows.Forms.Grid.GridShowCurrentCellBorder.GrayAlways;
            this.ggcHistory.Size = new System.Drawing.Size(1023, 343);
            this.ggcHistory.TabIndex = 0;
            gridColumnDescriptor2.Appearance.AnyRecordFieldCell.Format = "dd.MM.yyy";
            gridColumnDescriptor2.MappingName = "Date";
            gridColumnDescriptor3.Appearance.AnyRecordFieldCell.Format = "#,###.##";
            gridColumnDescriptor3.MappingName = "From_Value";
            gridColumnDescriptor4.Appearance.AnyRecordFieldCell.Format = "#,###.##";
            gridColumnDescriptor4.MappingName = "To_Value";
            gridColumnDescriptor5.Appearance.AnyRecordFieldCell.Format = "dd.MM.yyy";
            gridColumnDescriptor5.MappingName = "Edit_Date";
            this.ggcHistory.TableDescriptor.Columns.AddRange(new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor[] {
                        new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("ID"),
                        new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Type"),
                        new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Tranx_Type"),
                        new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Table_Number"),
                        new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Ref"),
                        gridColumnDescriptor2,
                        gridColumnDescriptor3,
                        gridColumnDescriptor4,
                        gridColumnDescriptor5,
                        new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Item"),
                        new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("User")});
            this.ggcHistory.TableDescriptor.VisibleColumns.AddRange(new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor[] {
                        new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("Edit_Date"),
                        new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("Type"),
                        new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("Tranx_Type"),
                        new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("Table_Number"),
                        new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("Ref"),
                        new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("Date"),
                        new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("User"),
                        new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("From_Value"),
                        new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("To_Value"),
                        new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("Item")});
            this.ggcHistory.Text = "gridGroupingControl1";
            this.ggcHistory.UseRightToLeftCompatibleTextBox = true;
            this.ggcHistory.VersionInfo = "17.1450.0.47";
            // 
            // historyBindingSource
            // 
            this.historyBindingSource.DataSource = typeof(RestaurantHome.Data.history);
            // 
            // tabFalseCosts
            // 
            this.tabFalseCosts.Controls.Add(this.ggcFalseItems);
            this.tabFalseCosts.Location = new System.Drawing.Point(4, 25);
            this.tabFalseCosts.Name = "tabFalseCosts";
            this.tabFalseCosts.Padding = new System.Windows.Forms.Padding(3);
            this.tabFalseCosts.Size = new System.Drawing.Size(1029, 349);
            this.tabFalseCosts.TabIndex = 3;
            this.tabFalseCosts.Text = "False Costs";
            this.tabFalseCosts.UseVisualStyleBackColor = true;
            // 
            // ggcFalseItems
            // 
            this.ggcFalseItems.AlphaBlendSelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(215)))));
            this.ggcFalseItems.BackColor = System.Drawing.SystemColors.Window;
            this.ggcFalseItems.DataSource = this.viewstockBindingSource1;
            this.ggcFalseItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ggcFalseItems.Location = new System.Drawing.Point(3, 3);
            this.ggcFalseItems.Name = "ggcFalseItems";
            this.ggcFalseItems.ShowCurrentCellBorderBehavior = Syncfusion.Windows.Forms.Grid.GridShowCurrentCellBorder.GrayAlways;
            this.ggcFalseItems.Size = new System.Drawing.Size(1023, 343);
            this.ggcFalseItems.TabIndex = 1;
            this.ggcFalseItems.TableDescriptor.Columns.AddRange(new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor[] {
                        new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Barcode"),
                        new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Description"),
                        new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Category"),
                        new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Printer"),
                        new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Quantity"),
                        new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Weight"),
                        new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Unit"),
                        new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Pack"),
                        new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Cost_Price"),
                        new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Sale_Price")});
            this.ggcFalseItems.Text = "gridGroupingControl1";
            this.ggcFalseItems.UseRightToLeftCompatibleTextBox = true;
            this.ggcFalseItems.VersionInfo = "17.4450.0.46";
            // 
            // viewstockBindingSource1
            // 
            this.viewstockBindingSource1.DataSource = typeof(RestaurantHome.Data.view_stock);
            // 
            // tabNoCosts
            // 
            this.tabNoCosts.Controls.Add(this.ggcNoCosts);
            this.tabNoCosts.Location = new System.Drawing.Point(4, 25);
            this.tabNoCosts.Name = "tabNoCosts";
            this.tabNoCosts.Padding = new System.Windows.Forms.Padding(3);
            this.tabNoCosts.Size = new System.Drawing.Size(1029, 349);
            this.tabNoCosts.TabIndex = 4;
            this.tabNoCosts.Text = "Items with no cost";
            this.tabNoCosts.UseVisualStyleBackColor = true;
            // 
            // ggcNoCosts
            // 
            this.ggcNoCosts.AlphaBlendSelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(215)))));
            this.ggcNoCosts.BackColor = System.Drawing.SystemColors.Window;
            this.ggcNoCosts.DataSource = this.invoicedetailsBindingSource;
            this.ggcNoCosts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ggcNoCosts.Location = new System.Drawing.Point(3, 3);
            this.ggcNoCosts.Name = "ggcNoCosts";
            this.ggcNoCosts.ShowCurrentCellBorderBehavior = Syncfusion.Windows.Forms.Grid.GridShowCurrentCellBorder.GrayAlways;
            this.ggcNoCosts.Size = new System.Drawing.Size(1023, 343);
            this.ggcNoCosts.TabIndex = 19;
            gridColumnDescriptor6.Appearance.AnyRecordFieldCell.Format = "dd.MM.yyyy";
            gridColumnDescriptor6.MappingName = "Date";
            gridColumnDescriptor7.HeaderText = "TypeEn";
            gridColumnDescriptor7.MappingName = "transaction_types_en";
            gridColumnDescriptor8.HeaderText = "TypeAr";
            gridColumnDescriptor8.MappingName = "transaction_types_ar";
            gridColumnDescriptor9.HeaderText = "TypeFr";
            gridColumnDescriptor9.MappingName = "transaction_types_fr";
            gridColumnDescriptor10.HeaderText = "Pack";
            gridColumnDescriptor10.MappingName = "stock_Pack";
            gridColumnDescriptor11.Appearance.AnyRecordFieldCell.CellType = "Currency";
            gridColumnDescriptor11.MappingName = "DebitQty";
            gridColumnDescriptor12.Appearance.AnyRecordFieldCell.CellType = "Currency";
            gridColumnDescriptor12.MappingName = "CreditQty";
            gridColumnDescriptor13.HeaderText = "Currency";
            gridColumnDescriptor13.MappingName = "currency_Name";
            gridColumnDescriptor14.Appearance.AnyRecordFieldCell.CellType = "Currency";
            gridColumnDescriptor14.HeaderText = "Price";
            gridColumnDescriptor14.MappingName = "Unit_Price";
            gridColumnDescriptor15.Appearance.AnyRecordFieldCell.CellType = "Currency";
            gridColumnDescriptor15.HeaderText = "SubTotal";
            gridColumnDescriptor15.MappingName = "Sub_Total";
            gridColumnDescriptor16.Appearance.AnyRecordFieldCell.Format = "";
            gridColumnDescriptor16.HeaderText = "Discount%";
            gridColumnDescriptor16.MappingName = "Discount_Perc";
            gridColumnDescriptor17.Appearance.AnyRecordFieldCell.Format = "";
            gridColumnDescriptor17.HeaderText = "Vat%";
            gridColumnDescriptor17.MappingName = "Vat_Perc";
            gridColumnDescriptor18.Appearance.AnyRecordFieldCell.CellType = "Currency";
            gridColumnDescriptor18.MappingName = "Total";
            this.ggcNoCosts.TableDescriptor.Columns.AddRange(new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor[] {
                        gridColumnDescriptor6,
                        new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Ref"),
                        gridColumnDescriptor7,
                        gridColumnDescriptor8,
                        gridColumnDescriptor9,
                        new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Description"),
                        new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Barcode"),
                        gridColumnDescriptor10,
                        gridColumnDescriptor11,
                        gridColumnDescriptor12,
                        gridColumnDescriptor13,
                        gridColumnDescriptor14,
                        gridColumnDescriptor15,
                        gridColumnDescriptor16,
                        gridColumnDescriptor17,
                        gridColumnDescriptor18,
                        new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("User"),
                        new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Notes")});
            this.ggcNoCosts.TableDescriptor.VisibleColumns.AddRange(new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor[] {
                        new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("Date"),
                        new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("Ref"),
                        new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("transaction_types_en"),
                        new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("Description"),
                        new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("Barcode"),
                        new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("stock_Pack"),
                        new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("DebitQty"),
                        new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("CreditQty"),
                        new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("currency_Name"),
                        new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("Unit_Price"),
                        new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("Sub_Total"),
                        new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("Discount_Perc"),
                        new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("Vat_Perc"),
                        new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("Total"),
                        new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("User"),
                        new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("Notes")});
            this.ggcNoCosts.Text = "gridGroupingControl2";
            this.ggcNoCosts.UseRightToLeftCompatibleTextBox = true;
            this.ggcNoCosts.VersionInfo = "17.1450.0.47";
            // 
            // invoicedetailsBindingSource
            // 
            this.invoicedetailsBindingSource.DataSource = typeof(RestaurantHome.Data.invoice_details);
            // 
            // tblHeader
            // 
            this.tblHeader.ColumnCount = 8;
            this.tblHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.791209F));
            this.tblHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13.73626F));
            this.tblHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.791209F));
            this.tblHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13.73626F));
            this.tblHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13.73626F));
            this.tblHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13.73626F));
            this.tblHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13.73626F));
            this.tblHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13.73626F));
            this.tblHeader.Controls.Add(this.lblFrom, 0, 0);
            this.tblHeader.Controls.Add(this.lblTo, 2, 0);
            this.tblHeader.Controls.Add(this.dteFrom, 1, 0);
            this.tblHeader.Controls.Add(this.dteTo, 3, 0);
            this.tblHeader.Controls.Add(this.btnSearch, 4, 0);
            this.tblHeader.Controls.Add(this.btnClearDate, 5, 0);
            this.tblHeader.Controls.Add(this.btnClose, 7, 0);
            this.tblHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.tblHeader.Location = new System.Drawing.Point(0, 0);
            this.tblHeader.Name = "tblHeader";
            this.tblHeader.RowCount = 1;
            this.tblHeader.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblHeader.Size = new System.Drawing.Size(1037, 50);
            this.tblHeader.TabIndex = 5;
            // 
            // lblFrom
            // 
            this.lblFrom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFrom.AutoSize = true;
            this.lblFrom.Location = new System.Drawing.Point(3, 16);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(85, 17);
            this.lblFrom.TabIndex = 0;
            this.lblFrom.Text = "From";
            this.lblFrom.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTo
            // 
            this.lblTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTo.AutoSize = true;
            this.lblTo.Location = new System.Drawing.Point(236, 16);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(85, 17);
            this.lblTo.TabIndex = 1;
            this.lblTo.Text = "To";
            this.lblTo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dteFrom
            // 
            this.dteFrom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dteFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dteFrom.Location = new System.Drawing.Point(94, 13);
            this.dteFrom.Name = "dteFrom";
            this.dteFrom.Size = new System.Drawing.Size(136, 23);
            this.dteFrom.TabIndex = 2;
            // 
            // dteTo
            // 
            this.dteTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dteTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dteTo.Location = new System.Drawing.Point(327, 13);
            this.dteTo.Name = "dteTo";
            this.dteTo.Size = new System.Drawing.Size(136, 23);
            this.dteTo.TabIndex = 3;
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.BackColor = System.Drawing.Color.White;
            this.btnSearch.Image = global::RestaurantHome.Properties.Resources.img_Search24;
            this.btnSearch.Location = new System.Drawing.Point(469, 3);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(136, 44);
            this.btnSearch.TabIndex = 4;
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.BtnSearch_Click);
            // 
            // btnClearDate
            // 
            this.btnClearDate.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClearDate.BackColor = System.Drawing.Color.White;
            this.btnClearDate.Image = global::RestaurantHome.Properties.Resources.img_Clear24;
            this.btnClearDate.Location = new System.Drawing.Point(611, 3);
            this.btnClearDate.Name = "btnClearDate";
            this.btnClearDate.Size = new System.Drawing.Size(136, 44);
            this.btnClearDate.TabIndex = 5;
            this.btnClearDate.UseVisualStyleBackColor = false;
            this.btnClearDate.Click += new System.EventHandler(this.BtnClearDate_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.White;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Image = global::RestaurantHome.Properties.Resources.img_Close24;
            this.btnClose.Location = new System.Drawing.Point(895, 3);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(139, 44);
            this.btnClose.TabIndex = 6;
            this.btnClose.UseVisualStyleBackColor = false;
            // 
            // FrmAlerts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1037, 428);
            this.Controls.Add(this.tabMain);
            this.Controls.Add(this.tblHeader);
            this.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmAlerts";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Alerts";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FrmAlerts_Load);
            this.tabMain.ResumeLayout(false);
            this.tabMinQty.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ggcMinQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewstockBindingSource)).EndInit();
            this.tabEmptyInvoices.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ggcEmptyInvoices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewinvoicesBindingSource)).EndInit();
            this.tabHistory.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ggcHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.historyBindingSource)).EndInit();
            this.tabFalseCosts.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ggcFalseItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewstockBindingSource1)).EndInit();
            this.tabNoCosts.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ggcNoCosts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invoicedetailsBindingSource)).EndInit();
            this.tblHeader.ResumeLayout(false);
            this.tblHeader.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
