namespace RestaurantHome.Manage
{
    partial class FrmManageUsers
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmManageUsers));
            this.btnClose = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.txtPin = new System.Windows.Forms.TextBox();
            this.lblUsername = new System.Windows.Forms.Label();
            this.lblPin = new System.Windows.Forms.Label();
            this.txtUsername = new System.Windows.Forms.TextBox();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.chkSelectAll = new System.Windows.Forms.CheckBox();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.chkActive = new System.Windows.Forms.CheckBox();
            this.flwReports = new System.Windows.Forms.FlowLayoutPanel();
            this.flwTransactions = new System.Windows.Forms.FlowLayoutPanel();
            this.flwCustomers = new System.Windows.Forms.FlowLayoutPanel();
            this.flwWorkers = new System.Windows.Forms.FlowLayoutPanel();
            this.flwSuppliers = new System.Windows.Forms.FlowLayoutPanel();
            this.flwStock = new System.Windows.Forms.FlowLayoutPanel();
            this.flwFile = new System.Windows.Forms.FlowLayoutPanel();
            this.flwOthers = new System.Windows.Forms.FlowLayoutPanel();
            this.flwCompany = new System.Windows.Forms.FlowLayoutPanel();
            this.tblPrivs = new System.Windows.Forms.TableLayoutPanel();
            this.lblFile = new System.Windows.Forms.Label();
            this.lblCompany = new System.Windows.Forms.Label();
            this.lblStock = new System.Windows.Forms.Label();
            this.lblSupp = new System.Windows.Forms.Label();
            this.lblWork = new System.Windows.Forms.Label();
            this.lblCust = new System.Windows.Forms.Label();
            this.lblTranx = new System.Windows.Forms.Label();
            this.lblOthers = new System.Windows.Forms.Label();
            this.lblReports = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.pnlBottom.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tblPrivs.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.White;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.ForeColor = System.Drawing.Color.Red;
            this.btnClose.Image = global::RestaurantHome.Properties.Resources.img_Close_Blue;
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = false;
            // 
            // btnSave
            // 
            resources.ApplyResources(this.btnSave, "btnSave");
            this.btnSave.BackColor = System.Drawing.Color.White;
            this.btnSave.ForeColor = System.Drawing.Color.Green;
            this.btnSave.Image = global::RestaurantHome.Properties.Resources.img_Ok_Blue;
            this.btnSave.Name = "btnSave";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // txtPin
            // 
            resources.ApplyResources(this.txtPin, "txtPin");
            this.txtPin.Name = "txtPin";
            this.txtPin.UseSystemPasswordChar = true;
            this.txtPin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPin_KeyPress);
            // 
            // lblUsername
            // 
            resources.ApplyResources(this.lblUsername, "lblUsername");
            this.lblUsername.Name = "lblUsername";
            // 
            // lblPin
            // 
            resources.ApplyResources(this.lblPin, "lblPin");
            this.lblPin.Name = "lblPin";
            // 
            // txtUsername
            // 
            resources.ApplyResources(this.txtUsername, "txtUsername");
            this.txtUsername.Name = "txtUsername";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // chkSelectAll
            // 
            resources.ApplyResources(this.chkSelectAll, "chkSelectAll");
            this.chkSelectAll.Checked = true;
            this.chkSelectAll.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.chkSelectAll.Name = "chkSelectAll";
            this.chkSelectAll.UseVisualStyleBackColor = true;
            this.chkSelectAll.CheckedChanged += new System.EventHandler(this.chkSelectAll_CheckedChanged);
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.chkSelectAll);
            this.pnlBottom.Controls.Add(this.btnSave);
            this.pnlBottom.Controls.Add(this.btnClose);
            resources.ApplyResources(this.pnlBottom, "pnlBottom");
            this.pnlBottom.Name = "pnlBottom";
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.tableLayoutPanel1);
            resources.ApplyResources(this.pnlTop, "pnlTop");
            this.pnlTop.Name = "pnlTop";
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.lblUsername, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.chkActive, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtUsername, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtPin, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblPin, 2, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // chkActive
            // 
            resources.ApplyResources(this.chkActive, "chkActive");
            this.chkActive.Checked = true;
            this.chkActive.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkActive.Name = "chkActive";
            this.chkActive.UseVisualStyleBackColor = true;
            // 
            // flwReports
            // 
            resources.ApplyResources(this.flwReports, "flwReports");
            this.flwReports.Name = "flwReports";
            // 
            // flwTransactions
            // 
            resources.ApplyResources(this.flwTransactions, "flwTransactions");
            this.flwTransactions.Name = "flwTransactions";
            // 
            // flwCustomers
            // 
            resources.ApplyResources(this.flwCustomers, "flwCustomers");
            this.flwCustomers.Name = "flwCustomers";
            // 
            // flwWorkers
            // 
            resources.ApplyResources(this.flwWorkers, "flwWorkers");
            this.flwWorkers.Name = "flwWorkers";
            // 
            // flwSuppliers
            // 
            resources.ApplyResources(this.flwSuppliers, "flwSuppliers");
            this.flwSuppliers.Name = "flwSuppliers";
            // 
            // flwStock
            // 
            resources.ApplyResources(this.flwStock, "flwStock");
            this.flwStock.Name = "flwStock";
            // 
            // flwFile
            // 
            resources.ApplyResources(this.flwFile, "flwFile");
            this.flwFile.Name = "flwFile";
            // 
            // flwOthers
            // 
            resources.ApplyResources(this.flwOthers, "flwOthers");
            this.flwOthers.Name = "flwOthers";
            // 
            // flwCompany
            // 
            resources.ApplyResources(this.flwCompany, "flwCompany");
            this.flwCompany.Name = "flwCompany";
            // 
            // tblPrivs
            // 
            resources.ApplyResources(this.tblPrivs, "tblPrivs");
            this.tblPrivs.Controls.Add(this.flwReports, 2, 5);
            this.tblPrivs.Controls.Add(this.flwTransactions, 0, 5);
            this.tblPrivs.Controls.Add(this.flwCustomers, 2, 3);
            this.tblPrivs.Controls.Add(this.flwWorkers, 1, 3);
            this.tblPrivs.Controls.Add(this.flwSuppliers, 0, 3);
            this.tblPrivs.Controls.Add(this.flwStock, 2, 1);
            this.tblPrivs.Controls.Add(this.flwCompany, 1, 1);
            this.tblPrivs.Controls.Add(this.flwOthers, 1, 5);
            this.tblPrivs.Controls.Add(this.flwFile, 0, 1);
            this.tblPrivs.Controls.Add(this.lblFile, 0, 0);
            this.tblPrivs.Controls.Add(this.lblCompany, 1, 0);
            this.tblPrivs.Controls.Add(this.lblStock, 2, 0);
            this.tblPrivs.Controls.Add(this.lblSupp, 0, 2);
            this.tblPrivs.Controls.Add(this.lblWork, 1, 2);
            this.tblPrivs.Controls.Add(this.lblCust, 2, 2);
            this.tblPrivs.Controls.Add(this.lblTranx, 0, 4);
            this.tblPrivs.Controls.Add(this.lblOthers, 1, 4);
            this.tblPrivs.Controls.Add(this.lblReports, 2, 4);
            this.tblPrivs.Name = "tblPrivs";
            // 
            // lblFile
            // 
            resources.ApplyResources(this.lblFile, "lblFile");
            this.lblFile.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.lblFile.ForeColor = System.Drawing.Color.Navy;
            this.lblFile.Name = "lblFile";
            // 
            // lblCompany
            // 
            resources.ApplyResources(this.lblCompany, "lblCompany");
            this.lblCompany.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.lblCompany.ForeColor = System.Drawing.Color.Navy;
            this.lblCompany.Name = "lblCompany";
            // 
            // lblStock
            // 
            resources.ApplyResources(this.lblStock, "lblStock");
            this.lblStock.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.lblStock.ForeColor = System.Drawing.Color.Navy;
            this.lblStock.Name = "lblStock";
            // 
            // lblSupp
            // 
            resources.ApplyResources(this.lblSupp, "lblSupp");
            this.lblSupp.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.lblSupp.ForeColor = System.Drawing.Color.Navy;
            this.lblSupp.Name = "lblSupp";
            // 
            // lblWork
            // 
            resources.ApplyResources(this.lblWork, "lblWork");
            this.lblWork.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.lblWork.ForeColor = System.Drawing.Color.Navy;
            this.lblWork.Name = "lblWork";
            // 
            // lblCust
            // 
            resources.ApplyResources(this.lblCust, "lblCust");
            this.lblCust.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.lblCust.ForeColor = System.Drawing.Color.Navy;
            this.lblCust.Name = "lblCust";
            // 
            // lblTranx
            // 
            resources.ApplyResources(this.lblTranx, "lblTranx");
            this.lblTranx.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.lblTranx.ForeColor = System.Drawing.Color.Navy;
            this.lblTranx.Name = "lblTranx";
            // 
            // lblOthers
            // 
            resources.ApplyResources(this.lblOthers, "lblOthers");
            this.lblOthers.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.lblOthers.ForeColor = System.Drawing.Color.Navy;
            this.lblOthers.Name = "lblOthers";
            // 
            // lblReports
            // 
            resources.ApplyResources(this.lblReports, "lblReports");
            this.lblReports.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.lblReports.ForeColor = System.Drawing.Color.Navy;
            this.lblReports.Name = "lblReports";
            // 
            // FrmManageUsers
            // 
            this.AcceptButton = this.btnSave;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.Controls.Add(this.tblPrivs);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.pnlTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.KeyPreview = true;
            this.Name = "FrmManageUsers";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmManageUsers_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmManageUsers_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            this.pnlBottom.PerformLayout();
            this.pnlTop.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tblPrivs.ResumeLayout(false);
            this.tblPrivs.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.TextBox txtPin;
        private System.Windows.Forms.Label lblUsername;
        private System.Windows.Forms.Label lblPin;
        private System.Windows.Forms.TextBox txtUsername;
        private System.Windows.Forms.CheckBox chkSelectAll;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.FlowLayoutPanel flwFile;
        private System.Windows.Forms.FlowLayoutPanel flwStock;
        private System.Windows.Forms.FlowLayoutPanel flwSuppliers;
        private System.Windows.Forms.FlowLayoutPanel flwWorkers;
        private System.Windows.Forms.FlowLayoutPanel flwCustomers;
        private System.Windows.Forms.FlowLayoutPanel flwTransactions;
        private System.Windows.Forms.FlowLayoutPanel flwReports;
        private System.Windows.Forms.FlowLayoutPanel flwOthers;
        private System.Windows.Forms.FlowLayoutPanel flwCompany;
        private System.Windows.Forms.CheckBox chkActive;
        private System.Windows.Forms.TableLayoutPanel tblPrivs;
        private System.Windows.Forms.Label lblFile;
        private System.Windows.Forms.Label lblCompany;
        private System.Windows.Forms.Label lblStock;
        private System.Windows.Forms.Label lblSupp;
        private System.Windows.Forms.Label lblWork;
        private System.Windows.Forms.Label lblCust;
        private System.Windows.Forms.Label lblTranx;
        private System.Windows.Forms.Label lblOthers;
        private System.Windows.Forms.Label lblReports;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    }
}
