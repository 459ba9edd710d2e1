namespace RestaurantHome.Uc
{
    partial class UcAccounts
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            if (disposing) _ctx?.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(UcAccounts));
            var gridColumnDescriptor1 = new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor();
            var gridColumnDescriptor2 = new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor();
            var gridColumnDescriptor3 = new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor();
            var gridColumnDescriptor4 = new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor();
            var gridColumnDescriptor5 = new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor();
            var gridColumnDescriptor6 = new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor();
            var gridColumnDescriptor7 = new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor();
            contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(components);
            mnuAdd = new System.Windows.Forms.ToolStripMenuItem();
            mnuDelete = new System.Windows.Forms.ToolStripMenuItem();
            mnUpdate = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            mnuTransactions = new System.Windows.Forms.ToolStripMenuItem();
            mnuRefresh = new System.Windows.Forms.ToolStripMenuItem();
            tblHead = new System.Windows.Forms.TableLayoutPanel();
            txtSearch = new WaterMarkTextBox();
            btnNew = new System.Windows.Forms.Button();
            btnRemove = new System.Windows.Forms.Button();
            btnUpdate = new System.Windows.Forms.Button();
            btnExport = new System.Windows.Forms.Button();
            btnClose = new System.Windows.Forms.Button();
            btnRefresh = new System.Windows.Forms.Button();
            gridGroupingControl1 = new Syncfusion.Windows.Forms.Grid.Grouping.GridGroupingControl();
            accountBindingSource = new System.Windows.Forms.BindingSource(components);
            contextMenuStrip1.SuspendLayout();
            tblHead.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridGroupingControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)accountBindingSource).BeginInit();
            SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[]
            {
                mnuAdd, mnuDelete, mnUpdate, toolStripSeparator1, mnuTransactions, mnuRefresh
            });
            contextMenuStrip1.Name = "contextMenuStrip1";
            resources.ApplyResources(contextMenuStrip1, "contextMenuStrip1");
            // 
            // mnuAdd
            // 
            mnuAdd.Image = Properties.Resources.img_Add_User;
            mnuAdd.Name = "mnuAdd";
            resources.ApplyResources(mnuAdd, "mnuAdd");
            mnuAdd.Click += BtnAdd_Click;
            // 
            // mnuDelete
            // 
            mnuDelete.Image = Properties.Resources.img_Cancel;
            mnuDelete.Name = "mnuDelete";
            resources.ApplyResources(mnuDelete, "mnuDelete");
            mnuDelete.Click += BtnDelete_Click;
            // 
            // mnUpdate
            // 
            mnUpdate.Image = Properties.Resources.img_Edit;
            mnUpdate.Name = "mnUpdate";
            resources.ApplyResources(mnUpdate, "mnUpdate");
            mnUpdate.Click += BtnUpdate_Click;
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(toolStripSeparator1, "toolStripSeparator1");
            // 
            // mnuTransactions
            // 
            mnuTransactions.Image = Properties.Resources.img_Activate;
            mnuTransactions.Name = "mnuTransactions";
            resources.ApplyResources(mnuTransactions, "mnuTransactions");
            mnuTransactions.Click += MnuTransactions_Click;
            // 
            // mnuRefresh
            // 
            mnuRefresh.Image = Properties.Resources.img_Refresh24;
            mnuRefresh.Name = "mnuRefresh";
            resources.ApplyResources(mnuRefresh, "mnuRefresh");
            mnuRefresh.Click += MnuRefresh_Click;
            // 
            // tblHead
            // 
            resources.ApplyResources(tblHead, "tblHead");
            tblHead.Controls.Add(txtSearch, 3, 0);
            tblHead.Controls.Add(btnNew, 0, 0);
            tblHead.Controls.Add(btnRemove, 1, 0);
            tblHead.Controls.Add(btnUpdate, 2, 0);
            tblHead.Controls.Add(btnExport, 8, 0);
            tblHead.Controls.Add(btnClose, 9, 0);
            tblHead.Controls.Add(btnRefresh, 7, 0);
            tblHead.Name = "tblHead";
            // 
            // txtSearch
            // 
            resources.ApplyResources(txtSearch, "txtSearch");
            tblHead.SetColumnSpan(txtSearch, 4);
            txtSearch.Name = "txtSearch";
            txtSearch.WaterMarkColor = System.Drawing.Color.Gray;
            txtSearch.WaterMarkText = "Search";
            txtSearch.TextChanged += TxtSearchName_TextChanged;
            // 
            // btnNew
            // 
            resources.ApplyResources(btnNew, "btnNew");
            btnNew.BackColor = System.Drawing.Color.White;
            btnNew.FlatAppearance.BorderSize = 0;
            btnNew.ForeColor = System.Drawing.Color.Black;
            btnNew.Image = Properties.Resources.img_Add24;
            btnNew.Name = "btnNew";
            btnNew.UseVisualStyleBackColor = false;
            btnNew.Click += BtnAdd_Click;
            // 
            // btnRemove
            // 
            resources.ApplyResources(btnRemove, "btnRemove");
            btnRemove.BackColor = System.Drawing.Color.White;
            btnRemove.FlatAppearance.BorderSize = 0;
            btnRemove.ForeColor = System.Drawing.Color.Black;
            btnRemove.Image = Properties.Resources.img_Trash24;
            btnRemove.Name = "btnRemove";
            btnRemove.UseVisualStyleBackColor = false;
            btnRemove.Click += BtnDelete_Click;
            // 
            // btnUpdate
            // 
            resources.ApplyResources(btnUpdate, "btnUpdate");
            btnUpdate.BackColor = System.Drawing.Color.White;
            btnUpdate.FlatAppearance.BorderSize = 0;
            btnUpdate.ForeColor = System.Drawing.Color.Black;
            btnUpdate.Image = Properties.Resources.img_Edit24;
            btnUpdate.Name = "btnUpdate";
            btnUpdate.UseVisualStyleBackColor = false;
            btnUpdate.Click += BtnUpdate_Click;
            // 
            // btnExport
            // 
            resources.ApplyResources(btnExport, "btnExport");
            btnExport.BackColor = System.Drawing.Color.White;
            btnExport.Image = Properties.Resources.img_Excel24;
            btnExport.Name = "btnExport";
            btnExport.UseVisualStyleBackColor = false;
            btnExport.Click += BtnExport_Click;
            // 
            // btnClose
            // 
            resources.ApplyResources(btnClose, "btnClose");
            btnClose.BackColor = System.Drawing.Color.White;
            btnClose.Image = Properties.Resources.img_Close24;
            btnClose.Name = "btnClose";
            btnClose.UseVisualStyleBackColor = false;
            btnClose.Click += BtnClose_Click;
            // 
            // btnRefresh
            // 
            resources.ApplyResources(btnRefresh, "btnRefresh");
            btnRefresh.BackColor = System.Drawing.Color.White;
            btnRefresh.FlatAppearance.BorderSize = 0;
            btnRefresh.ForeColor = System.Drawing.Color.Black;
            btnRefresh.Image = Properties.Resources.img_Refresh24;
            btnRefresh.Name = "btnRefresh";
            btnRefresh.UseVisualStyleBackColor = false;
            btnRefresh.Click += MnuRefresh_Click;
            // 
            // gridGroupingControl1
            // 
            gridGroupingControl1.AlphaBlendSelectionColor = System.Drawing.Color.FromArgb(64, 0, 120, 215);
            gridGroupingControl1.BackColor = System.Drawing.SystemColors.Window;
            gridGroupingControl1.ContextMenuStrip = contextMenuStrip1;
            gridGroupingControl1.DataSource = accountBindingSource;
            resources.ApplyResources(gridGroupingControl1, "gridGroupingControl1");
            gridGroupingControl1.Name = "gridGroupingControl1";
            gridGroupingControl1.ShowCurrentCellBorderBehavior =
                Syncfusion.Windows.Forms.Grid.GridShowCurrentCellBorder.GrayWhenLostFocus;
            gridColumnDescriptor1.MappingName = "Name";
            gridColumnDescriptor1.Width = 90;
            gridColumnDescriptor2.Appearance.AnyRecordFieldCell.Format = "dd.MM.yyyy";
            gridColumnDescriptor2.MappingName = "CreatedDate";
            gridColumnDescriptor3.Appearance.AnyRecordFieldCell.CellType = "CheckBox";
            gridColumnDescriptor3.Appearance.AnyRecordFieldCell.HorizontalAlignment =
                Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            gridColumnDescriptor3.MappingName = "Active";
            gridColumnDescriptor3.Width = 50;
            gridColumnDescriptor4.Appearance.AnyRecordFieldCell.Format = "#,###.##";
            gridColumnDescriptor4.MappingName = "SalaryLC";
            gridColumnDescriptor5.Appearance.AnyRecordFieldCell.Format = "";
            gridColumnDescriptor5.MappingName = "MinutesPerDay";
            gridColumnDescriptor6.Appearance.AnyRecordFieldCell.CellType = "Currency";
            gridColumnDescriptor6.Appearance.AnyRecordFieldCell.Format = "#,###.##";
            gridColumnDescriptor6.MappingName = "colBalance";
            gridColumnDescriptor7.Appearance.AnyRecordFieldCell.CellType = "MonthCalendar";
            gridColumnDescriptor7.Appearance.AnyRecordFieldCell.Format = "HH:mm";
            gridColumnDescriptor7.MappingName = "colWorkHours";
            gridGroupingControl1.TableDescriptor.Columns.AddRange(new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor[]
            {
                new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("ID"),
                new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("TID"),
                gridColumnDescriptor1,
                new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Phone"),
                new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Address"),
                new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Email"),
                gridColumnDescriptor2,
                new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Notes"),
                new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Website"),
                gridColumnDescriptor3,
                gridColumnDescriptor4,
                gridColumnDescriptor5,
                gridColumnDescriptor6,
                gridColumnDescriptor7
            });
            gridGroupingControl1.TableDescriptor.UnboundFields.AddRange(new Syncfusion.Grouping.FieldDescriptor[]
            {
                new Syncfusion.Grouping.FieldDescriptor("colBalance", "", false, ""),
                new Syncfusion.Grouping.FieldDescriptor("colWorkHours", "", false, "")
            });
            gridGroupingControl1.TableDescriptor.VisibleColumns.AddRange(new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor[]
            {
                new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("Name"),
                new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("colBalance"),
                new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("Phone"),
                new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("Address"),
                new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("Email"),
                new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("Website"),
                new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("Active"),
                new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("CreatedDate"),
                new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("SalaryLC"),
                new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("colWorkHours"),
                new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("MinutesPerDay"),
                new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("Notes")
            });
            gridGroupingControl1.UseRightToLeftCompatibleTextBox = true;
            gridGroupingControl1.VersionInfo = "17.1450.0.47";
            gridGroupingControl1.TableControlCellDoubleClick += GridGroupingControl1_TableControlCellDoubleClick;
            // 
            // accountBindingSource
            // 
            accountBindingSource.DataSource = typeof(RestaurantHome.Data.account);
            // 
            // UcAccounts
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.LightBlue;
            Controls.Add(gridGroupingControl1);
            Controls.Add(tblHead);
            Name = "UcAccounts";
            Load += UcAccounts_Load;
            Click += UcAccounts_Load;
            contextMenuStrip1.ResumeLayout(false);
            tblHead.ResumeLayout(false);
            tblHead.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)gridGroupingControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)accountBindingSource).EndInit();
            ResumeLayout(false);
        }

        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.Button btnUpdate;
        private System.Windows.Forms.Button btnRemove;
        private System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.TableLayoutPanel tblHead;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem mnuAdd;
        private System.Windows.Forms.ToolStripMenuItem mnuDelete;
        private System.Windows.Forms.ToolStripMenuItem mnUpdate;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mnuRefresh;
        private Syncfusion.Windows.Forms.Grid.Grouping.GridGroupingControl gridGroupingControl1;
        private System.Windows.Forms.BindingSource accountBindingSource;
        private System.Windows.Forms.Button btnRefresh;
        private System.Windows.Forms.ToolStripMenuItem mnuTransactions;
        private WaterMarkTextBox txtSearch;
    }
}
