namespace RestaurantHome.Manage {
    partial class FrmManageVoucher {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            if (disposing)
                _ctx?.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmManageVoucher));
            this.btnSave = new System.Windows.Forms.Button();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.grpPaymentDetails = new System.Windows.Forms.GroupBox();
            this.tblLayoutPaymentDetails = new System.Windows.Forms.TableLayoutPanel();
            this.txtAmountLC = new System.Windows.Forms.TextBox();
            this.lblRate1 = new System.Windows.Forms.Label();
            this.btnAddInvoiceRef = new System.Windows.Forms.Button();
            this.lblAmountLC = new System.Windows.Forms.Label();
            this.lblRef = new System.Windows.Forms.Label();
            this.txtAmount = new System.Windows.Forms.TextBox();
            this.lblType = new System.Windows.Forms.Label();
            this.lblDate = new System.Windows.Forms.Label();
            this.dteDate = new System.Windows.Forms.DateTimePicker();
            this.lblCurrency = new System.Windows.Forms.Label();
            this.txtType = new System.Windows.Forms.TextBox();
            this.cbxCurrency = new System.Windows.Forms.ComboBox();
            this.lblAmount = new System.Windows.Forms.Label();
            this.txtRef = new System.Windows.Forms.TextBox();
            this.lblRate2 = new System.Windows.Forms.Label();
            this.txtRate1 = new System.Windows.Forms.TextBox();
            this.txtRate2 = new System.Windows.Forms.TextBox();
            this.grpNotes = new System.Windows.Forms.GroupBox();
            this.rtxNotes = new System.Windows.Forms.RichTextBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.grpContactDetails = new System.Windows.Forms.GroupBox();
            this.txtAccount = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtBalance = new System.Windows.Forms.TextBox();
            this.lblBalance = new System.Windows.Forms.Label();
            this.btnPrintInvoice = new System.Windows.Forms.Button();
            this.lblInv_ID = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.grpPaymentDetails.SuspendLayout();
            this.tblLayoutPaymentDetails.SuspendLayout();
            this.grpNotes.SuspendLayout();
            this.grpContactDetails.SuspendLayout();
            this.SuspendLayout();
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
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // grpPaymentDetails
            // 
            resources.ApplyResources(this.grpPaymentDetails, "grpPaymentDetails");
            this.grpPaymentDetails.Controls.Add(this.tblLayoutPaymentDetails);
            this.grpPaymentDetails.Name = "grpPaymentDetails";
            this.grpPaymentDetails.TabStop = false;
            // 
            // tblLayoutPaymentDetails
            // 
            resources.ApplyResources(this.tblLayoutPaymentDetails, "tblLayoutPaymentDetails");
            this.tblLayoutPaymentDetails.Controls.Add(this.txtAmountLC, 1, 4);
            this.tblLayoutPaymentDetails.Controls.Add(this.lblRate1, 0, 6);
            this.tblLayoutPaymentDetails.Controls.Add(this.btnAddInvoiceRef, 1, 5);
            this.tblLayoutPaymentDetails.Controls.Add(this.lblAmountLC, 0, 4);
            this.tblLayoutPaymentDetails.Controls.Add(this.lblRef, 0, 5);
            this.tblLayoutPaymentDetails.Controls.Add(this.txtAmount, 1, 3);
            this.tblLayoutPaymentDetails.Controls.Add(this.lblType, 0, 0);
            this.tblLayoutPaymentDetails.Controls.Add(this.lblDate, 0, 1);
            this.tblLayoutPaymentDetails.Controls.Add(this.dteDate, 1, 1);
            this.tblLayoutPaymentDetails.Controls.Add(this.lblCurrency, 0, 2);
            this.tblLayoutPaymentDetails.Controls.Add(this.txtType, 1, 0);
            this.tblLayoutPaymentDetails.Controls.Add(this.cbxCurrency, 1, 2);
            this.tblLayoutPaymentDetails.Controls.Add(this.lblAmount, 0, 3);
            this.tblLayoutPaymentDetails.Controls.Add(this.txtRef, 2, 5);
            this.tblLayoutPaymentDetails.Controls.Add(this.lblRate2, 0, 7);
            this.tblLayoutPaymentDetails.Controls.Add(this.txtRate1, 1, 6);
            this.tblLayoutPaymentDetails.Controls.Add(this.txtRate2, 1, 7);
            this.tblLayoutPaymentDetails.Name = "tblLayoutPaymentDetails";
            // 
            // txtAmountLC
            // 
            resources.ApplyResources(this.txtAmountLC, "txtAmountLC");
            this.tblLayoutPaymentDetails.SetColumnSpan(this.txtAmountLC, 2);
            this.txtAmountLC.Name = "txtAmountLC";
            this.txtAmountLC.ReadOnly = true;
            // 
            // lblRate1
            // 
            resources.ApplyResources(this.lblRate1, "lblRate1");
            this.lblRate1.Name = "lblRate1";
            // 
            // btnAddInvoiceRef
            // 
            resources.ApplyResources(this.btnAddInvoiceRef, "btnAddInvoiceRef");
            this.btnAddInvoiceRef.BackColor = System.Drawing.Color.White;
            this.btnAddInvoiceRef.BackgroundImage = global::RestaurantHome.Properties.Resources.img_Add_Blue;
            this.btnAddInvoiceRef.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.btnAddInvoiceRef.Name = "btnAddInvoiceRef";
            this.btnAddInvoiceRef.UseVisualStyleBackColor = false;
            this.btnAddInvoiceRef.Click += new System.EventHandler(this.btnAddInvoiceRef_Click);
            // 
            // lblAmountLC
            // 
            resources.ApplyResources(this.lblAmountLC, "lblAmountLC");
            this.lblAmountLC.Name = "lblAmountLC";
            // 
            // lblRef
            // 
            resources.ApplyResources(this.lblRef, "lblRef");
            this.lblRef.Name = "lblRef";
            // 
            // txtAmount
            // 
            resources.ApplyResources(this.txtAmount, "txtAmount");
            this.tblLayoutPaymentDetails.SetColumnSpan(this.txtAmount, 2);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.TextChanged += new System.EventHandler(this.txtAmount_TextChanged);
            this.txtAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAmount_KeyPress);
            this.txtAmount.Leave += new System.EventHandler(this.txtAmount_Leave);
            // 
            // lblType
            // 
            resources.ApplyResources(this.lblType, "lblType");
            this.lblType.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.lblType.Name = "lblType";
            // 
            // lblDate
            // 
            resources.ApplyResources(this.lblDate, "lblDate");
            this.lblDate.Name = "lblDate";
            // 
            // dteDate
            // 
            resources.ApplyResources(this.dteDate, "dteDate");
            this.tblLayoutPaymentDetails.SetColumnSpan(this.dteDate, 2);
            this.dteDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dteDate.Name = "dteDate";
            this.dteDate.ValueChanged += new System.EventHandler(this.dteDate_ValueChanged);
            // 
            // lblCurrency
            // 
            resources.ApplyResources(this.lblCurrency, "lblCurrency");
            this.lblCurrency.Name = "lblCurrency";
            // 
            // txtType
            // 
            resources.ApplyResources(this.txtType, "txtType");
            this.txtType.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.tblLayoutPaymentDetails.SetColumnSpan(this.txtType, 2);
            this.txtType.Name = "txtType";
            // 
            // cbxCurrency
            // 
            resources.ApplyResources(this.cbxCurrency, "cbxCurrency");
            this.tblLayoutPaymentDetails.SetColumnSpan(this.cbxCurrency, 2);
            this.cbxCurrency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxCurrency.FormattingEnabled = true;
            this.cbxCurrency.Name = "cbxCurrency";
            this.cbxCurrency.SelectedIndexChanged += new System.EventHandler(this.cbxCurrency_SelectedIndexChanged);
            // 
            // lblAmount
            // 
            resources.ApplyResources(this.lblAmount, "lblAmount");
            this.lblAmount.Name = "lblAmount";
            // 
            // txtRef
            // 
            resources.ApplyResources(this.txtRef, "txtRef");
            this.txtRef.Name = "txtRef";
            this.txtRef.ReadOnly = true;
            this.txtRef.TextChanged += new System.EventHandler(this.txtRef_TextChanged);
            this.txtRef.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRef_KeyPress);
            // 
            // lblRate2
            // 
            resources.ApplyResources(this.lblRate2, "lblRate2");
            this.lblRate2.Name = "lblRate2";
            // 
            // txtRate1
            // 
            resources.ApplyResources(this.txtRate1, "txtRate1");
            this.tblLayoutPaymentDetails.SetColumnSpan(this.txtRate1, 2);
            this.txtRate1.Name = "txtRate1";
            this.txtRate1.TextChanged += new System.EventHandler(this.txtRate1_TextChanged);
            // 
            // txtRate2
            // 
            resources.ApplyResources(this.txtRate2, "txtRate2");
            this.tblLayoutPaymentDetails.SetColumnSpan(this.txtRate2, 2);
            this.txtRate2.Name = "txtRate2";
            // 
            // grpNotes
            // 
            resources.ApplyResources(this.grpNotes, "grpNotes");
            this.grpNotes.Controls.Add(this.rtxNotes);
            this.grpNotes.Name = "grpNotes";
            this.grpNotes.TabStop = false;
            // 
            // rtxNotes
            // 
            resources.ApplyResources(this.rtxNotes, "rtxNotes");
            this.rtxNotes.Name = "rtxNotes";
            this.rtxNotes.TextChanged += new System.EventHandler(this.rtxNotes_TextChanged);
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.BackColor = System.Drawing.Color.White;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.ForeColor = System.Drawing.Color.Red;
            this.btnClose.Image = global::RestaurantHome.Properties.Resources.img_Cancel;
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // grpContactDetails
            // 
            resources.ApplyResources(this.grpContactDetails, "grpContactDetails");
            this.grpContactDetails.Controls.Add(this.txtAccount);
            this.grpContactDetails.Controls.Add(this.label1);
            this.grpContactDetails.Controls.Add(this.txtBalance);
            this.grpContactDetails.Controls.Add(this.lblBalance);
            this.grpContactDetails.Name = "grpContactDetails";
            this.grpContactDetails.TabStop = false;
            // 
            // txtAccount
            // 
            resources.ApplyResources(this.txtAccount, "txtAccount");
            this.txtAccount.Name = "txtAccount";
            this.txtAccount.ReadOnly = true;
            this.txtAccount.TabStop = false;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // txtBalance
            // 
            resources.ApplyResources(this.txtBalance, "txtBalance");
            this.txtBalance.Name = "txtBalance";
            this.txtBalance.ReadOnly = true;
            this.txtBalance.TabStop = false;
            // 
            // lblBalance
            // 
            resources.ApplyResources(this.lblBalance, "lblBalance");
            this.lblBalance.Name = "lblBalance";
            // 
            // btnPrintInvoice
            // 
            resources.ApplyResources(this.btnPrintInvoice, "btnPrintInvoice");
            this.btnPrintInvoice.BackColor = System.Drawing.Color.White;
            this.btnPrintInvoice.ForeColor = System.Drawing.Color.Blue;
            this.btnPrintInvoice.Image = global::RestaurantHome.Properties.Resources.img_Print;
            this.btnPrintInvoice.Name = "btnPrintInvoice";
            this.btnPrintInvoice.UseVisualStyleBackColor = false;
            this.btnPrintInvoice.Click += new System.EventHandler(this.btnPrintInvoice_Click);
            // 
            // lblInv_ID
            // 
            resources.ApplyResources(this.lblInv_ID, "lblInv_ID");
            this.lblInv_ID.Name = "lblInv_ID";
            // 
            // FrmManageVoucher
            // 
            this.AcceptButton = this.btnSave;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnClose;
            this.Controls.Add(this.lblInv_ID);
            this.Controls.Add(this.btnPrintInvoice);
            this.Controls.Add(this.grpContactDetails);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.grpNotes);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.grpPaymentDetails);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmManageVoucher";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.FrmManageVoucher_Load);
            this.Shown += new System.EventHandler(this.FrmManageVoucher_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmManageVoucher_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.grpPaymentDetails.ResumeLayout(false);
            this.tblLayoutPaymentDetails.ResumeLayout(false);
            this.tblLayoutPaymentDetails.PerformLayout();
            this.grpNotes.ResumeLayout(false);
            this.grpContactDetails.ResumeLayout(false);
            this.grpContactDetails.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.GroupBox grpPaymentDetails;
        private System.Windows.Forms.TableLayoutPanel tblLayoutPaymentDetails;
        private System.Windows.Forms.TextBox txtAmount;
        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.Label lblAmount;
        private System.Windows.Forms.Label lblCurrency;
        private System.Windows.Forms.ComboBox cbxCurrency;
        private System.Windows.Forms.DateTimePicker dteDate;
        private System.Windows.Forms.TextBox txtType;
        private System.Windows.Forms.TextBox txtRate1;
        private System.Windows.Forms.GroupBox grpNotes;
        private System.Windows.Forms.RichTextBox rtxNotes;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.GroupBox grpContactDetails;
        private System.Windows.Forms.TextBox txtBalance;
        private System.Windows.Forms.Label lblBalance;
        private System.Windows.Forms.Button btnPrintInvoice;
        private System.Windows.Forms.TextBox txtRef;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnAddInvoiceRef;
        private System.Windows.Forms.Label lblRef;
        private System.Windows.Forms.Label lblRate1;
        private System.Windows.Forms.TextBox txtAmountLC;
        private System.Windows.Forms.Label lblAmountLC;
        private System.Windows.Forms.TextBox txtAccount;
        private System.Windows.Forms.Label lblInv_ID;
        private System.Windows.Forms.Label lblRate2;
        private System.Windows.Forms.TextBox txtRate2;
    }
}
