namespace RestaurantHome.General
{
    partial class FrmMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.mnuMain = new System.Windows.Forms.MenuStrip();
            this.mnuFile = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBackup = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRestore = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOther = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRepair = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCompany = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuUsers = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSettings = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuWorker = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuWorkers = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuWorkerPay = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCustomer = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCustomers = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSales = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuReturnSales = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuReceipt = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSupplier = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSuppliers = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPurchase = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuReturnPurchase = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSupplierPay = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuStockGroup = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuStock = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOpeningStock = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAdjustIn = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAdjustOut = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTransactions = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuIncome = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuExpense = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuReports = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAllTransactions = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAlerts = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.mnuMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // mnuMain
            // 
            this.mnuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuFile,
            this.mnuOther,
            this.mnuCompany,
            this.mnuWorker,
            this.mnuCustomer,
            this.mnuSupplier,
            this.mnuStockGroup,
            this.mnuTransactions,
            this.mnuReports});
            this.mnuMain.Location = new System.Drawing.Point(0, 0);
            this.mnuMain.Name = "mnuMain";
            this.mnuMain.Size = new System.Drawing.Size(1000, 24);
            this.mnuMain.TabIndex = 0;
            // 
            // mnuFile
            // 
            this.mnuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuBackup,
            this.mnuRestore,
            this.mnuSeparator1,
            this.mnuExit});
            this.mnuFile.Name = "mnuFile";
            this.mnuFile.Tag = RestaurantHome.Tools.MyTypes.MenuType.File;
            this.mnuFile.Text = "&File";
            // 
            // mnuBackup
            // 
            this.mnuBackup.Name = "mnuBackup";
            this.mnuBackup.Text = "Backup";
            this.mnuBackup.Click += new System.EventHandler(this.mnuBackup_Click);
            // 
            // mnuRestore
            // 
            this.mnuRestore.Name = "mnuRestore";
            this.mnuRestore.Text = "Restore";
            this.mnuRestore.Click += new System.EventHandler(this.mnuRestore_Click);
            // 
            // mnuExit
            // 
            this.mnuExit.Name = "mnuExit";
            this.mnuExit.Text = "Exit";
            this.mnuExit.Click += new System.EventHandler(this.mnuExit_Click);
            // 
            // mnuOther
            // 
            this.mnuOther.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuRepair});
            this.mnuOther.Name = "mnuOther";
            this.mnuOther.Tag = RestaurantHome.Tools.MyTypes.MenuType.Other;
            this.mnuOther.Text = "&Other";
            // 
            // mnuRepair
            // 
            this.mnuRepair.Name = "mnuRepair";
            this.mnuRepair.Text = "Repair Data";
            this.mnuRepair.Click += new System.EventHandler(this.mnuRepair_Click);
            // 
            // mnuCompany
            // 
            this.mnuCompany.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuUsers,
            this.mnuSettings});
            this.mnuCompany.Name = "mnuCompany";
            this.mnuCompany.Tag = RestaurantHome.Tools.MyTypes.MenuType.Company;
            this.mnuCompany.Text = "&Company";
            // 
            // mnuUsers
            // 
            this.mnuUsers.Name = "mnuUsers";
            this.mnuUsers.Text = "Users";
            this.mnuUsers.Click += new System.EventHandler(this.mnuUsers_Click);
            // 
            // mnuSettings
            // 
            this.mnuSettings.Name = "mnuSettings";
            this.mnuSettings.Text = "Settings";
            this.mnuSettings.Click += new System.EventHandler(this.mnuSettings_Click);
            // 
            // mnuWorker
            // 
            this.mnuWorker.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuWorkers,
            this.mnuWorkerPay});
            this.mnuWorker.Name = "mnuWorker";
            this.mnuWorker.Tag = RestaurantHome.Tools.MyTypes.MenuType.Worker;
            this.mnuWorker.Text = "&Worker";
            // 
            // mnuWorkers
            // 
            this.mnuWorkers.Name = "mnuWorkers";
            this.mnuWorkers.Text = "Workers";
            this.mnuWorkers.Click += new System.EventHandler(this.mnuWorkers_Click);
            // 
            // mnuWorkerPay
            // 
            this.mnuWorkerPay.Name = "mnuWorkerPay";
            this.mnuWorkerPay.Text = "Pay";
            this.mnuWorkerPay.Click += new System.EventHandler(this.mnuWorkerPay_Click);
            // 
            // mnuCustomer
            // 
            this.mnuCustomer.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuCustomers,
            this.mnuSales,
            this.mnuReturnSales,
            this.mnuReceipt});
            this.mnuCustomer.Name = "mnuCustomer";
            this.mnuCustomer.Tag = RestaurantHome.Tools.MyTypes.MenuType.Customer;
            this.mnuCustomer.Text = "C&ustomer";
            // 
            // mnuCustomers
            // 
            this.mnuCustomers.Name = "mnuCustomers";
            this.mnuCustomers.Text = "Customers";
            this.mnuCustomers.Click += new System.EventHandler(this.mnuCustomers_Click);
            // 
            // mnuSales
            // 
            this.mnuSales.Name = "mnuSales";
            this.mnuSales.Text = "Sales";
            this.mnuSales.Click += new System.EventHandler(this.mnuSales_Click);
            // 
            // mnuReturnSales
            // 
            this.mnuReturnSales.Name = "mnuReturnSales";
            this.mnuReturnSales.Text = "Return Sales";
            this.mnuReturnSales.Click += new System.EventHandler(this.mnuReturnSales_Click);
            // 
            // mnuReceipt
            // 
            this.mnuReceipt.Name = "mnuReceipt";
            this.mnuReceipt.Text = "Receipt";
            this.mnuReceipt.Click += new System.EventHandler(this.mnuReceipt_Click);
            // 
            // mnuSupplier
            // 
            this.mnuSupplier.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuSuppliers,
            this.mnuPurchase,
            this.mnuReturnPurchase,
            this.mnuSupplierPay});
            this.mnuSupplier.Name = "mnuSupplier";
            this.mnuSupplier.Tag = RestaurantHome.Tools.MyTypes.MenuType.Supplier;
            this.mnuSupplier.Text = "&Supplier";
            // 
            // mnuSuppliers
            // 
            this.mnuSuppliers.Name = "mnuSuppliers";
            this.mnuSuppliers.Text = "Suppliers";
            this.mnuSuppliers.Click += new System.EventHandler(this.mnuSuppliers_Click);
            // 
            // mnuPurchase
            // 
            this.mnuPurchase.Name = "mnuPurchase";
            this.mnuPurchase.Text = "Purchase";
            this.mnuPurchase.Click += new System.EventHandler(this.mnuPurchase_Click);
            // 
            // mnuReturnPurchase
            // 
            this.mnuReturnPurchase.Name = "mnuReturnPurchase";
            this.mnuReturnPurchase.Text = "Return Purchase";
            this.mnuReturnPurchase.Click += new System.EventHandler(this.mnuReturnPurchase_Click);
            // 
            // mnuSupplierPay
            // 
            this.mnuSupplierPay.Name = "mnuSupplierPay";
            this.mnuSupplierPay.Text = "Pay";
            this.mnuSupplierPay.Click += new System.EventHandler(this.mnuSupplierPay_Click);
            // 
            // mnuStockGroup
            // 
            this.mnuStockGroup.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuStock,
            this.mnuOpeningStock,
            this.mnuAdjustIn,
            this.mnuAdjustOut});
            this.mnuStockGroup.Name = "mnuStockGroup";
            this.mnuStockGroup.Tag = RestaurantHome.Tools.MyTypes.MenuType.Stock;
            this.mnuStockGroup.Text = "S&tock";
            // 
            // mnuStock
            // 
            this.mnuStock.Name = "mnuStock";
            this.mnuStock.Text = "Stock";
            this.mnuStock.Click += new System.EventHandler(this.mnuStock_Click);
            // 
            // mnuOpeningStock
            // 
            this.mnuOpeningStock.Name = "mnuOpeningStock";
            this.mnuOpeningStock.Text = "Opening Stock";
            this.mnuOpeningStock.Click += new System.EventHandler(this.mnuOpeningStock_Click);
            // 
            // mnuAdjustIn
            // 
            this.mnuAdjustIn.Name = "mnuAdjustIn";
            this.mnuAdjustIn.Text = "Adjust In";
            this.mnuAdjustIn.Click += new System.EventHandler(this.mnuAdjustIn_Click);
            // 
            // mnuAdjustOut
            // 
            this.mnuAdjustOut.Name = "mnuAdjustOut";
            this.mnuAdjustOut.Text = "Adjust Out";
            this.mnuAdjustOut.Click += new System.EventHandler(this.mnuAdjustOut_Click);
            // 
            // mnuTransactions
            // 
            this.mnuTransactions.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuIncome,
            this.mnuExpense});
            this.mnuTransactions.Name = "mnuTransactions";
            this.mnuTransactions.Tag = RestaurantHome.Tools.MyTypes.MenuType.Transactions;
            this.mnuTransactions.Text = "T&ransactions";
            // 
            // mnuIncome
            // 
            this.mnuIncome.Name = "mnuIncome";
            this.mnuIncome.Text = "Income";
            this.mnuIncome.Click += new System.EventHandler(this.mnuIncome_Click);
            // 
            // mnuExpense
            // 
            this.mnuExpense.Name = "mnuExpense";
            this.mnuExpense.Text = "Expense";
            this.mnuExpense.Click += new System.EventHandler(this.mnuExpense_Click);
            // 
            // mnuReports
            // 
            this.mnuReports.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAllTransactions,
            this.mnuAlerts});
            this.mnuReports.Name = "mnuReports";
            this.mnuReports.Tag = RestaurantHome.Tools.MyTypes.MenuType.Reports;
            this.mnuReports.Text = "&Reports";
            // 
            // mnuAllTransactions
            // 
            this.mnuAllTransactions.Name = "mnuAllTransactions";
            this.mnuAllTransactions.Text = "All Transactions";
            this.mnuAllTransactions.Click += new System.EventHandler(this.mnuAllTransactions_Click);
            // 
            // mnuAlerts
            // 
            this.mnuAlerts.Name = "mnuAlerts";
            this.mnuAlerts.Text = "Alerts";
            this.mnuAlerts.Click += new System.EventHandler(this.mnuAlerts_Click);
            // 
            // pnlMain
            // 
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 24);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(1000, 626);
            this.pnlMain.TabIndex = 1;
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 650);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.mnuMain);
            this.MainMenuStrip = this.mnuMain;
            this.Name = "FrmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FrmMain_Load);
            this.mnuMain.ResumeLayout(false);
            this.mnuMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.MenuStrip mnuMain;
        private System.Windows.Forms.ToolStripMenuItem mnuFile;
        private System.Windows.Forms.ToolStripMenuItem mnuBackup;
        private System.Windows.Forms.ToolStripMenuItem mnuRestore;
        private System.Windows.Forms.ToolStripSeparator mnuSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mnuExit;
        private System.Windows.Forms.ToolStripMenuItem mnuOther;
        private System.Windows.Forms.ToolStripMenuItem mnuRepair;
        private System.Windows.Forms.ToolStripMenuItem mnuCompany;
        private System.Windows.Forms.ToolStripMenuItem mnuUsers;
        private System.Windows.Forms.ToolStripMenuItem mnuSettings;
        private System.Windows.Forms.ToolStripMenuItem mnuWorker;
        private System.Windows.Forms.ToolStripMenuItem mnuWorkers;
        private System.Windows.Forms.ToolStripMenuItem mnuWorkerPay;
        private System.Windows.Forms.ToolStripMenuItem mnuCustomer;
        private System.Windows.Forms.ToolStripMenuItem mnuCustomers;
        private System.Windows.Forms.ToolStripMenuItem mnuSales;
        private System.Windows.Forms.ToolStripMenuItem mnuReturnSales;
        private System.Windows.Forms.ToolStripMenuItem mnuReceipt;
        private System.Windows.Forms.ToolStripMenuItem mnuSupplier;
        private System.Windows.Forms.ToolStripMenuItem mnuSuppliers;
        private System.Windows.Forms.ToolStripMenuItem mnuPurchase;
        private System.Windows.Forms.ToolStripMenuItem mnuReturnPurchase;
        private System.Windows.Forms.ToolStripMenuItem mnuSupplierPay;
        private System.Windows.Forms.ToolStripMenuItem mnuStockGroup;
        private System.Windows.Forms.ToolStripMenuItem mnuStock;
        private System.Windows.Forms.ToolStripMenuItem mnuOpeningStock;
        private System.Windows.Forms.ToolStripMenuItem mnuAdjustIn;
        private System.Windows.Forms.ToolStripMenuItem mnuAdjustOut;
        private System.Windows.Forms.ToolStripMenuItem mnuTransactions;
        private System.Windows.Forms.ToolStripMenuItem mnuIncome;
        private System.Windows.Forms.ToolStripMenuItem mnuExpense;
        private System.Windows.Forms.ToolStripMenuItem mnuReports;
        private System.Windows.Forms.ToolStripMenuItem mnuAllTransactions;
        private System.Windows.Forms.ToolStripMenuItem mnuAlerts;
        private System.Windows.Forms.Panel pnlMain;
    }
}
