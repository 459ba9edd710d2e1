namespace RestaurantHome.Manage
{
    partial class FrmManageItem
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
            this.components = new System.ComponentModel.Container();
            this.lblBarcode = new System.Windows.Forms.Label();
            this.txtBarcode = new System.Windows.Forms.TextBox();
            this.lblDescription = new System.Windows.Forms.Label();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.lblCategory = new System.Windows.Forms.Label();
            this.cbxCategory = new System.Windows.Forms.ComboBox();
            this.lblSupplier = new System.Windows.Forms.Label();
            this.cbxSupplier = new System.Windows.Forms.ComboBox();
            this.lblType = new System.Windows.Forms.Label();
            this.cbxType = new System.Windows.Forms.ComboBox();
            this.lblWeight = new System.Windows.Forms.Label();
            this.txtWeight = new System.Windows.Forms.TextBox();
            this.lblUnit = new System.Windows.Forms.Label();
            this.txtUnit = new System.Windows.Forms.TextBox();
            this.lblPack = new System.Windows.Forms.Label();
            this.txtPack = new System.Windows.Forms.TextBox();
            this.lblMinQty = new System.Windows.Forms.Label();
            this.txtMinQty = new System.Windows.Forms.TextBox();
            this.lblCost = new System.Windows.Forms.Label();
            this.txtCost = new System.Windows.Forms.TextBox();
            this.lblPrice1 = new System.Windows.Forms.Label();
            this.txtPrice1 = new System.Windows.Forms.TextBox();
            this.lblPrice2 = new System.Windows.Forms.Label();
            this.txtPrice2 = new System.Windows.Forms.TextBox();
            this.lblPrice3 = new System.Windows.Forms.Label();
            this.txtPrice3 = new System.Windows.Forms.TextBox();
            this.lblCostCur2 = new System.Windows.Forms.Label();
            this.txtCostCur2 = new System.Windows.Forms.TextBox();
            this.lblPriceCur2 = new System.Windows.Forms.Label();
            this.txtPriceCur2 = new System.Windows.Forms.TextBox();
            this.lblImage = new System.Windows.Forms.Label();
            this.picImage = new System.Windows.Forms.PictureBox();
            this.btnImage = new System.Windows.Forms.Button();
            this.btnClearImage = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.picImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblBarcode
            // 
            this.lblBarcode.AutoSize = true;
            this.lblBarcode.Location = new System.Drawing.Point(12, 18);
            this.lblBarcode.Text = "Barcode";
            this.lblBarcode.Name = "lblBarcode";
            // 
            // txtBarcode
            // 
            this.txtBarcode.Location = new System.Drawing.Point(130, 15);
            this.txtBarcode.Size = new System.Drawing.Size(220, 23);
            this.txtBarcode.TabIndex = 0;
            this.txtBarcode.Name = "txtBarcode";
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.Location = new System.Drawing.Point(12, 50);
            this.lblDescription.Text = "Description";
            this.lblDescription.Name = "lblDescription";
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(130, 47);
            this.txtDescription.Size = new System.Drawing.Size(220, 23);
            this.txtDescription.TabIndex = 1;
            this.txtDescription.Name = "txtDescription";
            // 
            // lblCategory
            // 
            this.lblCategory.AutoSize = true;
            this.lblCategory.Location = new System.Drawing.Point(12, 82);
            this.lblCategory.Text = "Category";
            this.lblCategory.Name = "lblCategory";
            // 
            // cbxCategory
            // 
            this.cbxCategory.Location = new System.Drawing.Point(130, 79);
            this.cbxCategory.Size = new System.Drawing.Size(220, 23);
            this.cbxCategory.TabIndex = 2;
            this.cbxCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxCategory.FormattingEnabled = true;
            this.cbxCategory.DisplayMember = "Name";
            this.cbxCategory.ValueMember = "ID";
            this.cbxCategory.Name = "cbxCategory";
            // 
            // lblSupplier
            // 
            this.lblSupplier.AutoSize = true;
            this.lblSupplier.Location = new System.Drawing.Point(12, 114);
            this.lblSupplier.Text = "Supplier";
            this.lblSupplier.Name = "lblSupplier";
            // 
            // cbxSupplier
            // 
            this.cbxSupplier.Location = new System.Drawing.Point(130, 111);
            this.cbxSupplier.Size = new System.Drawing.Size(220, 23);
            this.cbxSupplier.TabIndex = 3;
            this.cbxSupplier.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxSupplier.FormattingEnabled = true;
            this.cbxSupplier.DisplayMember = "Name";
            this.cbxSupplier.ValueMember = "ID";
            this.cbxSupplier.Name = "cbxSupplier";
            // 
            // lblType
            // 
            this.lblType.AutoSize = true;
            this.lblType.Location = new System.Drawing.Point(12, 146);
            this.lblType.Text = "Type";
            this.lblType.Name = "lblType";
            // 
            // cbxType
            // 
            this.cbxType.Location = new System.Drawing.Point(130, 143);
            this.cbxType.Size = new System.Drawing.Size(220, 23);
            this.cbxType.TabIndex = 4;
            this.cbxType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxType.FormattingEnabled = true;
            this.cbxType.Items.AddRange(new object[] {
            "BY_PIECE",
            "BY_WEIGHT"});
            this.cbxType.Name = "cbxType";
            this.cbxType.SelectedIndexChanged += new System.EventHandler(this.cbxType_SelectedIndexChanged);
            // 
            // lblWeight
            // 
            this.lblWeight.AutoSize = true;
            this.lblWeight.Location = new System.Drawing.Point(12, 178);
            this.lblWeight.Text = "Weight";
            this.lblWeight.Name = "lblWeight";
            // 
            // txtWeight
            // 
            this.txtWeight.Location = new System.Drawing.Point(130, 175);
            this.txtWeight.Size = new System.Drawing.Size(220, 23);
            this.txtWeight.TabIndex = 5;
            this.txtWeight.Text = "1";
            this.txtWeight.Name = "txtWeight";
            this.txtWeight.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNumber_KeyPress);
            // 
            // lblUnit
            // 
            this.lblUnit.AutoSize = true;
            this.lblUnit.Location = new System.Drawing.Point(12, 210);
            this.lblUnit.Text = "Unit";
            this.lblUnit.Name = "lblUnit";
            // 
            // txtUnit
            // 
            this.txtUnit.Location = new System.Drawing.Point(130, 207);
            this.txtUnit.Size = new System.Drawing.Size(220, 23);
            this.txtUnit.TabIndex = 6;
            this.txtUnit.Name = "txtUnit";
            // 
            // lblPack
            // 
            this.lblPack.AutoSize = true;
            this.lblPack.Location = new System.Drawing.Point(12, 242);
            this.lblPack.Text = "Pack";
            this.lblPack.Name = "lblPack";
            // 
            // txtPack
            // 
            this.txtPack.Location = new System.Drawing.Point(130, 239);
            this.txtPack.Size = new System.Drawing.Size(220, 23);
            this.txtPack.TabIndex = 7;
            this.txtPack.Text = "1";
            this.txtPack.Name = "txtPack";
            this.txtPack.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNumber_KeyPress);
            // 
            // lblMinQty
            // 
            this.lblMinQty.AutoSize = true;
            this.lblMinQty.Location = new System.Drawing.Point(12, 274);
            this.lblMinQty.Text = "Minimum quantity";
            this.lblMinQty.Name = "lblMinQty";
            // 
            // txtMinQty
            // 
            this.txtMinQty.Location = new System.Drawing.Point(130, 271);
            this.txtMinQty.Size = new System.Drawing.Size(220, 23);
            this.txtMinQty.TabIndex = 8;
            this.txtMinQty.Text = "0";
            this.txtMinQty.Name = "txtMinQty";
            this.txtMinQty.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNumber_KeyPress);
            // 
            // lblCost
            // 
            this.lblCost.AutoSize = true;
            this.lblCost.Location = new System.Drawing.Point(370, 18);
            this.lblCost.Text = "Cost";
            this.lblCost.Name = "lblCost";
            // 
            // txtCost
            // 
            this.txtCost.Location = new System.Drawing.Point(490, 15);
            this.txtCost.Size = new System.Drawing.Size(180, 23);
            this.txtCost.TabIndex = 9;
            this.txtCost.Text = "0";
            this.txtCost.Name = "txtCost";
            this.txtCost.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNumber_KeyPress);
            // 
            // lblPrice1
            // 
            this.lblPrice1.AutoSize = true;
            this.lblPrice1.Location = new System.Drawing.Point(370, 50);
            this.lblPrice1.Text = "Price 1";
            this.lblPrice1.Name = "lblPrice1";
            // 
            // txtPrice1
            // 
            this.txtPrice1.Location = new System.Drawing.Point(490, 47);
            this.txtPrice1.Size = new System.Drawing.Size(180, 23);
            this.txtPrice1.TabIndex = 10;
            this.txtPrice1.Text = "0";
            this.txtPrice1.Name = "txtPrice1";
            this.txtPrice1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNumber_KeyPress);
            // 
            // lblPrice2
            // 
            this.lblPrice2.AutoSize = true;
            this.lblPrice2.Location = new System.Drawing.Point(370, 82);
            this.lblPrice2.Text = "Price 2";
            this.lblPrice2.Name = "lblPrice2";
            // 
            // txtPrice2
            // 
            this.txtPrice2.Location = new System.Drawing.Point(490, 79);
            this.txtPrice2.Size = new System.Drawing.Size(180, 23);
            this.txtPrice2.TabIndex = 11;
            this.txtPrice2.Text = "0";
            this.txtPrice2.Name = "txtPrice2";
            this.txtPrice2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNumber_KeyPress);
            // 
            // lblPrice3
            // 
            this.lblPrice3.AutoSize = true;
            this.lblPrice3.Location = new System.Drawing.Point(370, 114);
            this.lblPrice3.Text = "Price 3";
            this.lblPrice3.Name = "lblPrice3";
            // 
            // txtPrice3
            // 
            this.txtPrice3.Location = new System.Drawing.Point(490, 111);
            this.txtPrice3.Size = new System.Drawing.Size(180, 23);
            this.txtPrice3.TabIndex = 12;
            this.txtPrice3.Text = "0";
            this.txtPrice3.Name = "txtPrice3";
            this.txtPrice3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNumber_KeyPress);
            // 
            // lblCostCur2
            // 
            this.lblCostCur2.AutoSize = true;
            this.lblCostCur2.Location = new System.Drawing.Point(370, 146);
            this.lblCostCur2.Text = "Cost 2";
            this.lblCostCur2.Name = "lblCostCur2";
            // 
            // txtCostCur2
            // 
            this.txtCostCur2.Location = new System.Drawing.Point(490, 143);
            this.txtCostCur2.Size = new System.Drawing.Size(180, 23);
            this.txtCostCur2.TabIndex = 13;
            this.txtCostCur2.Text = "0";
            this.txtCostCur2.Name = "txtCostCur2";
            this.txtCostCur2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNumber_KeyPress);
            // 
            // lblPriceCur2
            // 
            this.lblPriceCur2.AutoSize = true;
            this.lblPriceCur2.Location = new System.Drawing.Point(370, 178);
            this.lblPriceCur2.Text = "Price 2nd currency";
            this.lblPriceCur2.Name = "lblPriceCur2";
            // 
            // txtPriceCur2
            // 
            this.txtPriceCur2.Location = new System.Drawing.Point(490, 175);
            this.txtPriceCur2.Size = new System.Drawing.Size(180, 23);
            this.txtPriceCur2.TabIndex = 14;
            this.txtPriceCur2.Text = "0";
            this.txtPriceCur2.Name = "txtPriceCur2";
            this.txtPriceCur2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNumber_KeyPress);
            // 
            // lblImage
            // 
            this.lblImage.AutoSize = true;
            this.lblImage.Location = new System.Drawing.Point(370, 210);
            this.lblImage.Text = "Image";
            this.lblImage.Name = "lblImage";
            // 
            // picImage
            // 
            this.picImage.Location = new System.Drawing.Point(490, 207);
            this.picImage.Size = new System.Drawing.Size(180, 100);
            this.picImage.TabIndex = 15;
            this.picImage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picImage.TabStop = false;
            this.picImage.Name = "picImage";
            // 
            // btnImage
            // 
            this.btnImage.Location = new System.Drawing.Point(490, 312);
            this.btnImage.Size = new System.Drawing.Size(88, 28);
            this.btnImage.TabIndex = 16;
            this.btnImage.Text = "Browse...";
            this.btnImage.UseVisualStyleBackColor = true;
            this.btnImage.Name = "btnImage";
            this.btnImage.Click += new System.EventHandler(this.btnImage_Click);
            // 
            // btnClearImage
            // 
            this.btnClearImage.Location = new System.Drawing.Point(582, 312);
            this.btnClearImage.Size = new System.Drawing.Size(88, 28);
            this.btnClearImage.TabIndex = 17;
            this.btnClearImage.Text = "Clear";
            this.btnClearImage.UseVisualStyleBackColor = true;
            this.btnClearImage.Name = "btnClearImage";
            this.btnClearImage.Click += new System.EventHandler(this.btnClearImage_Click);
            // 
            // btnSave
            // 
            this.btnSave.Image = global::RestaurantHome.Properties.Resources.img_Save;
            this.btnSave.Location = new System.Drawing.Point(400, 352);
            this.btnSave.Size = new System.Drawing.Size(130, 36);
            this.btnSave.TabIndex = 18;
            this.btnSave.Text = "Save";
            this.btnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Name = "btnSave";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Image = global::RestaurantHome.Properties.Resources.img_Cancel;
            this.btnClose.Location = new System.Drawing.Point(540, 352);
            this.btnClose.Size = new System.Drawing.Size(130, 36);
            this.btnClose.TabIndex = 19;
            this.btnClose.Text = "Close";
            this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Name = "btnClose";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "Images|*.png;*.jpg;*.jpeg;*.bmp;*.gif";
            // 
            // FrmManageItem
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(690, 402);
            this.Controls.Add(this.lblBarcode);
            this.Controls.Add(this.txtBarcode);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.lblCategory);
            this.Controls.Add(this.cbxCategory);
            this.Controls.Add(this.lblSupplier);
            this.Controls.Add(this.cbxSupplier);
            this.Controls.Add(this.lblType);
            this.Controls.Add(this.cbxType);
            this.Controls.Add(this.lblWeight);
            this.Controls.Add(this.txtWeight);
            this.Controls.Add(this.lblUnit);
            this.Controls.Add(this.txtUnit);
            this.Controls.Add(this.lblPack);
            this.Controls.Add(this.txtPack);
            this.Controls.Add(this.lblMinQty);
            this.Controls.Add(this.txtMinQty);
            this.Controls.Add(this.lblCost);
            this.Controls.Add(this.txtCost);
            this.Controls.Add(this.lblPrice1);
            this.Controls.Add(this.txtPrice1);
            this.Controls.Add(this.lblPrice2);
            this.Controls.Add(this.txtPrice2);
            this.Controls.Add(this.lblPrice3);
            this.Controls.Add(this.txtPrice3);
            this.Controls.Add(this.lblCostCur2);
            this.Controls.Add(this.txtCostCur2);
            this.Controls.Add(this.lblPriceCur2);
            this.Controls.Add(this.txtPriceCur2);
            this.Controls.Add(this.lblImage);
            this.Controls.Add(this.picImage);
            this.Controls.Add(this.btnImage);
            this.Controls.Add(this.btnClearImage);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmManageItem";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Stock Item";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmManageItem_KeyDown);
            this.Load += new System.EventHandler(this.FrmManageItem_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblBarcode;
        private System.Windows.Forms.TextBox txtBarcode;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.TextBox txtDescription;
        private System.Windows.Forms.Label lblCategory;
        private System.Windows.Forms.ComboBox cbxCategory;
        private System.Windows.Forms.Label lblSupplier;
        private System.Windows.Forms.ComboBox cbxSupplier;
        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.ComboBox cbxType;
        private System.Windows.Forms.Label lblWeight;
        private System.Windows.Forms.TextBox txtWeight;
        private System.Windows.Forms.Label lblUnit;
        private System.Windows.Forms.TextBox txtUnit;
        private System.Windows.Forms.Label lblPack;
        private System.Windows.Forms.TextBox txtPack;
        private System.Windows.Forms.Label lblMinQty;
        private System.Windows.Forms.TextBox txtMinQty;
        private System.Windows.Forms.Label lblCost;
        private System.Windows.Forms.TextBox txtCost;
        private System.Windows.Forms.Label lblPrice1;
        private System.Windows.Forms.TextBox txtPrice1;
        private System.Windows.Forms.Label lblPrice2;
        private System.Windows.Forms.TextBox txtPrice2;
        private System.Windows.Forms.Label lblPrice3;
        private System.Windows.Forms.TextBox txtPrice3;
        private System.Windows.Forms.Label lblCostCur2;
        private System.Windows.Forms.TextBox txtCostCur2;
        private System.Windows.Forms.Label lblPriceCur2;
        private System.Windows.Forms.TextBox txtPriceCur2;
        private System.Windows.Forms.Label lblImage;
        private System.Windows.Forms.PictureBox picImage;
        private System.Windows.Forms.Button btnImage;
        private System.Windows.Forms.Button btnClearImage;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
    }
}
