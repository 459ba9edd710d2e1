namespace RestaurantPOS
{
    partial class frmRestaurant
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRestaurant));
            this.pnlOrder = new System.Windows.Forms.Panel();
            this.dgvOrder = new System.Windows.Forms.DataGridView();
            this.colDetail_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colItem_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBarcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNotes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colExtras = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPrinter = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIsNew = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlOrderButtons = new System.Windows.Forms.Panel();
            this.lblTotal = new System.Windows.Forms.Label();
            this.btnQuantity = new System.Windows.Forms.Button();
            this.btnExtras = new System.Windows.Forms.Button();
            this.btnRemove = new System.Windows.Forms.Button();
            this.btnCloseDay = new System.Windows.Forms.Button();
            this.btnSend = new System.Windows.Forms.Button();
            this.btnPay = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.lblTable = new System.Windows.Forms.Label();
            this.pnlMenu = new System.Windows.Forms.Panel();
            this.flwItems = new System.Windows.Forms.FlowLayoutPanel();
            this.pnlItemsNav = new System.Windows.Forms.Panel();
            this.btnItemsBack = new System.Windows.Forms.Button();
            this.btnItemsNext = new System.Windows.Forms.Button();
            this.flwCategories = new System.Windows.Forms.FlowLayoutPanel();
            this.pnlOrder.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrder)).BeginInit();
            this.pnlOrderButtons.SuspendLayout();
            this.pnlMenu.SuspendLayout();
            this.pnlItemsNav.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlOrder
            // 
            resources.ApplyResources(this.pnlOrder, "pnlOrder");
            this.pnlOrder.Controls.Add(this.dgvOrder);
            this.pnlOrder.Controls.Add(this.pnlOrderButtons);
            this.pnlOrder.Controls.Add(this.lblTable);
            this.pnlOrder.Name = "pnlOrder";
            // 
            // dgvOrder
            // 
            resources.ApplyResources(this.dgvOrder, "dgvOrder");
            this.dgvOrder.AllowUserToAddRows = false;
            this.dgvOrder.AllowUserToDeleteRows = false;
            this.dgvOrder.AllowUserToResizeRows = false;
            this.dgvOrder.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvOrder.BackgroundColor = System.Drawing.Color.White;
            this.dgvOrder.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvOrder.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colDetail_ID,
            this.colItem_ID,
            this.colBarcode,
            this.colDescription,
            this.colQty,
            this.colPrice,
            this.colTotal,
            this.colNotes,
            this.colExtras,
            this.colPrinter,
            this.colIsNew});
            this.dgvOrder.MultiSelect = false;
            this.dgvOrder.Name = "dgvOrder";
            this.dgvOrder.ReadOnly = true;
            this.dgvOrder.RowHeadersVisible = false;
            this.dgvOrder.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // colDetail_ID
            // 
            resources.ApplyResources(this.colDetail_ID, "colDetail_ID");
            this.colDetail_ID.Name = "colDetail_ID";
            this.colDetail_ID.Visible = false;
            // 
            // colItem_ID
            // 
            resources.ApplyResources(this.colItem_ID, "colItem_ID");
            this.colItem_ID.Name = "colItem_ID";
            this.colItem_ID.Visible = false;
            // 
            // colBarcode
            // 
            resources.ApplyResources(this.colBarcode, "colBarcode");
            this.colBarcode.Name = "colBarcode";
            this.colBarcode.Visible = false;
            // 
            // colDescription
            // 
            resources.ApplyResources(this.colDescription, "colDescription");
            this.colDescription.Name = "colDescription";
            this.colDescription.FillWeight = 45F;
            // 
            // colQty
            // 
            resources.ApplyResources(this.colQty, "colQty");
            this.colQty.Name = "colQty";
            this.colQty.FillWeight = 12F;
            // 
            // colPrice
            // 
            resources.ApplyResources(this.colPrice, "colPrice");
            this.colPrice.Name = "colPrice";
            this.colPrice.FillWeight = 18F;
            // 
            // colTotal
            // 
            resources.ApplyResources(this.colTotal, "colTotal");
            this.colTotal.Name = "colTotal";
            this.colTotal.FillWeight = 18F;
            // 
            // colNotes
            // 
            resources.ApplyResources(this.colNotes, "colNotes");
            this.colNotes.Name = "colNotes";
            this.colNotes.FillWeight = 30F;
            // 
            // colExtras
            // 
            resources.ApplyResources(this.colExtras, "colExtras");
            this.colExtras.Name = "colExtras";
            this.colExtras.Visible = false;
            // 
            // colPrinter
            // 
            resources.ApplyResources(this.colPrinter, "colPrinter");
            this.colPrinter.Name = "colPrinter";
            this.colPrinter.Visible = false;
            // 
            // colIsNew
            // 
            resources.ApplyResources(this.colIsNew, "colIsNew");
            this.colIsNew.Name = "colIsNew";
            this.colIsNew.Visible = false;
            // 
            // pnlOrderButtons
            // 
            resources.ApplyResources(this.pnlOrderButtons, "pnlOrderButtons");
            this.pnlOrderButtons.Controls.Add(this.lblTotal);
            this.pnlOrderButtons.Controls.Add(this.btnQuantity);
            this.pnlOrderButtons.Controls.Add(this.btnExtras);
            this.pnlOrderButtons.Controls.Add(this.btnRemove);
            this.pnlOrderButtons.Controls.Add(this.btnCloseDay);
            this.pnlOrderButtons.Controls.Add(this.btnSend);
            this.pnlOrderButtons.Controls.Add(this.btnPay);
            this.pnlOrderButtons.Controls.Add(this.btnClose);
            this.pnlOrderButtons.Name = "pnlOrderButtons";
            // 
            // lblTotal
            // 
            resources.ApplyResources(this.lblTotal, "lblTotal");
            this.lblTotal.BackColor = System.Drawing.Color.Black;
            this.lblTotal.ForeColor = System.Drawing.Color.Lime;
            this.lblTotal.Name = "lblTotal";
            // 
            // btnQuantity
            // 
            resources.ApplyResources(this.btnQuantity, "btnQuantity");
            this.btnQuantity.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.btnQuantity.Name = "btnQuantity";
            this.btnQuantity.UseVisualStyleBackColor = false;
            this.btnQuantity.Click += new System.EventHandler(this.btnQuantity_Click);
            // 
            // btnExtras
            // 
            resources.ApplyResources(this.btnExtras, "btnExtras");
            this.btnExtras.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.btnExtras.Name = "btnExtras";
            this.btnExtras.UseVisualStyleBackColor = false;
            this.btnExtras.Click += new System.EventHandler(this.btnExtras_Click);
            // 
            // btnRemove
            // 
            resources.ApplyResources(this.btnRemove, "btnRemove");
            this.btnRemove.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.UseVisualStyleBackColor = false;
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // btnCloseDay
            // 
            resources.ApplyResources(this.btnCloseDay, "btnCloseDay");
            this.btnCloseDay.BackColor = System.Drawing.Color.LightGray;
            this.btnCloseDay.Name = "btnCloseDay";
            this.btnCloseDay.UseVisualStyleBackColor = false;
            this.btnCloseDay.Click += new System.EventHandler(this.btnCloseDay_Click);
            // 
            // btnSend
            // 
            resources.ApplyResources(this.btnSend, "btnSend");
            this.btnSend.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.btnSend.Name = "btnSend";
            this.btnSend.UseVisualStyleBackColor = false;
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // btnPay
            // 
            resources.ApplyResources(this.btnPay, "btnPay");
            this.btnPay.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.btnPay.Name = "btnPay";
            this.btnPay.UseVisualStyleBackColor = false;
            this.btnPay.Click += new System.EventHandler(this.btnPay_Click);
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.BackColor = System.Drawing.Color.White;
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblTable
            // 
            resources.ApplyResources(this.lblTable, "lblTable");
            this.lblTable.BackColor = System.Drawing.Color.LightBlue;
            this.lblTable.Name = "lblTable";
            // 
            // pnlMenu
            // 
            resources.ApplyResources(this.pnlMenu, "pnlMenu");
            this.pnlMenu.Controls.Add(this.flwItems);
            this.pnlMenu.Controls.Add(this.pnlItemsNav);
            this.pnlMenu.Controls.Add(this.flwCategories);
            this.pnlMenu.Name = "pnlMenu";
            // 
            // flwItems
            // 
            resources.ApplyResources(this.flwItems, "flwItems");
            this.flwItems.BackColor = System.Drawing.Color.WhiteSmoke;
            this.flwItems.Name = "flwItems";
            this.flwItems.Resize += new System.EventHandler(this.flwItems_Resize);
            // 
            // pnlItemsNav
            // 
            resources.ApplyResources(this.pnlItemsNav, "pnlItemsNav");
            this.pnlItemsNav.Controls.Add(this.btnItemsBack);
            this.pnlItemsNav.Controls.Add(this.btnItemsNext);
            this.pnlItemsNav.Name = "pnlItemsNav";
            // 
            // btnItemsBack
            // 
            resources.ApplyResources(this.btnItemsBack, "btnItemsBack");
            this.btnItemsBack.Name = "btnItemsBack";
            this.btnItemsBack.UseVisualStyleBackColor = true;
            this.btnItemsBack.Click += new System.EventHandler(this.btnItemsBack_Click);
            // 
            // btnItemsNext
            // 
            resources.ApplyResources(this.btnItemsNext, "btnItemsNext");
            this.btnItemsNext.Name = "btnItemsNext";
            this.btnItemsNext.UseVisualStyleBackColor = true;
            this.btnItemsNext.Click += new System.EventHandler(this.btnItemsNext_Click);
            // 
            // flwCategories
            // 
            resources.ApplyResources(this.flwCategories, "flwCategories");
            this.flwCategories.BackColor = System.Drawing.Color.SteelBlue;
            this.flwCategories.Name = "flwCategories";
            // 
            // frmRestaurant
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlMenu);
            this.Controls.Add(this.pnlOrder);
            this.Name = "frmRestaurant";
            this.Load += new System.EventHandler(this.frmRestaurant_Load);
            this.pnlOrder.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrder)).EndInit();
            this.pnlOrderButtons.ResumeLayout(false);
            this.pnlMenu.ResumeLayout(false);
            this.pnlItemsNav.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnlOrder;
        private System.Windows.Forms.DataGridView dgvOrder;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDetail_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colItem_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBarcode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescription;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNotes;
        private System.Windows.Forms.DataGridViewTextBoxColumn colExtras;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPrinter;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIsNew;
        private System.Windows.Forms.Panel pnlOrderButtons;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.Button btnQuantity;
        private System.Windows.Forms.Button btnExtras;
        private System.Windows.Forms.Button btnRemove;
        private System.Windows.Forms.Button btnCloseDay;
        private System.Windows.Forms.Button btnSend;
        private System.Windows.Forms.Button btnPay;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label lblTable;
        private System.Windows.Forms.Panel pnlMenu;
        private System.Windows.Forms.FlowLayoutPanel flwItems;
        private System.Windows.Forms.Panel pnlItemsNav;
        private System.Windows.Forms.Button btnItemsBack;
        private System.Windows.Forms.Button btnItemsNext;
        private System.Windows.Forms.FlowLayoutPanel flwCategories;
    }
}
