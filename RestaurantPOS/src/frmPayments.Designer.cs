namespace RestaurantPOS
{
    partial class frmPayments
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPayments));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.txtDiscountPerc = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.kpdPayment = new System.Windows.Forms.Button();
            this.lbltotal = new System.Windows.Forms.Label();
            this.lblSubtotal = new System.Windows.Forms.Label();
            this.lblCashRemaining = new System.Windows.Forms.Label();
            this.lblDiscountPerc = new System.Windows.Forms.Label();
            this.txtCashTendered = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            this.lblCashTendered = new System.Windows.Forms.Label();
            this.kpdDiscount = new System.Windows.Forms.Button();
            this.btnPay = new System.Windows.Forms.Button();
            this.rtxNotes = new System.Windows.Forms.RichTextBox();
            this.lblNotes = new System.Windows.Forms.Label();
            this.pnlDelivery = new System.Windows.Forms.Panel();
            this.tblDelivery = new System.Windows.Forms.TableLayoutPanel();
            this.kpdDelivery = new System.Windows.Forms.Button();
            this.btnChoose = new System.Windows.Forms.Button();
            this.lblName = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblPhone = new System.Windows.Forms.Label();
            this.txtPhone = new System.Windows.Forms.TextBox();
            this.lblDeliveryAmount = new System.Windows.Forms.Label();
            this.txtAmount = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            this.txtSubtotal = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            this.txtTotal = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            this.txtCashRemaining = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscountPerc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCashTendered)).BeginInit();
            this.pnlDelivery.SuspendLayout();
            this.tblDelivery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubtotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCashRemaining)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.txtDiscountPerc, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.btnCancel, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.kpdPayment, 2, 6);
            this.tableLayoutPanel1.Controls.Add(this.lbltotal, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.lblSubtotal, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblCashRemaining, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.lblDiscountPerc, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtCashTendered, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.lblCashTendered, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.kpdDiscount, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.btnPay, 1, 8);
            this.tableLayoutPanel1.Controls.Add(this.rtxNotes, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblNotes, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.pnlDelivery, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtSubtotal, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtTotal, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.txtCashRemaining, 1, 7);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // txtDiscountPerc
            // 
            resources.ApplyResources(this.txtDiscountPerc, "txtDiscountPerc");
            this.txtDiscountPerc.BackGroundColor = System.Drawing.Color.FromArgb(237, 245, 253);
            this.txtDiscountPerc.BeforeTouchSize = new System.Drawing.Size(159, 22);
            this.txtDiscountPerc.BorderColor = System.Drawing.Color.FromArgb(188, 202, 221);
            this.txtDiscountPerc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDiscountPerc.DoubleValue = 0D;
            this.txtDiscountPerc.MaxValue = 100D;
            this.txtDiscountPerc.MinValue = 0D;
            this.txtDiscountPerc.Name = "txtDiscountPerc";
            this.txtDiscountPerc.Style = Syncfusion.Windows.Forms.Tools.TextBoxExt.theme.Office2010;
            this.txtDiscountPerc.ThemeName = "Office2010";
            this.txtDiscountPerc.TextChanged += new System.EventHandler(this.Calculate_TextChanged);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.BackColor = System.Drawing.Color.White;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Image = global::RestaurantPOS.Properties.Resources.img_Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // kpdPayment
            // 
            resources.ApplyResources(this.kpdPayment, "kpdPayment");
            this.kpdPayment.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.kpdPayment.Name = "kpdPayment";
            this.kpdPayment.UseVisualStyleBackColor = false;
            this.kpdPayment.Click += new System.EventHandler(this.kpdPayment_Click);
            // 
            // lbltotal
            // 
            resources.ApplyResources(this.lbltotal, "lbltotal");
            this.lbltotal.Name = "lbltotal";
            // 
            // lblSubtotal
            // 
            resources.ApplyResources(this.lblSubtotal, "lblSubtotal");
            this.lblSubtotal.Name = "lblSubtotal";
            // 
            // lblCashRemaining
            // 
            resources.ApplyResources(this.lblCashRemaining, "lblCashRemaining");
            this.lblCashRemaining.Name = "lblCashRemaining";
            // 
            // lblDiscountPerc
            // 
            resources.ApplyResources(this.lblDiscountPerc, "lblDiscountPerc");
            this.lblDiscountPerc.Name = "lblDiscountPerc";
            // 
            // txtCashTendered
            // 
            resources.ApplyResources(this.txtCashTendered, "txtCashTendered");
            this.txtCashTendered.BackGroundColor = System.Drawing.Color.FromArgb(237, 245, 253);
            this.txtCashTendered.BeforeTouchSize = new System.Drawing.Size(159, 22);
            this.txtCashTendered.BorderColor = System.Drawing.Color.FromArgb(188, 202, 221);
            this.txtCashTendered.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCashTendered.DoubleValue = 0D;
            this.txtCashTendered.MinValue = 0D;
            this.txtCashTendered.Name = "txtCashTendered";
            this.txtCashTendered.Style = Syncfusion.Windows.Forms.Tools.TextBoxExt.theme.Office2010;
            this.txtCashTendered.ThemeName = "Office2010";
            this.txtCashTendered.TextChanged += new System.EventHandler(this.Calculate_TextChanged);
            // 
            // lblCashTendered
            // 
            resources.ApplyResources(this.lblCashTendered, "lblCashTendered");
            this.lblCashTendered.Name = "lblCashTendered";
            // 
            // kpdDiscount
            // 
            resources.ApplyResources(this.kpdDiscount, "kpdDiscount");
            this.kpdDiscount.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.kpdDiscount.Name = "kpdDiscount";
            this.kpdDiscount.UseVisualStyleBackColor = false;
            this.kpdDiscount.Click += new System.EventHandler(this.kpdDiscount_Click);
            // 
            // btnPay
            // 
            resources.ApplyResources(this.btnPay, "btnPay");
            this.btnPay.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.tableLayoutPanel1.SetColumnSpan(this.btnPay, 2);
            this.btnPay.Name = "btnPay";
            this.btnPay.UseVisualStyleBackColor = false;
            this.btnPay.Click += new System.EventHandler(this.btnPay_Click);
            // 
            // rtxNotes
            // 
            resources.ApplyResources(this.rtxNotes, "rtxNotes");
            this.rtxNotes.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tableLayoutPanel1.SetColumnSpan(this.rtxNotes, 2);
            this.rtxNotes.Name = "rtxNotes";
            this.tableLayoutPanel1.SetRowSpan(this.rtxNotes, 3);
            // 
            // lblNotes
            // 
            resources.ApplyResources(this.lblNotes, "lblNotes");
            this.lblNotes.Name = "lblNotes";
            // 
            // pnlDelivery
            // 
            resources.ApplyResources(this.pnlDelivery, "pnlDelivery");
            this.pnlDelivery.Controls.Add(this.tblDelivery);
            this.pnlDelivery.Name = "pnlDelivery";
            this.tableLayoutPanel1.SetRowSpan(this.pnlDelivery, 9);
            // 
            // tblDelivery
            // 
            resources.ApplyResources(this.tblDelivery, "tblDelivery");
            this.tblDelivery.Controls.Add(this.kpdDelivery, 0, 7);
            this.tblDelivery.Controls.Add(this.btnChoose, 0, 0);
            this.tblDelivery.Controls.Add(this.lblName, 0, 1);
            this.tblDelivery.Controls.Add(this.txtName, 0, 2);
            this.tblDelivery.Controls.Add(this.lblPhone, 0, 3);
            this.tblDelivery.Controls.Add(this.txtPhone, 0, 4);
            this.tblDelivery.Controls.Add(this.lblDeliveryAmount, 0, 5);
            this.tblDelivery.Controls.Add(this.txtAmount, 0, 6);
            this.tblDelivery.Name = "tblDelivery";
            // 
            // kpdDelivery
            // 
            resources.ApplyResources(this.kpdDelivery, "kpdDelivery");
            this.kpdDelivery.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.kpdDelivery.Name = "kpdDelivery";
            this.kpdDelivery.UseVisualStyleBackColor = false;
            this.kpdDelivery.Click += new System.EventHandler(this.kpdDelivery_Click);
            // 
            // btnChoose
            // 
            resources.ApplyResources(this.btnChoose, "btnChoose");
            this.btnChoose.Image = global::RestaurantPOS.Properties.Resources.img_Export;
            this.btnChoose.Name = "btnChoose";
            this.btnChoose.UseVisualStyleBackColor = true;
            this.btnChoose.Click += new System.EventHandler(this.btnChoose_Click);
            // 
            // lblName
            // 
            resources.ApplyResources(this.lblName, "lblName");
            this.lblName.Name = "lblName";
            // 
            // txtName
            // 
            resources.ApplyResources(this.txtName, "txtName");
            this.txtName.Name = "txtName";
            this.txtName.ReadOnly = true;
            // 
            // lblPhone
            // 
            resources.ApplyResources(this.lblPhone, "lblPhone");
            this.lblPhone.Name = "lblPhone";
            // 
            // txtPhone
            // 
            resources.ApplyResources(this.txtPhone, "txtPhone");
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.ReadOnly = true;
            // 
            // lblDeliveryAmount
            // 
            resources.ApplyResources(this.lblDeliveryAmount, "lblDeliveryAmount");
            this.lblDeliveryAmount.Name = "lblDeliveryAmount";
            // 
            // txtAmount
            // 
            resources.ApplyResources(this.txtAmount, "txtAmount");
            this.txtAmount.BeforeTouchSize = new System.Drawing.Size(159, 22);
            this.txtAmount.DoubleValue = 0D;
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.ThemeName = "Default";
            this.txtAmount.TextChanged += new System.EventHandler(this.TxtAmount_TextChanged);
            // 
            // txtSubtotal
            // 
            resources.ApplyResources(this.txtSubtotal, "txtSubtotal");
            this.txtSubtotal.BeforeTouchSize = new System.Drawing.Size(159, 22);
            this.txtSubtotal.BorderColor = System.Drawing.Color.FromArgb(188, 202, 221);
            this.txtSubtotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tableLayoutPanel1.SetColumnSpan(this.txtSubtotal, 2);
            this.txtSubtotal.DoubleValue = 0D;
            this.txtSubtotal.MinValue = 0D;
            this.txtSubtotal.Name = "txtSubtotal";
            this.txtSubtotal.ReadOnly = true;
            this.txtSubtotal.Style = Syncfusion.Windows.Forms.Tools.TextBoxExt.theme.Office2010;
            this.txtSubtotal.ThemeName = "Office2010";
            // 
            // txtTotal
            // 
            resources.ApplyResources(this.txtTotal, "txtTotal");
            this.txtTotal.BackGroundColor = System.Drawing.Color.FromArgb(237, 245, 253);
            this.txtTotal.BeforeTouchSize = new System.Drawing.Size(159, 22);
            this.txtTotal.BorderColor = System.Drawing.Color.FromArgb(188, 202, 221);
            this.txtTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tableLayoutPanel1.SetColumnSpan(this.txtTotal, 2);
            this.txtTotal.DoubleValue = 0D;
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.ReadOnly = true;
            this.txtTotal.Style = Syncfusion.Windows.Forms.Tools.TextBoxExt.theme.Office2010;
            this.txtTotal.ThemeName = "Office2010";
            // 
            // txtCashRemaining
            // 
            resources.ApplyResources(this.txtCashRemaining, "txtCashRemaining");
            this.txtCashRemaining.BackGroundColor = System.Drawing.Color.FromArgb(237, 245, 253);
            this.txtCashRemaining.BeforeTouchSize = new System.Drawing.Size(159, 22);
            this.txtCashRemaining.BorderColor = System.Drawing.Color.FromArgb(188, 202, 221);
            this.txtCashRemaining.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tableLayoutPanel1.SetColumnSpan(this.txtCashRemaining, 2);
            this.txtCashRemaining.DoubleValue = 0D;
            this.txtCashRemaining.Name = "txtCashRemaining";
            this.txtCashRemaining.ReadOnly = true;
            this.txtCashRemaining.Style = Syncfusion.Windows.Forms.Tools.TextBoxExt.theme.Office2010;
            this.txtCashRemaining.ThemeName = "Office2010";
            // 
            // frmPayments
            // 
            this.AcceptButton = this.btnPay;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Salmon;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPayments";
            this.Load += new System.EventHandler(this.frmPayments_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmPayments_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscountPerc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCashTendered)).EndInit();
            this.pnlDelivery.ResumeLayout(false);
            this.tblDelivery.ResumeLayout(false);
            this.tblDelivery.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubtotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCashRemaining)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblSubtotal;
        private System.Windows.Forms.Label lblCashTendered;
        private System.Windows.Forms.Button btnPay;
        private System.Windows.Forms.Label lblDiscountPerc;
        private System.Windows.Forms.Label lblCashRemaining;
        private System.Windows.Forms.Label lbltotal;
        private System.Windows.Forms.Button kpdPayment;
        private System.Windows.Forms.Button kpdDiscount;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.RichTextBox rtxNotes;
        private System.Windows.Forms.Label lblNotes;
        private System.Windows.Forms.Panel pnlDelivery;
        private System.Windows.Forms.Button btnChoose;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label lblPhone;
        private System.Windows.Forms.TextBox txtPhone;
        private System.Windows.Forms.Label lblDeliveryAmount;
        private System.Windows.Forms.Button kpdDelivery;
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox txtSubtotal;
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox txtDiscountPerc;
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox txtCashTendered;
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox txtTotal;
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox txtCashRemaining;
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox txtAmount;
        public System.Windows.Forms.TableLayoutPanel tblDelivery;
    }
}
