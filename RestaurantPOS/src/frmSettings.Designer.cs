namespace RestaurantPOS
{
    partial class frmSettings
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSettings));
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnLanguageArabic = new System.Windows.Forms.Button();
            this.btnLanguageEnglish = new System.Windows.Forms.Button();
            this.btnClearPrinters = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.txtKitchen_Printer = new System.Windows.Forms.TextBox();
            this.txtMain_Printer = new System.Windows.Forms.TextBox();
            this.lblItem_cols = new System.Windows.Forms.Label();
            this.lblTables_row = new System.Windows.Forms.Label();
            this.lblTables_col = new System.Windows.Forms.Label();
            this.lblMain_Printer = new System.Windows.Forms.Label();
            this.btnChange_Main = new System.Windows.Forms.Button();
            this.btnChange_Second = new System.Windows.Forms.Button();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.numItemCol = new System.Windows.Forms.NumericUpDown();
            this.lblItem_rows = new System.Windows.Forms.Label();
            this.numCountShisha = new System.Windows.Forms.NumericUpDown();
            this.numCountBar = new System.Windows.Forms.NumericUpDown();
            this.numCountKitchen = new System.Windows.Forms.NumericUpDown();
            this.numCountMain = new System.Windows.Forms.NumericUpDown();
            this.chkShowPOSItemPrice = new System.Windows.Forms.CheckBox();
            this.numTableRow = new System.Windows.Forms.NumericUpDown();
            this.numTableCol = new System.Windows.Forms.NumericUpDown();
            this.chkShowPOSItemImage = new System.Windows.Forms.CheckBox();
            this.lblKitchenPrinter = new System.Windows.Forms.Label();
            this.lblBarPrinter = new System.Windows.Forms.Label();
            this.txtBarPrinter = new System.Windows.Forms.TextBox();
            this.btnChange_BarPrinter = new System.Windows.Forms.Button();
            this.lblShishaPrinter = new System.Windows.Forms.Label();
            this.txtShishaPrinter = new System.Windows.Forms.TextBox();
            this.btnChange_Shisha = new System.Windows.Forms.Button();
            this.grpInvoiceSettings = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.btnPreview = new System.Windows.Forms.Button();
            this.txtSecondFont = new System.Windows.Forms.TextBox();
            this.lblInvoiceWidth = new System.Windows.Forms.Label();
            this.btnSecondFont = new System.Windows.Forms.Button();
            this.txtMainFont = new System.Windows.Forms.TextBox();
            this.numInvoiceWidth = new System.Windows.Forms.NumericUpDown();
            this.btnMainFont = new System.Windows.Forms.Button();
            this.chkShowLogo = new System.Windows.Forms.CheckBox();
            this.numItemRow = new System.Windows.Forms.NumericUpDown();
            this.lblPaddingX = new System.Windows.Forms.Label();
            this.txtPaddingX = new System.Windows.Forms.TextBox();
            this.chkUseSecondPrinterInTakeaway = new System.Windows.Forms.CheckBox();
            this.chkChangePriceAsSubtotal = new System.Windows.Forms.CheckBox();
            this.button1 = new System.Windows.Forms.Button();
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.fontDialog2 = new System.Windows.Forms.FontDialog();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numItemCol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCountShisha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCountBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCountKitchen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCountMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTableRow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTableCol)).BeginInit();
            this.grpInvoiceSettings.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numInvoiceWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numItemRow)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnLanguageArabic);
            this.panel1.Controls.Add(this.btnLanguageEnglish);
            this.panel1.Controls.Add(this.btnClearPrinters);
            this.panel1.Controls.Add(this.btnSave);
            this.panel1.Controls.Add(this.btnClose);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // btnLanguageArabic
            // 
            this.btnLanguageArabic.BackgroundImage = global::RestaurantPOS.Properties.Resources.FlagLB128;
            resources.ApplyResources(this.btnLanguageArabic, "btnLanguageArabic");
            this.btnLanguageArabic.Name = "btnLanguageArabic";
            this.btnLanguageArabic.UseVisualStyleBackColor = true;
            this.btnLanguageArabic.Click += new System.EventHandler(this.BtnLanguageArabic_Click);
            // 
            // btnLanguageEnglish
            // 
            this.btnLanguageEnglish.BackgroundImage = global::RestaurantPOS.Properties.Resources.FlagUS128;
            resources.ApplyResources(this.btnLanguageEnglish, "btnLanguageEnglish");
            this.btnLanguageEnglish.Name = "btnLanguageEnglish";
            this.btnLanguageEnglish.UseVisualStyleBackColor = true;
            this.btnLanguageEnglish.Click += new System.EventHandler(this.BtnLanguageEnglish_Click);
            // 
            // btnClearPrinters
            // 
            resources.ApplyResources(this.btnClearPrinters, "btnClearPrinters");
            this.btnClearPrinters.BackColor = System.Drawing.Color.White;
            this.btnClearPrinters.ForeColor = System.Drawing.Color.Blue;
            this.btnClearPrinters.Image = global::RestaurantPOS.Properties.Resources.Refresh16;
            this.btnClearPrinters.Name = "btnClearPrinters";
            this.btnClearPrinters.UseVisualStyleBackColor = false;
            this.btnClearPrinters.Click += new System.EventHandler(this.btnClearPrinters_Click);
            // 
            // btnSave
            // 
            resources.ApplyResources(this.btnSave, "btnSave");
            this.btnSave.BackColor = System.Drawing.Color.White;
            this.btnSave.ForeColor = System.Drawing.Color.Blue;
            this.btnSave.Image = global::RestaurantPOS.Properties.Resources.Ok16;
            this.btnSave.Name = "btnSave";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.White;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.ForeColor = System.Drawing.Color.Red;
            this.btnClose.Image = global::RestaurantPOS.Properties.Resources.Cancel16;
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // txtKitchen_Printer
            // 
            resources.ApplyResources(this.txtKitchen_Printer, "txtKitchen_Printer");
            this.tableLayoutPanel1.SetColumnSpan(this.txtKitchen_Printer, 2);
            this.txtKitchen_Printer.Name = "txtKitchen_Printer";
            // 
            // txtMain_Printer
            // 
            resources.ApplyResources(this.txtMain_Printer, "txtMain_Printer");
            this.tableLayoutPanel1.SetColumnSpan(this.txtMain_Printer, 2);
            this.txtMain_Printer.Name = "txtMain_Printer";
            // 
            // lblItem_cols
            // 
            resources.ApplyResources(this.lblItem_cols, "lblItem_cols");
            this.tableLayoutPanel1.SetColumnSpan(this.lblItem_cols, 2);
            this.lblItem_cols.Name = "lblItem_cols";
            // 
            // lblTables_row
            // 
            resources.ApplyResources(this.lblTables_row, "lblTables_row");
            this.lblTables_row.Name = "lblTables_row";
            // 
            // lblTables_col
            // 
            resources.ApplyResources(this.lblTables_col, "lblTables_col");
            this.lblTables_col.Name = "lblTables_col";
            // 
            // lblMain_Printer
            // 
            resources.ApplyResources(this.lblMain_Printer, "lblMain_Printer");
            this.lblMain_Printer.Name = "lblMain_Printer";
            // 
            // btnChange_Main
            // 
            resources.ApplyResources(this.btnChange_Main, "btnChange_Main");
            this.btnChange_Main.BackColor = System.Drawing.Color.White;
            this.btnChange_Main.ForeColor = System.Drawing.Color.Green;
            this.btnChange_Main.Name = "btnChange_Main";
            this.btnChange_Main.TabStop = false;
            this.btnChange_Main.UseVisualStyleBackColor = false;
            this.btnChange_Main.Click += new System.EventHandler(this.btnChange_Main_Click);
            // 
            // btnChange_Second
            // 
            resources.ApplyResources(this.btnChange_Second, "btnChange_Second");
            this.btnChange_Second.BackColor = System.Drawing.Color.White;
            this.btnChange_Second.ForeColor = System.Drawing.Color.Green;
            this.btnChange_Second.Name = "btnChange_Second";
            this.btnChange_Second.TabStop = false;
            this.btnChange_Second.UseVisualStyleBackColor = false;
            this.btnChange_Second.Click += new System.EventHandler(this.btnChange_Kitchen_Click);
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.numItemCol, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblItem_rows, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.numCountShisha, 3, 5);
            this.tableLayoutPanel1.Controls.Add(this.numCountBar, 3, 4);
            this.tableLayoutPanel1.Controls.Add(this.numCountKitchen, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.numCountMain, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.chkShowPOSItemPrice, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.txtKitchen_Printer, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.numTableRow, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtMain_Printer, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.numTableCol, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblMain_Printer, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.btnChange_Main, 4, 2);
            this.tableLayoutPanel1.Controls.Add(this.btnChange_Second, 4, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblTables_col, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblTables_row, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.chkShowPOSItemImage, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.lblKitchenPrinter, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblBarPrinter, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.txtBarPrinter, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.btnChange_BarPrinter, 4, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblShishaPrinter, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.txtShishaPrinter, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.btnChange_Shisha, 4, 5);
            this.tableLayoutPanel1.Controls.Add(this.grpInvoiceSettings, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.lblItem_cols, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.numItemRow, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblPaddingX, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.txtPaddingX, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.chkUseSecondPrinterInTakeaway, 2, 6);
            this.tableLayoutPanel1.Controls.Add(this.chkChangePriceAsSubtotal, 2, 7);
            this.tableLayoutPanel1.Controls.Add(this.button1, 4, 11);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // numItemCol
            // 
            resources.ApplyResources(this.numItemCol, "numItemCol");
            this.numItemCol.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numItemCol.Name = "numItemCol";
            this.numItemCol.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // lblItem_rows
            // 
            resources.ApplyResources(this.lblItem_rows, "lblItem_rows");
            this.tableLayoutPanel1.SetColumnSpan(this.lblItem_rows, 2);
            this.lblItem_rows.Name = "lblItem_rows";
            // 
            // numCountShisha
            // 
            resources.ApplyResources(this.numCountShisha, "numCountShisha");
            this.numCountShisha.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numCountShisha.Name = "numCountShisha";
            this.numCountShisha.TabStop = false;
            this.numCountShisha.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // numCountBar
            // 
            resources.ApplyResources(this.numCountBar, "numCountBar");
            this.numCountBar.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numCountBar.Name = "numCountBar";
            this.numCountBar.TabStop = false;
            this.numCountBar.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // numCountKitchen
            // 
            resources.ApplyResources(this.numCountKitchen, "numCountKitchen");
            this.numCountKitchen.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numCountKitchen.Name = "numCountKitchen";
            this.numCountKitchen.TabStop = false;
            this.numCountKitchen.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // numCountMain
            // 
            resources.ApplyResources(this.numCountMain, "numCountMain");
            this.numCountMain.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numCountMain.Name = "numCountMain";
            this.numCountMain.TabStop = false;
            this.numCountMain.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // chkShowPOSItemPrice
            // 
            resources.ApplyResources(this.chkShowPOSItemPrice, "chkShowPOSItemPrice");
            this.chkShowPOSItemPrice.Name = "chkShowPOSItemPrice";
            this.chkShowPOSItemPrice.UseVisualStyleBackColor = true;
            // 
            // numTableRow
            // 
            resources.ApplyResources(this.numTableRow, "numTableRow");
            this.numTableRow.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numTableRow.Name = "numTableRow";
            this.numTableRow.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // numTableCol
            // 
            resources.ApplyResources(this.numTableCol, "numTableCol");
            this.numTableCol.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numTableCol.Name = "numTableCol";
            this.numTableCol.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // chkShowPOSItemImage
            // 
            resources.ApplyResources(this.chkShowPOSItemImage, "chkShowPOSItemImage");
            this.chkShowPOSItemImage.Name = "chkShowPOSItemImage";
            this.chkShowPOSItemImage.UseVisualStyleBackColor = true;
            // 
            // lblKitchenPrinter
            // 
            resources.ApplyResources(this.lblKitchenPrinter, "lblKitchenPrinter");
            this.lblKitchenPrinter.Name = "lblKitchenPrinter";
            // 
            // lblBarPrinter
            // 
            resources.ApplyResources(this.lblBarPrinter, "lblBarPrinter");
            this.lblBarPrinter.Name = "lblBarPrinter";
            // 
            // txtBarPrinter
            // 
            resources.ApplyResources(this.txtBarPrinter, "txtBarPrinter");
            this.tableLayoutPanel1.SetColumnSpan(this.txtBarPrinter, 2);
            this.txtBarPrinter.Name = "txtBarPrinter";
            // 
            // btnChange_BarPrinter
            // 
            resources.ApplyResources(this.btnChange_BarPrinter, "btnChange_BarPrinter");
            this.btnChange_BarPrinter.BackColor = System.Drawing.Color.White;
            this.btnChange_BarPrinter.ForeColor = System.Drawing.Color.Green;
            this.btnChange_BarPrinter.Name = "btnChange_BarPrinter";
            this.btnChange_BarPrinter.TabStop = false;
            this.btnChange_BarPrinter.UseVisualStyleBackColor = false;
            this.btnChange_BarPrinter.Click += new System.EventHandler(this.btnChange_BarPrinter_Click);
            // 
            // lblShishaPrinter
            // 
            resources.ApplyResources(this.lblShishaPrinter, "lblShishaPrinter");
            this.lblShishaPrinter.Name = "lblShishaPrinter";
            // 
            // txtShishaPrinter
            // 
            resources.ApplyResources(this.txtShishaPrinter, "txtShishaPrinter");
            this.tableLayoutPanel1.SetColumnSpan(this.txtShishaPrinter, 2);
            this.txtShishaPrinter.Name = "txtShishaPrinter";
            // 
            // btnChange_Shisha
            // 
            resources.ApplyResources(this.btnChange_Shisha, "btnChange_Shisha");
            this.btnChange_Shisha.BackColor = System.Drawing.Color.White;
            this.btnChange_Shisha.ForeColor = System.Drawing.Color.Green;
            this.btnChange_Shisha.Name = "btnChange_Shisha";
            this.btnChange_Shisha.TabStop = false;
            this.btnChange_Shisha.UseVisualStyleBackColor = false;
            this.btnChange_Shisha.Click += new System.EventHandler(this.btnChange_Shisha_Click);
            // 
            // grpInvoiceSettings
            // 
            resources.ApplyResources(this.grpInvoiceSettings, "grpInvoiceSettings");
            this.tableLayoutPanel1.SetColumnSpan(this.grpInvoiceSettings, 5);
            this.grpInvoiceSettings.Controls.Add(this.tableLayoutPanel2);
            this.grpInvoiceSettings.Name = "grpInvoiceSettings";
            this.tableLayoutPanel1.SetRowSpan(this.grpInvoiceSettings, 3);
            this.grpInvoiceSettings.TabStop = false;
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.btnPreview, 3, 1);
            this.tableLayoutPanel2.Controls.Add(this.txtSecondFont, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblInvoiceWidth, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnSecondFont, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.txtMainFont, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.numInvoiceWidth, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.btnMainFont, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.chkShowLogo, 3, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // btnPreview
            // 
            resources.ApplyResources(this.btnPreview, "btnPreview");
            this.btnPreview.BackColor = System.Drawing.Color.White;
            this.btnPreview.ForeColor = System.Drawing.Color.Blue;
            this.btnPreview.Image = global::RestaurantPOS.Properties.Resources.Print16;
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.UseVisualStyleBackColor = false;
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // txtSecondFont
            // 
            resources.ApplyResources(this.txtSecondFont, "txtSecondFont");
            this.txtSecondFont.Name = "txtSecondFont";
            this.txtSecondFont.ReadOnly = true;
            // 
            // lblInvoiceWidth
            // 
            resources.ApplyResources(this.lblInvoiceWidth, "lblInvoiceWidth");
            this.lblInvoiceWidth.Name = "lblInvoiceWidth";
            // 
            // btnSecondFont
            // 
            resources.ApplyResources(this.btnSecondFont, "btnSecondFont");
            this.btnSecondFont.BackColor = System.Drawing.Color.White;
            this.btnSecondFont.Name = "btnSecondFont";
            this.btnSecondFont.UseVisualStyleBackColor = false;
            this.btnSecondFont.Click += new System.EventHandler(this.btnSecondFont_Click);
            // 
            // txtMainFont
            // 
            resources.ApplyResources(this.txtMainFont, "txtMainFont");
            this.txtMainFont.Name = "txtMainFont";
            this.txtMainFont.ReadOnly = true;
            // 
            // numInvoiceWidth
            // 
            resources.ApplyResources(this.numInvoiceWidth, "numInvoiceWidth");
            this.numInvoiceWidth.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.numInvoiceWidth.Name = "numInvoiceWidth";
            // 
            // btnMainFont
            // 
            resources.ApplyResources(this.btnMainFont, "btnMainFont");
            this.btnMainFont.BackColor = System.Drawing.Color.White;
            this.btnMainFont.Name = "btnMainFont";
            this.btnMainFont.UseVisualStyleBackColor = false;
            this.btnMainFont.Click += new System.EventHandler(this.btnMainFont_Click);
            // 
            // chkShowLogo
            // 
            resources.ApplyResources(this.chkShowLogo, "chkShowLogo");
            this.chkShowLogo.Name = "chkShowLogo";
            this.chkShowLogo.UseVisualStyleBackColor = true;
            // 
            // numItemRow
            // 
            resources.ApplyResources(this.numItemRow, "numItemRow");
            this.numItemRow.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numItemRow.Name = "numItemRow";
            this.numItemRow.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // lblPaddingX
            // 
            resources.ApplyResources(this.lblPaddingX, "lblPaddingX");
            this.lblPaddingX.Name = "lblPaddingX";
            // 
            // txtPaddingX
            // 
            resources.ApplyResources(this.txtPaddingX, "txtPaddingX");
            this.txtPaddingX.Name = "txtPaddingX";
            this.txtPaddingX.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPaddingX_KeyPress);
            // 
            // chkUseSecondPrinterInTakeaway
            // 
            resources.ApplyResources(this.chkUseSecondPrinterInTakeaway, "chkUseSecondPrinterInTakeaway");
            this.tableLayoutPanel1.SetColumnSpan(this.chkUseSecondPrinterInTakeaway, 3);
            this.chkUseSecondPrinterInTakeaway.Name = "chkUseSecondPrinterInTakeaway";
            this.chkUseSecondPrinterInTakeaway.UseVisualStyleBackColor = true;
            // 
            // chkChangePriceAsSubtotal
            // 
            resources.ApplyResources(this.chkChangePriceAsSubtotal, "chkChangePriceAsSubtotal");
            this.tableLayoutPanel1.SetColumnSpan(this.chkChangePriceAsSubtotal, 3);
            this.chkChangePriceAsSubtotal.Name = "chkChangePriceAsSubtotal";
            this.chkChangePriceAsSubtotal.UseVisualStyleBackColor = true;
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // frmSettings
            // 
            this.AcceptButton = this.btnSave;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnClose;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSettings";
            this.Load += new System.EventHandler(this.frmSettings_Load);
            this.Shown += new System.EventHandler(this.frmSettings_Shown);
            this.panel1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numItemCol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCountShisha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCountBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCountKitchen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCountMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTableRow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTableCol)).EndInit();
            this.grpInvoiceSettings.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numInvoiceWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numItemRow)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.TextBox txtKitchen_Printer;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TextBox txtMain_Printer;
        private System.Windows.Forms.Label lblMain_Printer;
        private System.Windows.Forms.Button btnChange_Main;
        private System.Windows.Forms.Button btnChange_Second;
        private System.Windows.Forms.Label lblTables_col;
        private System.Windows.Forms.Label lblTables_row;
        private System.Windows.Forms.Label lblItem_cols;
        private System.Windows.Forms.Button btnClearPrinters;
        private System.Windows.Forms.CheckBox chkShowPOSItemImage;
        private System.Windows.Forms.CheckBox chkShowPOSItemPrice;
        private System.Windows.Forms.Label lblKitchenPrinter;
        private System.Windows.Forms.Label lblBarPrinter;
        private System.Windows.Forms.TextBox txtBarPrinter;
        private System.Windows.Forms.Button btnChange_BarPrinter;
        private System.Windows.Forms.Label lblShishaPrinter;
        private System.Windows.Forms.TextBox txtShishaPrinter;
        private System.Windows.Forms.Button btnChange_Shisha;
        private System.Windows.Forms.GroupBox grpInvoiceSettings;
        private System.Windows.Forms.TextBox txtSecondFont;
        private System.Windows.Forms.TextBox txtMainFont;
        private System.Windows.Forms.Button btnSecondFont;
        private System.Windows.Forms.Button btnMainFont;
        private System.Windows.Forms.Label lblInvoiceWidth;
        private System.Windows.Forms.FontDialog fontDialog1;
        private System.Windows.Forms.FontDialog fontDialog2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.CheckBox chkShowLogo;
        private System.Windows.Forms.NumericUpDown numInvoiceWidth;
        private System.Windows.Forms.NumericUpDown numTableCol;
        private System.Windows.Forms.NumericUpDown numTableRow;
        private System.Windows.Forms.NumericUpDown numItemRow;
        private System.Windows.Forms.NumericUpDown numCountShisha;
        private System.Windows.Forms.NumericUpDown numCountBar;
        private System.Windows.Forms.NumericUpDown numCountKitchen;
        private System.Windows.Forms.NumericUpDown numCountMain;
        private System.Windows.Forms.NumericUpDown numItemCol;
        private System.Windows.Forms.Label lblItem_rows;
        private System.Windows.Forms.Button btnPreview;
        private System.Windows.Forms.Label lblPaddingX;
        private System.Windows.Forms.TextBox txtPaddingX;
        private System.Windows.Forms.CheckBox chkUseSecondPrinterInTakeaway;
        private System.Windows.Forms.CheckBox chkChangePriceAsSubtotal;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button btnLanguageEnglish;
        private System.Windows.Forms.Button btnLanguageArabic;
    }
}
