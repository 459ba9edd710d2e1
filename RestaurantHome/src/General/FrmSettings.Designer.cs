using System.ComponentModel;
using System.Windows.Forms;

namespace RestaurantHome.General
{
    partial class FrmSettings
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSettings));
            this.txtFax = new System.Windows.Forms.TextBox();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.txtMobile = new System.Windows.Forms.TextBox();
            this.txtPhone = new System.Windows.Forms.TextBox();
            this.txtName = new System.Windows.Forms.TextBox();
            this.txtLocation = new System.Windows.Forms.TextBox();
            this.dlgPicture = new System.Windows.Forms.OpenFileDialog();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnSaveSettings = new System.Windows.Forms.Button();
            this.imgLogo = new System.Windows.Forms.PictureBox();
            this.txtWebsite = new System.Windows.Forms.TextBox();
            this.tblSettings = new System.Windows.Forms.TableLayoutPanel();
            this.lblWebsite = new System.Windows.Forms.Label();
            this.lblEmail = new System.Windows.Forms.Label();
            this.lblFax = new System.Windows.Forms.Label();
            this.lblMobile = new System.Windows.Forms.Label();
            this.lblPhone = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.lblLocation = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabSettings = new System.Windows.Forms.TabPage();
            this.tblSetting = new System.Windows.Forms.TableLayoutPanel();
            this.grpLogo = new System.Windows.Forms.GroupBox();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.tabConfig = new System.Windows.Forms.TabPage();
            this.grpStyle = new System.Windows.Forms.GroupBox();
            this.tblStyle = new System.Windows.Forms.TableLayoutPanel();
            this.lblHeaderFont = new System.Windows.Forms.Label();
            this.lblFormFont = new System.Windows.Forms.Label();
            this.btnUcHeaderFont = new System.Windows.Forms.Button();
            this.btnFormFont = new System.Windows.Forms.Button();
            this.lblDecimals = new System.Windows.Forms.Label();
            this.lblNegativeStyle = new System.Windows.Forms.Label();
            this.numDecimals = new System.Windows.Forms.NumericUpDown();
            this.cbxNegativeStyle = new System.Windows.Forms.ComboBox();
            this.chkAllowDeleteOpenedOrders = new System.Windows.Forms.CheckBox();
            this.chkBigData = new System.Windows.Forms.CheckBox();
            this.chkAllowEditSalesPriceInPurchase = new System.Windows.Forms.CheckBox();
            this.chkChangeCostFromPurcahse = new System.Windows.Forms.CheckBox();
            this.grpOthers = new System.Windows.Forms.GroupBox();
            this.tblOthers = new System.Windows.Forms.TableLayoutPanel();
            this.chkEnglishTranslation = new System.Windows.Forms.CheckBox();
            this.chkShowSidebar = new System.Windows.Forms.CheckBox();
            this.chkStockOnStart = new System.Windows.Forms.CheckBox();
            this.chkDblToAcc = new System.Windows.Forms.CheckBox();
            this.chkDblToStock = new System.Windows.Forms.CheckBox();
            this.chkLoadDetailsWithDate = new System.Windows.Forms.CheckBox();
            this.chkShowOtherPriceInChooseItem = new System.Windows.Forms.CheckBox();
            this.grpPos = new System.Windows.Forms.GroupBox();
            this.tblPOS = new System.Windows.Forms.TableLayoutPanel();
            this.chkAllowDiscount = new System.Windows.Forms.CheckBox();
            this.chkAllowDelivery = new System.Windows.Forms.CheckBox();
            this.chkAllowMultiPrice = new System.Windows.Forms.CheckBox();
            this.chkAllowPOSCustomerRemaining = new System.Windows.Forms.CheckBox();
            this.grpInvoice = new System.Windows.Forms.GroupBox();
            this.tblInvoice = new System.Windows.Forms.TableLayoutPanel();
            this.chkCurr2 = new System.Windows.Forms.CheckBox();
            this.chkCurr3 = new System.Windows.Forms.CheckBox();
            this.lblMessage = new System.Windows.Forms.Label();
            this.txtMessage = new System.Windows.Forms.RichTextBox();
            this.tabTranslation = new System.Windows.Forms.TabPage();
            this.grpPriceSize = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.txtSmall = new System.Windows.Forms.TextBox();
            this.lblSmall = new System.Windows.Forms.Label();
            this.txtMedium = new System.Windows.Forms.TextBox();
            this.txtLarge = new System.Windows.Forms.TextBox();
            this.lblMedium = new System.Windows.Forms.Label();
            this.lblLarge = new System.Windows.Forms.Label();
            this.tblBottom = new System.Windows.Forms.TableLayoutPanel();
            this.fontUcHeader = new System.Windows.Forms.FontDialog();
            this.fontForm = new System.Windows.Forms.FontDialog();
            this.chkShowSalesPriceInPurchase = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.imgLogo)).BeginInit();
            this.tblSettings.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabSettings.SuspendLayout();
            this.tblSetting.SuspendLayout();
            this.grpLogo.SuspendLayout();
            this.tabConfig.SuspendLayout();
            this.grpStyle.SuspendLayout();
            this.tblStyle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDecimals)).BeginInit();
            this.grpOthers.SuspendLayout();
            this.tblOthers.SuspendLayout();
            this.grpPos.SuspendLayout();
            this.tblPOS.SuspendLayout();
            this.grpInvoice.SuspendLayout();
            this.tblInvoice.SuspendLayout();
            this.tabTranslation.SuspendLayout();
            this.grpPriceSize.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tblBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtFax
            // 
            resources.ApplyResources(this.txtFax, "txtFax");
            this.txtFax.Name = "txtFax";
            // 
            // txtEmail
            // 
            resources.ApplyResources(this.txtEmail, "txtEmail");
            this.txtEmail.Name = "txtEmail";
            // 
            // txtMobile
            // 
            resources.ApplyResources(this.txtMobile, "txtMobile");
            this.txtMobile.Name = "txtMobile";
            // 
            // txtPhone
            // 
            resources.ApplyResources(this.txtPhone, "txtPhone");
            this.txtPhone.Name = "txtPhone";
            // 
            // txtName
            // 
            resources.ApplyResources(this.txtName, "txtName");
            this.txtName.Name = "txtName";
            // 
            // txtLocation
            // 
            resources.ApplyResources(this.txtLocation, "txtLocation");
            this.txtLocation.Name = "txtLocation";
            // 
            // dlgPicture
            // 
            this.dlgPicture.DefaultExt = "jpg";
            resources.ApplyResources(this.dlgPicture, "dlgPicture");
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.BackColor = System.Drawing.Color.White;
            this.btnClose.ForeColor = System.Drawing.Color.Red;
            this.btnClose.Image = global::RestaurantHome.Properties.Resources.img_Cancel;
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.BtnClose_Click);
            // 
            // btnSaveSettings
            // 
            resources.ApplyResources(this.btnSaveSettings, "btnSaveSettings");
            this.btnSaveSettings.BackColor = System.Drawing.Color.White;
            this.btnSaveSettings.ForeColor = System.Drawing.Color.Blue;
            this.btnSaveSettings.Image = global::RestaurantHome.Properties.Resources.img_Ok_Blue;
            this.btnSaveSettings.Name = "btnSaveSettings";
            this.btnSaveSettings.UseVisualStyleBackColor = false;
            this.btnSaveSettings.Click += new System.EventHandler(this.BtnSave_Click);
            // 
            // imgLogo
            // 
            resources.ApplyResources(this.imgLogo, "imgLogo");
            this.imgLogo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.imgLogo.Image = global::RestaurantHome.Properties.Resources.elvevo;
            this.imgLogo.Name = "imgLogo";
            this.imgLogo.TabStop = false;
            // 
            // txtWebsite
            // 
            resources.ApplyResources(this.txtWebsite, "txtWebsite");
            this.txtWebsite.Name = "txtWebsite";
            // 
            // tblSettings
            // 
            resources.ApplyResources(this.tblSettings, "tblSettings");
            this.tblSettings.Controls.Add(this.lblWebsite, 0, 6);
            this.tblSettings.Controls.Add(this.lblEmail, 0, 5);
            this.tblSettings.Controls.Add(this.lblFax, 0, 4);
            this.tblSettings.Controls.Add(this.lblMobile, 0, 3);
            this.tblSettings.Controls.Add(this.lblPhone, 0, 2);
            this.tblSettings.Controls.Add(this.txtName, 1, 0);
            this.tblSettings.Controls.Add(this.txtWebsite, 1, 6);
            this.tblSettings.Controls.Add(this.txtLocation, 1, 1);
            this.tblSettings.Controls.Add(this.txtPhone, 1, 2);
            this.tblSettings.Controls.Add(this.txtFax, 1, 4);
            this.tblSettings.Controls.Add(this.txtMobile, 1, 3);
            this.tblSettings.Controls.Add(this.txtEmail, 1, 5);
            this.tblSettings.Controls.Add(this.lblName, 0, 0);
            this.tblSettings.Controls.Add(this.lblLocation, 0, 1);
            this.tblSettings.Name = "tblSettings";
            this.tblSetting.SetRowSpan(this.tblSettings, 2);
            // 
            // lblWebsite
            // 
            resources.ApplyResources(this.lblWebsite, "lblWebsite");
            this.lblWebsite.Name = "lblWebsite";
            // 
            // lblEmail
            // 
            resources.ApplyResources(this.lblEmail, "lblEmail");
            this.lblEmail.Name = "lblEmail";
            // 
            // lblFax
            // 
            resources.ApplyResources(this.lblFax, "lblFax");
            this.lblFax.Name = "lblFax";
            // 
            // lblMobile
            // 
            resources.ApplyResources(this.lblMobile, "lblMobile");
            this.lblMobile.Name = "lblMobile";
            // 
            // lblPhone
            // 
            resources.ApplyResources(this.lblPhone, "lblPhone");
            this.lblPhone.Name = "lblPhone";
            // 
            // lblName
            // 
            resources.ApplyResources(this.lblName, "lblName");
            this.lblName.Name = "lblName";
            // 
            // lblLocation
            // 
            resources.ApplyResources(this.lblLocation, "lblLocation");
            this.lblLocation.Name = "lblLocation";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabSettings);
            this.tabControl1.Controls.Add(this.tabConfig);
            this.tabControl1.Controls.Add(this.tabTranslation);
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            // 
            // tabSettings
            // 
            this.tabSettings.Controls.Add(this.tblSetting);
            resources.ApplyResources(this.tabSettings, "tabSettings");
            this.tabSettings.Name = "tabSettings";
            this.tabSettings.UseVisualStyleBackColor = true;
            // 
            // tblSetting
            // 
            resources.ApplyResources(this.tblSetting, "tblSetting");
            this.tblSetting.Controls.Add(this.tblSettings, 0, 0);
            this.tblSetting.Controls.Add(this.grpLogo, 1, 1);
            this.tblSetting.Controls.Add(this.imgLogo, 1, 0);
            this.tblSetting.Name = "tblSetting";
            // 
            // grpLogo
            // 
            this.grpLogo.Controls.Add(this.btnBrowse);
            this.grpLogo.Controls.Add(this.btnClear);
            resources.ApplyResources(this.grpLogo, "grpLogo");
            this.grpLogo.Name = "grpLogo";
            this.grpLogo.TabStop = false;
            // 
            // btnBrowse
            // 
            resources.ApplyResources(this.btnBrowse, "btnBrowse");
            this.btnBrowse.BackColor = System.Drawing.Color.White;
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.UseVisualStyleBackColor = false;
            this.btnBrowse.Click += new System.EventHandler(this.BtnBrowse_Click);
            // 
            // btnClear
            // 
            resources.ApplyResources(this.btnClear, "btnClear");
            this.btnClear.BackColor = System.Drawing.Color.White;
            this.btnClear.Name = "btnClear";
            this.btnClear.UseVisualStyleBackColor = false;
            this.btnClear.Click += new System.EventHandler(this.BtnClear_Click);
            // 
            // tabConfig
            // 
            this.tabConfig.Controls.Add(this.grpStyle);
            this.tabConfig.Controls.Add(this.grpOthers);
            this.tabConfig.Controls.Add(this.grpPos);
            this.tabConfig.Controls.Add(this.grpInvoice);
            resources.ApplyResources(this.tabConfig, "tabConfig");
            this.tabConfig.Name = "tabConfig";
            this.tabConfig.UseVisualStyleBackColor = true;
            // 
            // grpStyle
            // 
            this.grpStyle.Controls.Add(this.tblStyle);
            resources.ApplyResources(this.grpStyle, "grpStyle");
            this.grpStyle.Name = "grpStyle";
            this.grpStyle.TabStop = false;
            // 
            // tblStyle
            // 
            resources.ApplyResources(this.tblStyle, "tblStyle");
            this.tblStyle.Controls.Add(this.lblHeaderFont, 1, 0);
            this.tblStyle.Controls.Add(this.lblFormFont, 1, 1);
            this.tblStyle.Controls.Add(this.btnUcHeaderFont, 0, 0);
            this.tblStyle.Controls.Add(this.btnFormFont, 0, 1);
            this.tblStyle.Controls.Add(this.lblDecimals, 0, 2);
            this.tblStyle.Controls.Add(this.lblNegativeStyle, 0, 3);
            this.tblStyle.Controls.Add(this.numDecimals, 1, 2);
            this.tblStyle.Controls.Add(this.cbxNegativeStyle, 1, 3);
            this.tblStyle.Controls.Add(this.chkAllowDeleteOpenedOrders, 4, 1);
            this.tblStyle.Controls.Add(this.chkBigData, 4, 0);
            this.tblStyle.Controls.Add(this.chkAllowEditSalesPriceInPurchase, 4, 2);
            this.tblStyle.Controls.Add(this.chkChangeCostFromPurcahse, 4, 3);
            this.tblStyle.Name = "tblStyle";
            // 
            // lblHeaderFont
            // 
            resources.ApplyResources(this.lblHeaderFont, "lblHeaderFont");
            this.lblHeaderFont.Name = "lblHeaderFont";
            // 
            // lblFormFont
            // 
            resources.ApplyResources(this.lblFormFont, "lblFormFont");
            this.lblFormFont.Name = "lblFormFont";
            // 
            // btnUcHeaderFont
            // 
            resources.ApplyResources(this.btnUcHeaderFont, "btnUcHeaderFont");
            this.btnUcHeaderFont.Name = "btnUcHeaderFont";
            this.btnUcHeaderFont.UseVisualStyleBackColor = true;
            this.btnUcHeaderFont.Click += new System.EventHandler(this.BtnUcHeaderFont_Click);
            // 
            // btnFormFont
            // 
            resources.ApplyResources(this.btnFormFont, "btnFormFont");
            this.btnFormFont.Name = "btnFormFont";
            this.btnFormFont.UseVisualStyleBackColor = true;
            this.btnFormFont.Click += new System.EventHandler(this.BtnFormFont_Click);
            // 
            // lblDecimals
            // 
            resources.ApplyResources(this.lblDecimals, "lblDecimals");
            this.lblDecimals.Name = "lblDecimals";
            // 
            // lblNegativeStyle
            // 
            resources.ApplyResources(this.lblNegativeStyle, "lblNegativeStyle");
            this.lblNegativeStyle.Name = "lblNegativeStyle";
            // 
            // numDecimals
            // 
            resources.ApplyResources(this.numDecimals, "numDecimals");
            this.numDecimals.Name = "numDecimals";
            // 
            // cbxNegativeStyle
            // 
            resources.ApplyResources(this.cbxNegativeStyle, "cbxNegativeStyle");
            this.cbxNegativeStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxNegativeStyle.FormattingEnabled = true;
            this.cbxNegativeStyle.Items.AddRange(new object[] {
            resources.GetString("cbxNegativeStyle.Items"),
            resources.GetString("cbxNegativeStyle.Items1")});
            this.cbxNegativeStyle.Name = "cbxNegativeStyle";
            // 
            // chkAllowDeleteOpenedOrders
            // 
            resources.ApplyResources(this.chkAllowDeleteOpenedOrders, "chkAllowDeleteOpenedOrders");
            this.chkAllowDeleteOpenedOrders.Name = "chkAllowDeleteOpenedOrders";
            this.chkAllowDeleteOpenedOrders.UseVisualStyleBackColor = true;
            // 
            // chkBigData
            // 
            resources.ApplyResources(this.chkBigData, "chkBigData");
            this.chkBigData.Name = "chkBigData";
            this.chkBigData.UseVisualStyleBackColor = true;
            // 
            // chkAllowEditSalesPriceInPurchase
            // 
            resources.ApplyResources(this.chkAllowEditSalesPriceInPurchase, "chkAllowEditSalesPriceInPurchase");
            this.chkAllowEditSalesPriceInPurchase.Name = "chkAllowEditSalesPriceInPurchase";
            this.chkAllowEditSalesPriceInPurchase.UseVisualStyleBackColor = true;
            // 
            // chkChangeCostFromPurcahse
            // 
            resources.ApplyResources(this.chkChangeCostFromPurcahse, "chkChangeCostFromPurcahse");
            this.chkChangeCostFromPurcahse.Name = "chkChangeCostFromPurcahse";
            this.chkChangeCostFromPurcahse.UseVisualStyleBackColor = true;
            // 
            // grpOthers
            // 
            this.grpOthers.Controls.Add(this.tblOthers);
            resources.ApplyResources(this.grpOthers, "grpOthers");
            this.grpOthers.Name = "grpOthers";
            this.grpOthers.TabStop = false;
            // 
            // tblOthers
            // 
            resources.ApplyResources(this.tblOthers, "tblOthers");
            this.tblOthers.Controls.Add(this.chkEnglishTranslation, 0, 5);
            this.tblOthers.Controls.Add(this.chkShowSidebar, 0, 0);
            this.tblOthers.Controls.Add(this.chkStockOnStart, 0, 1);
            this.tblOthers.Controls.Add(this.chkDblToAcc, 0, 2);
            this.tblOthers.Controls.Add(this.chkDblToStock, 0, 3);
            this.tblOthers.Controls.Add(this.chkLoadDetailsWithDate, 0, 4);
            this.tblOthers.Controls.Add(this.chkShowOtherPriceInChooseItem, 0, 6);
            this.tblOthers.Name = "tblOthers";
            // 
            // chkEnglishTranslation
            // 
            resources.ApplyResources(this.chkEnglishTranslation, "chkEnglishTranslation");
            this.chkEnglishTranslation.Name = "chkEnglishTranslation";
            this.chkEnglishTranslation.UseVisualStyleBackColor = true;
            // 
            // chkShowSidebar
            // 
            resources.ApplyResources(this.chkShowSidebar, "chkShowSidebar");
            this.chkShowSidebar.Name = "chkShowSidebar";
            this.chkShowSidebar.UseVisualStyleBackColor = true;
            // 
            // chkStockOnStart
            // 
            resources.ApplyResources(this.chkStockOnStart, "chkStockOnStart");
            this.chkStockOnStart.Name = "chkStockOnStart";
            this.chkStockOnStart.UseVisualStyleBackColor = true;
            // 
            // chkDblToAcc
            // 
            resources.ApplyResources(this.chkDblToAcc, "chkDblToAcc");
            this.chkDblToAcc.Name = "chkDblToAcc";
            this.chkDblToAcc.UseVisualStyleBackColor = true;
            // 
            // chkDblToStock
            // 
            resources.ApplyResources(this.chkDblToStock, "chkDblToStock");
            this.chkDblToStock.Name = "chkDblToStock";
            this.chkDblToStock.UseVisualStyleBackColor = true;
            // 
            // chkLoadDetailsWithDate
            // 
            resources.ApplyResources(this.chkLoadDetailsWithDate, "chkLoadDetailsWithDate");
            this.chkLoadDetailsWithDate.Name = "chkLoadDetailsWithDate";
            this.chkLoadDetailsWithDate.UseVisualStyleBackColor = true;
            // 
            // chkShowOtherPriceInChooseItem
            // 
            resources.ApplyResources(this.chkShowOtherPriceInChooseItem, "chkShowOtherPriceInChooseItem");
            this.chkShowOtherPriceInChooseItem.Name = "chkShowOtherPriceInChooseItem";
            this.chkShowOtherPriceInChooseItem.UseVisualStyleBackColor = true;
            // 
            // grpPos
            // 
            this.grpPos.Controls.Add(this.tblPOS);
            resources.ApplyResources(this.grpPos, "grpPos");
            this.grpPos.Name = "grpPos";
            this.grpPos.TabStop = false;
            // 
            // tblPOS
            // 
            resources.ApplyResources(this.tblPOS, "tblPOS");
            this.tblPOS.Controls.Add(this.chkAllowDiscount, 0, 0);
            this.tblPOS.Controls.Add(this.chkAllowDelivery, 0, 3);
            this.tblPOS.Controls.Add(this.chkAllowMultiPrice, 0, 2);
            this.tblPOS.Controls.Add(this.chkAllowPOSCustomerRemaining, 0, 1);
            this.tblPOS.Name = "tblPOS";
            // 
            // chkAllowDiscount
            // 
            resources.ApplyResources(this.chkAllowDiscount, "chkAllowDiscount");
            this.chkAllowDiscount.Name = "chkAllowDiscount";
            this.chkAllowDiscount.UseVisualStyleBackColor = true;
            // 
            // chkAllowDelivery
            // 
            resources.ApplyResources(this.chkAllowDelivery, "chkAllowDelivery");
            this.chkAllowDelivery.Name = "chkAllowDelivery";
            this.chkAllowDelivery.UseVisualStyleBackColor = true;
            // 
            // chkAllowMultiPrice
            // 
            resources.ApplyResources(this.chkAllowMultiPrice, "chkAllowMultiPrice");
            this.chkAllowMultiPrice.Name = "chkAllowMultiPrice";
            this.chkAllowMultiPrice.UseVisualStyleBackColor = true;
            // 
            // chkAllowPOSCustomerRemaining
            // 
            resources.ApplyResources(this.chkAllowPOSCustomerRemaining, "chkAllowPOSCustomerRemaining");
            this.chkAllowPOSCustomerRemaining.Name = "chkAllowPOSCustomerRemaining";
            this.chkAllowPOSCustomerRemaining.UseVisualStyleBackColor = true;
            // 
            // grpInvoice
            // 
            this.grpInvoice.Controls.Add(this.tblInvoice);
            resources.ApplyResources(this.grpInvoice, "grpInvoice");
            this.grpInvoice.Name = "grpInvoice";
            this.grpInvoice.TabStop = false;
            // 
            // tblInvoice
            // 
            resources.ApplyResources(this.tblInvoice, "tblInvoice");
            this.tblInvoice.Controls.Add(this.chkCurr2, 0, 0);
            this.tblInvoice.Controls.Add(this.chkCurr3, 0, 1);
            this.tblInvoice.Controls.Add(this.lblMessage, 0, 2);
            this.tblInvoice.Controls.Add(this.txtMessage, 0, 3);
            this.tblInvoice.Name = "tblInvoice";
            // 
            // chkCurr2
            // 
            resources.ApplyResources(this.chkCurr2, "chkCurr2");
            this.chkCurr2.Name = "chkCurr2";
            this.chkCurr2.UseVisualStyleBackColor = true;
            // 
            // chkCurr3
            // 
            resources.ApplyResources(this.chkCurr3, "chkCurr3");
            this.chkCurr3.Name = "chkCurr3";
            this.chkCurr3.UseVisualStyleBackColor = true;
            // 
            // lblMessage
            // 
            resources.ApplyResources(this.lblMessage, "lblMessage");
            this.lblMessage.Name = "lblMessage";
            // 
            // txtMessage
            // 
            resources.ApplyResources(this.txtMessage, "txtMessage");
            this.txtMessage.Name = "txtMessage";
            // 
            // tabTranslation
            // 
            this.tabTranslation.Controls.Add(this.grpPriceSize);
            resources.ApplyResources(this.tabTranslation, "tabTranslation");
            this.tabTranslation.Name = "tabTranslation";
            this.tabTranslation.UseVisualStyleBackColor = true;
            // 
            // grpPriceSize
            // 
            this.grpPriceSize.Controls.Add(this.tableLayoutPanel1);
            resources.ApplyResources(this.grpPriceSize, "grpPriceSize");
            this.grpPriceSize.Name = "grpPriceSize";
            this.grpPriceSize.TabStop = false;
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.txtSmall, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblSmall, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtMedium, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtLarge, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblMedium, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblLarge, 0, 2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // txtSmall
            // 
            resources.ApplyResources(this.txtSmall, "txtSmall");
            this.txtSmall.Name = "txtSmall";
            // 
            // lblSmall
            // 
            resources.ApplyResources(this.lblSmall, "lblSmall");
            this.lblSmall.Name = "lblSmall";
            // 
            // txtMedium
            // 
            resources.ApplyResources(this.txtMedium, "txtMedium");
            this.txtMedium.Name = "txtMedium";
            // 
            // txtLarge
            // 
            resources.ApplyResources(this.txtLarge, "txtLarge");
            this.txtLarge.Name = "txtLarge";
            // 
            // lblMedium
            // 
            resources.ApplyResources(this.lblMedium, "lblMedium");
            this.lblMedium.Name = "lblMedium";
            // 
            // lblLarge
            // 
            resources.ApplyResources(this.lblLarge, "lblLarge");
            this.lblLarge.Name = "lblLarge";
            // 
            // tblBottom
            // 
            resources.ApplyResources(this.tblBottom, "tblBottom");
            this.tblBottom.Controls.Add(this.btnClose, 0, 0);
            this.tblBottom.Controls.Add(this.btnSaveSettings, 3, 0);
            this.tblBottom.Name = "tblBottom";
            // 
            // chkShowSalesPriceInPurchase
            // 
            resources.ApplyResources(this.chkShowSalesPriceInPurchase, "chkShowSalesPriceInPurchase");
            this.chkShowSalesPriceInPurchase.Name = "chkShowSalesPriceInPurchase";
            this.chkShowSalesPriceInPurchase.UseVisualStyleBackColor = true;
            // 
            // FrmSettings
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.tblBottom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSettings";
            this.Load += new System.EventHandler(this.FrmSettings_Load);
            ((System.ComponentModel.ISupportInitialize)(this.imgLogo)).EndInit();
            this.tblSettings.ResumeLayout(false);
            this.tblSettings.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabSettings.ResumeLayout(false);
            this.tblSetting.ResumeLayout(false);
            this.grpLogo.ResumeLayout(false);
            this.tabConfig.ResumeLayout(false);
            this.grpStyle.ResumeLayout(false);
            this.tblStyle.ResumeLayout(false);
            this.tblStyle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDecimals)).EndInit();
            this.grpOthers.ResumeLayout(false);
            this.tblOthers.ResumeLayout(false);
            this.tblOthers.PerformLayout();
            this.grpPos.ResumeLayout(false);
            this.tblPOS.ResumeLayout(false);
            this.tblPOS.PerformLayout();
            this.grpInvoice.ResumeLayout(false);
            this.tblInvoice.ResumeLayout(false);
            this.tblInvoice.PerformLayout();
            this.tabTranslation.ResumeLayout(false);
            this.grpPriceSize.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tblBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private TextBox txtFax;
        private TextBox txtEmail;
        private TextBox txtMobile;
        private Button btnSaveSettings;
        private TextBox txtPhone;
        private TextBox txtLocation;
        private TextBox txtName;
        private Button btnClose;
        private OpenFileDialog dlgPicture;
        private PictureBox imgLogo;
        private TextBox txtWebsite;
        private TableLayoutPanel tblSettings;
        private Label lblWebsite;
        private Label lblEmail;
        private Label lblFax;
        private Label lblMobile;
        private Label lblPhone;
        private Label lblName;
        private Label lblLocation;
        private TableLayoutPanel tblSetting;
        private TabControl tabControl1;
        private TabPage tabSettings;
        private TabPage tabConfig;
        private TableLayoutPanel tblOthers;
        private CheckBox chkAllowDiscount;
        private CheckBox chkAllowPOSCustomerRemaining;
        private TableLayoutPanel tblBottom;
        private GroupBox grpLogo;
        private Button btnBrowse;
        private Button btnClear;
        private CheckBox chkAllowMultiPrice;
        private CheckBox chkAllowDelivery;
        private CheckBox chkShowSidebar;
        private CheckBox chkCurr2;
        private CheckBox chkCurr3;
        private Label lblMessage;
        private RichTextBox txtMessage;
        private CheckBox chkStockOnStart;
        private GroupBox grpInvoice;
        private TableLayoutPanel tblInvoice;
        private GroupBox grpPos;
        private TableLayoutPanel tblPOS;
        private GroupBox grpOthers;
        private CheckBox chkDblToAcc;
        private CheckBox chkDblToStock;
        private FontDialog fontUcHeader;
        private FontDialog fontForm;
        private Button btnUcHeaderFont;
        private Button btnFormFont;
        private Label lblHeaderFont;
        private Label lblFormFont;
        private CheckBox chkLoadDetailsWithDate;
        private GroupBox grpStyle;
        private TableLayoutPanel tblStyle;
        private Label lblDecimals;
        private Label lblNegativeStyle;
        private NumericUpDown numDecimals;
        private ComboBox cbxNegativeStyle;
        private CheckBox chkEnglishTranslation;
        private CheckBox chkShowOtherPriceInChooseItem;
        private CheckBox chkBigData;
        private CheckBox chkAllowDeleteOpenedOrders;
        private CheckBox chkAllowEditSalesPriceInPurchase;
        private CheckBox chkShowSalesPriceInPurchase;
        private CheckBox chkChangeCostFromPurcahse;
        private TabPage tabTranslation;
        private GroupBox grpPriceSize;
        private TableLayoutPanel tableLayoutPanel1;
        private TextBox txtSmall;
        private Label lblSmall;
        private TextBox txtMedium;
        private TextBox txtLarge;
        private Label lblMedium;
        private Label lblLarge;
    }
}
