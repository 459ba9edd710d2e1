namespace RestaurantHome.Uc
{
    partial class UcStock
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UcStock));
            Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor gridColumnDescriptor1 = new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor();
            Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor gridColumnDescriptor2 = new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor();
            Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor gridColumnDescriptor3 = new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor();
            Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor gridColumnDescriptor4 = new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor();
            Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor gridColumnDescriptor5 = new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor();
            Syncfusion.Windows.Forms.Grid.Grouping.GridConditionalFormatDescriptor gridConditionalFormatDescriptor1 = new Syncfusion.Windows.Forms.Grid.Grouping.GridConditionalFormatDescriptor();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.btnNew = new System.Windows.Forms.Button();
            this.txtSearchDescription = new WaterMarkTextBox();
            this.btnRemove = new System.Windows.Forms.Button();
            this.txtSearchCode = new WaterMarkTextBox();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.btnClose1 = new System.Windows.Forms.Button();
            this.btnExport = new System.Windows.Forms.Button();
            this.gridGroupingControl1 = new Syncfusion.Windows.Forms.Grid.Grouping.GridGroupingControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.mnUpdate = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuQtyMaintenance = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuUpdatePrice = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAllLetterCapital = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuTransactions = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.viewstockBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridGroupingControl1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.viewstockBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.btnRefresh, 7, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnNew, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtSearchDescription, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnRemove, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtSearchCode, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnUpdate, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnClose1, 9, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnExport, 8, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // btnRefresh
            // 
            resources.ApplyResources(this.btnRefresh, "btnRefresh");
            this.btnRefresh.BackColor = System.Drawing.Color.White;
            this.btnRefresh.FlatAppearance.BorderSize = 0;
            this.btnRefresh.ForeColor = System.Drawing.Color.Black;
            this.btnRefresh.Image = global::RestaurantHome.Properties.Resources.img_Refresh24;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.UseVisualStyleBackColor = false;
            this.btnRefresh.Click += new System.EventHandler(this.MnuRefresh_Click);
            // 
            // btnNew
            // 
            resources.ApplyResources(this.btnNew, "btnNew");
            this.btnNew.BackColor = System.Drawing.Color.White;
            this.btnNew.FlatAppearance.BorderSize = 0;
            this.btnNew.ForeColor = System.Drawing.Color.Black;
            this.btnNew.Image = global::RestaurantHome.Properties.Resources.img_Add24;
            this.btnNew.Name = "btnNew";
            this.btnNew.UseVisualStyleBackColor = false;
            this.btnNew.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // txtSearchDescription
            // 
            resources.ApplyResources(this.txtSearchDescription, "txtSearchDescription");
            this.tableLayoutPanel1.SetColumnSpan(this.txtSearchDescription, 2);
            this.txtSearchDescription.Name = "txtSearchDescription";
            this.txtSearchDescription.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtSearchDescription.WaterMarkText = "Search Description";
            this.txtSearchDescription.TextChanged += new System.EventHandler(this.TxtSearchDescription_TextChanged);
            // 
            // btnRemove
            // 
            resources.ApplyResources(this.btnRemove, "btnRemove");
            this.btnRemove.BackColor = System.Drawing.Color.White;
            this.btnRemove.FlatAppearance.BorderSize = 0;
            this.btnRemove.ForeColor = System.Drawing.Color.Black;
            this.btnRemove.Image = global::RestaurantHome.Properties.Resources.img_Trash24;
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.UseVisualStyleBackColor = false;
            this.btnRemove.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // txtSearchCode
            // 
            resources.ApplyResources(this.txtSearchCode, "txtSearchCode");
            this.tableLayoutPanel1.SetColumnSpan(this.txtSearchCode, 2);
            this.txtSearchCode.Name = "txtSearchCode";
            this.txtSearchCode.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtSearchCode.WaterMarkText = "Search Code";
            this.txtSearchCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtSearchCode_KeyDown);
            // 
            // btnUpdate
            // 
            resources.ApplyResources(this.btnUpdate, "btnUpdate");
            this.btnUpdate.BackColor = System.Drawing.Color.White;
            this.btnUpdate.FlatAppearance.BorderSize = 0;
            this.btnUpdate.ForeColor = System.Drawing.Color.Black;
            this.btnUpdate.Image = global::RestaurantHome.Properties.Resources.img_Edit24;
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.UseVisualStyleBackColor = false;
            this.btnUpdate.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnClose1
            // 
            resources.ApplyResources(this.btnClose1, "btnClose1");
            this.btnClose1.BackColor = System.Drawing.Color.White;
            this.btnClose1.Image = global::RestaurantHome.Properties.Resources.img_Close24;
            this.btnClose1.Name = "btnClose1";
            this.btnClose1.UseVisualStyleBackColor = false;
            this.btnClose1.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnExport
            // 
            resources.ApplyResources(this.btnExport, "btnExport");
            this.btnExport.BackColor = System.Drawing.Color.White;
            this.btnExport.ForeColor = System.Drawing.Color.Blue;
            this.btnExport.Image = global::RestaurantHome.Properties.Resources.img_Excel24;
            this.btnExport.Name = "btnExport";
            this.btnExport.UseVisualStyleBackColor = false;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // gridGroupingControl1
            // 
            this.gridGroupingControl1.AlphaBlendSelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(215)))));
            this.gridGroupingControl1.BackColor = System.Drawing.SystemColors.Window;
            this.gridGroupingControl1.ContextMenuStrip = this.contextMenuStrip1;
            this.gridGroupingControl1.DataSource = this.viewstockBindingSource;
            resources.ApplyResources(this.gridGroupingControl1, "gridGroupingControl1");
            this.gridGroupingControl1.Name = "gridGroupingControl1";
            this.gridGroupingControl1.ShowCurrentCellBorderBehavior = Syncfusion.Windows.Forms.Grid.GridShowCurrentCellBorder.GrayWhenLostFocus;
            gridColumnDescriptor1.Appearance.AnyRecordFieldCell.CellType = "Currency";
            gridColumnDescriptor1.MappingName = "Quantity";
            gridColumnDescriptor2.Appearance.AnyRecordFieldCell.CellType = "Currency";
            gridColumnDescriptor2.MappingName = "Cost_Price";
            gridColumnDescriptor3.Appearance.AnyRecordFieldCell.CellType = "Currency";
            gridColumnDescriptor3.MappingName = "Sale_Price";
            gridColumnDescriptor4.Appearance.AnyRecordFieldCell.CellType = "Currency";
            gridColumnDescriptor4.MappingName = "Sale_Price2";
            gridColumnDescriptor5.Appearance.AnyRecordFieldCell.CellType = "Currency";
            gridColumnDescriptor5.MappingName = "Sale_Price3";
            this.gridGroupingControl1.TableDescriptor.Columns.AddRange(new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor[] {
            new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Item_ID"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Barcode"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Description"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Category_ID"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Category"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Printer"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Show_In_Pos"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Show_In_Invoice"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Show_In_Extras"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Supplier_ID"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Supplier"),
            gridColumnDescriptor1,
            new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Weight"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Unit"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Pack"),
            gridColumnDescriptor2,
            gridColumnDescriptor3,
            gridColumnDescriptor4,
            gridColumnDescriptor5,
            new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Type"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Image"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Equation"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("MinQty"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("CostCur2"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("PriceCur2")});
            gridConditionalFormatDescriptor1.Appearance.AnyRecordFieldCell.TextColor = System.Drawing.Color.Red;
            gridConditionalFormatDescriptor1.Expression = "[Quantity] < [MinQty]";
            gridConditionalFormatDescriptor1.Name = "ConditionalFormat 1";
            this.gridGroupingControl1.TableDescriptor.ConditionalFormats.Add(gridConditionalFormatDescriptor1);
            this.gridGroupingControl1.TableDescriptor.VisibleColumns.AddRange(new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor[] {
            new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("Description"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("Equation"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("Category"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("Supplier"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("Quantity"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("Sale_Price"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("Sale_Price2"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("Sale_Price3"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("Barcode"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("MinQty"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("CostCur2"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("PriceCur2")});
            this.gridGroupingControl1.UseRightToLeftCompatibleTextBox = true;
            this.gridGroupingControl1.VersionInfo = "17.1450.0.47";
            this.gridGroupingControl1.TableControlCellDoubleClick += new Syncfusion.Windows.Forms.Grid.Grouping.GridTableControlCellClickEventHandler(this.GridGroupingControl1_TableControlCellDoubleClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAdd,
            this.mnuDelete,
            this.mnUpdate,
            this.toolStripSeparator1,
            this.mnuQtyMaintenance,
            this.mnuUpdatePrice,
            this.mnuAllLetterCapital,
            this.toolStripSeparator2,
            this.mnuTransactions,
            this.mnuRefresh});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
            // 
            // mnuAdd
            // 
            this.mnuAdd.Image = global::RestaurantHome.Properties.Resources.img_Add24;
            this.mnuAdd.Name = "mnuAdd";
            resources.ApplyResources(this.mnuAdd, "mnuAdd");
            this.mnuAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // mnuDelete
            // 
            this.mnuDelete.Image = global::RestaurantHome.Properties.Resources.img_Trash24;
            this.mnuDelete.Name = "mnuDelete";
            resources.ApplyResources(this.mnuDelete, "mnuDelete");
            this.mnuDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // mnUpdate
            // 
            this.mnUpdate.Image = global::RestaurantHome.Properties.Resources.img_Edit;
            this.mnUpdate.Name = "mnUpdate";
            resources.ApplyResources(this.mnUpdate, "mnUpdate");
            this.mnUpdate.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // mnuQtyMaintenance
            // 
            this.mnuQtyMaintenance.Image = global::RestaurantHome.Properties.Resources.img_Maintenance;
            this.mnuQtyMaintenance.Name = "mnuQtyMaintenance";
            resources.ApplyResources(this.mnuQtyMaintenance, "mnuQtyMaintenance");
            this.mnuQtyMaintenance.Click += new System.EventHandler(this.MnuQtyMaintenance_Click);
            // 
            // mnuUpdatePrice
            // 
            this.mnuUpdatePrice.Image = global::RestaurantHome.Properties.Resources.img_Dollar;
            this.mnuUpdatePrice.Name = "mnuUpdatePrice";
            resources.ApplyResources(this.mnuUpdatePrice, "mnuUpdatePrice");
            this.mnuUpdatePrice.Click += new System.EventHandler(this.MnuUpdatePrice_Click);
            // 
            // mnuAllLetterCapital
            // 
            this.mnuAllLetterCapital.Image = global::RestaurantHome.Properties.Resources.img_About;
            this.mnuAllLetterCapital.Name = "mnuAllLetterCapital";
            resources.ApplyResources(this.mnuAllLetterCapital, "mnuAllLetterCapital");
            this.mnuAllLetterCapital.Click += new System.EventHandler(this.mnuAllLetterCapital_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // mnuTransactions
            // 
            this.mnuTransactions.Image = global::RestaurantHome.Properties.Resources.img_Activate;
            this.mnuTransactions.Name = "mnuTransactions";
            resources.ApplyResources(this.mnuTransactions, "mnuTransactions");
            this.mnuTransactions.Click += new System.EventHandler(this.MnuTransactions_Click);
            // 
            // mnuRefresh
            // 
            this.mnuRefresh.Image = global::RestaurantHome.Properties.Resources.img_Refresh24;
            this.mnuRefresh.Name = "mnuRefresh";
            resources.ApplyResources(this.mnuRefresh, "mnuRefresh");
            this.mnuRefresh.Click += new System.EventHandler(this.MnuRefresh_Click);
            // 
            // viewstockBindingSource
            // 
            this.viewstockBindingSource.DataSource = typeof(RestaurantHome.Data.view_stock);
            // 
            // UcStock
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightBlue;
            this.Controls.Add(this.gridGroupingControl1);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "UcStock";
            this.Load += new System.EventHandler(this.UcStock_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridGroupingControl1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.viewstockBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.Button btnRemove;
        private System.Windows.Forms.Button btnUpdate;
        private System.Windows.Forms.Button btnClose1;
        private System.Windows.Forms.Button btnExport;
        private Syncfusion.Windows.Forms.Grid.Grouping.GridGroupingControl gridGroupingControl1;
        private System.Windows.Forms.BindingSource viewstockBindingSource;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem mnuAdd;
        private System.Windows.Forms.ToolStripMenuItem mnuDelete;
        private System.Windows.Forms.ToolStripMenuItem mnUpdate;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mnuTransactions;
        private System.Windows.Forms.ToolStripMenuItem mnuRefresh;
        private WaterMarkTextBox txtSearchCode;
        private WaterMarkTextBox txtSearchDescription;
        private System.Windows.Forms.ToolStripMenuItem mnuQtyMaintenance;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.Button btnRefresh;
        private System.Windows.Forms.ToolStripMenuItem mnuAllLetterCapital;
        private System.Windows.Forms.ToolStripMenuItem mnuUpdatePrice;
    }
}
