namespace RestaurantPOS
{
    partial class FrmViewTables
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing) _ctx?.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmViewTables));
            this.flwTables = new System.Windows.Forms.FlowLayoutPanel();
            this.tblHeader = new System.Windows.Forms.TableLayoutPanel();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnBack = new System.Windows.Forms.Button();
            this.btnLogout = new System.Windows.Forms.Button();
            this.lblCashier = new System.Windows.Forms.Label();
            this.btnRefreshTables = new System.Windows.Forms.Button();
            this.btnSettings = new System.Windows.Forms.Button();
            this.btnAbout = new System.Windows.Forms.Button();
            this.btnMoveOrder = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.dteNow = new System.Windows.Forms.DateTimePicker();
            this.pnlTakeAway = new System.Windows.Forms.Panel();
            this.tblHeader.SuspendLayout();
            this.SuspendLayout();
            // 
            // flwTables
            // 
            resources.ApplyResources(this.flwTables, "flwTables");
            this.flwTables.BackColor = System.Drawing.Color.Sienna;
            this.flwTables.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tblHeader.SetColumnSpan(this.flwTables, 8);
            this.flwTables.Name = "flwTables";
            // 
            // tblHeader
            // 
            this.tblHeader.BackColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.tblHeader, "tblHeader");
            this.tblHeader.Controls.Add(this.flwTables, 0, 1);
            this.tblHeader.Controls.Add(this.btnExit, 0, 0);
            this.tblHeader.Controls.Add(this.btnNext, 7, 2);
            this.tblHeader.Controls.Add(this.btnBack, 0, 2);
            this.tblHeader.Controls.Add(this.btnLogout, 7, 0);
            this.tblHeader.Controls.Add(this.lblCashier, 3, 0);
            this.tblHeader.Controls.Add(this.btnRefreshTables, 4, 2);
            this.tblHeader.Controls.Add(this.btnSettings, 3, 2);
            this.tblHeader.Controls.Add(this.btnAbout, 2, 0);
            this.tblHeader.Controls.Add(this.btnMoveOrder, 5, 2);
            this.tblHeader.Controls.Add(this.btnDelete, 2, 2);
            this.tblHeader.Controls.Add(this.dteNow, 6, 0);
            this.tblHeader.Controls.Add(this.pnlTakeAway, 5, 0);
            this.tblHeader.Name = "tblHeader";
            // 
            // btnExit
            // 
            resources.ApplyResources(this.btnExit, "btnExit");
            this.btnExit.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnExit.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnExit.FlatAppearance.BorderSize = 0;
            this.btnExit.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnExit.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Bisque;
            this.btnExit.Image = global::RestaurantPOS.Properties.Resources.Exit32;
            this.btnExit.Name = "btnExit";
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnNext
            // 
            resources.ApplyResources(this.btnNext, "btnNext");
            this.btnNext.Name = "btnNext";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnBack
            // 
            resources.ApplyResources(this.btnBack, "btnBack");
            this.btnBack.Name = "btnBack";
            this.btnBack.UseVisualStyleBackColor = true;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // btnLogout
            // 
            resources.ApplyResources(this.btnLogout, "btnLogout");
            this.btnLogout.BackColor = System.Drawing.Color.White;
            this.btnLogout.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnLogout.FlatAppearance.BorderSize = 0;
            this.btnLogout.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnLogout.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Bisque;
            this.btnLogout.Image = global::RestaurantPOS.Properties.Resources.img_Logout;
            this.btnLogout.Name = "btnLogout";
            this.btnLogout.UseVisualStyleBackColor = false;
            this.btnLogout.Click += new System.EventHandler(this.btnLogout_Click);
            // 
            // lblCashier
            // 
            resources.ApplyResources(this.lblCashier, "lblCashier");
            this.tblHeader.SetColumnSpan(this.lblCashier, 2);
            this.lblCashier.ForeColor = System.Drawing.Color.White;
            this.lblCashier.Name = "lblCashier";
            // 
            // btnRefreshTables
            // 
            resources.ApplyResources(this.btnRefreshTables, "btnRefreshTables");
            this.btnRefreshTables.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnRefreshTables.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnRefreshTables.FlatAppearance.BorderSize = 0;
            this.btnRefreshTables.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnRefreshTables.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Bisque;
            this.btnRefreshTables.Name = "btnRefreshTables";
            this.btnRefreshTables.UseVisualStyleBackColor = false;
            this.btnRefreshTables.Click += new System.EventHandler(this.btnRefreshTables_Click);
            // 
            // btnSettings
            // 
            resources.ApplyResources(this.btnSettings, "btnSettings");
            this.btnSettings.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnSettings.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnSettings.FlatAppearance.BorderSize = 0;
            this.btnSettings.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnSettings.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Bisque;
            this.btnSettings.Name = "btnSettings";
            this.btnSettings.UseVisualStyleBackColor = false;
            this.btnSettings.Click += new System.EventHandler(this.btnSettings_Click);
            // 
            // btnAbout
            // 
            resources.ApplyResources(this.btnAbout, "btnAbout");
            this.btnAbout.BackColor = System.Drawing.Color.Transparent;
            this.btnAbout.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnAbout.FlatAppearance.BorderSize = 0;
            this.btnAbout.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnAbout.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Bisque;
            this.btnAbout.Name = "btnAbout";
            this.btnAbout.UseVisualStyleBackColor = false;
            this.btnAbout.Click += new System.EventHandler(this.btnAbout_Click);
            // 
            // btnMoveOrder
            // 
            resources.ApplyResources(this.btnMoveOrder, "btnMoveOrder");
            this.btnMoveOrder.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnMoveOrder.Image = global::RestaurantPOS.Properties.Resources.img_Transfer;
            this.btnMoveOrder.Name = "btnMoveOrder";
            this.btnMoveOrder.UseVisualStyleBackColor = false;
            this.btnMoveOrder.Click += new System.EventHandler(this.btnMoveOrder_Click);
            // 
            // btnDelete
            // 
            resources.ApplyResources(this.btnDelete, "btnDelete");
            this.btnDelete.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnDelete.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnDelete.FlatAppearance.BorderSize = 0;
            this.btnDelete.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnDelete.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Bisque;
            this.btnDelete.Image = global::RestaurantPOS.Properties.Resources.img_Cancel;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.UseVisualStyleBackColor = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // dteNow
            // 
            resources.ApplyResources(this.dteNow, "dteNow");
            this.dteNow.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dteNow.Name = "dteNow";
            // 
            // pnlTakeAway
            // 
            resources.ApplyResources(this.pnlTakeAway, "pnlTakeAway");
            this.pnlTakeAway.Name = "pnlTakeAway";
            // 
            // FrmViewTables
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tblHeader);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmViewTables";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FrmViewTables_Load);
            this.Shown += new System.EventHandler(this.FrmViewTables_Shown);
            this.tblHeader.ResumeLayout(false);
            this.tblHeader.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel flwTables;
        private System.Windows.Forms.TableLayoutPanel tblHeader;
        private System.Windows.Forms.Button btnBack;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Button btnLogout;
        public System.Windows.Forms.Label lblCashier;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSettings;
        private System.Windows.Forms.Button btnRefreshTables;
        private System.Windows.Forms.Button btnAbout;
        private System.Windows.Forms.Button btnMoveOrder;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.DateTimePicker dteNow;
        private System.Windows.Forms.Panel pnlTakeAway;
    }
}
