/*
 * Edits the restaurant's stored contact details, logo and configuration flags, along with per-user
 * application settings and the price-size labels in an INI file. The constructor opens a data
 * context and takes the first settings row and the first config row. Load copies those rows, the
 * user settings and the INI values into the controls. Save copies them back, writes the rows
 * through the same context, reloads fresh rows into MyInformation on a new context, then saves the
 * user settings and closes. The font buttons only pick fonts, which are stored when Save runs.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using RestaurantHome.Data;
using RestaurantHome.Tools;

namespace RestaurantHome.General
{
    public partial class FrmSettings : Form
    {
        /// <summary>
        /// The two rows are loaded through the context built in the constructor and stay tracked by
        /// it, so SaveChanges on that context writes whatever the handlers assign to them.
        /// </summary>
        private readonly config _config;
        private readonly setting _setting;
        private Restaurant_POS_Entities _ctx;

        public FrmSettings()
        {
            InitializeComponent();
            _ctx = new Restaurant_POS_Entities();
            // FirstOrDefault gives null on an empty table; Load checks for that before any handler
            // reads the rows.
            _setting = _ctx.settings.FirstOrDefault();
            _config = _ctx.configs.FirstOrDefault();
        }

        private void BtnBrowse_Click(object sender, EventArgs e)
        {
            if (dlgPicture.ShowDialog() == DialogResult.OK)
            {
                // A copy leaves the file unlocked; the replaced image is released.
                var old = imgLogo.Image;
                using (var bmp = new Bitmap(dlgPicture.FileName)) imgLogo.Image = new Bitmap(bmp);
                old?.Dispose();
            }
        }

        private void BtnClear_Click(object sender, EventArgs e)
        {
            imgLogo.Image = null;
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void BtnFormFont_Click(object sender, EventArgs e)
        {
            if (fontForm.ShowDialog() != DialogResult.OK) return;
            // Only the preview label changes here; the chosen font is stored from fontForm.Font
            // when Save runs.
            lblFormFont.Font = fontForm.Font;
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            try
            {
                _setting.Name = txtName.Text;
                _setting.Address = txtLocation.Text;
                _setting.Phone = txtPhone.Text;
                _setting.Mobile = txtMobile.Text;
                _setting.Fax = txtFax.Text;
                _setting.Email = txtEmail.Text;
                _setting.Website = txtWebsite.Text;

                // Whatever format the file had, the logo is stored as PNG bytes. An image cleared
                // with the Clear button stores a null logo.
                if (imgLogo.Image != null)
                {
                    var ms = new MemoryStream();
                    imgLogo.Image.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
                    _setting.Logo = ms.ToArray();
                }
                else
                {
                    _setting.Logo = null;
                }
                // Each flag is stored as 1 when checked and 0 when not. Load treats only 1 as
                // checked, so a stored 2 shows unchecked and is saved back as 0.
                _config.Show_Discount = chkAllowDiscount.Checked ? (sbyte)1 : (sbyte)0;
                _config.Show_Remaining_POS = chkAllowPOSCustomerRemaining.Checked ? (sbyte)1 : (sbyte)0;
                _config.Allow_MultiPrice = chkAllowMultiPrice.Checked ? (sbyte)1 : (sbyte)0;
                _config.Show_Delivery = chkAllowDelivery.Checked?1:0;
                _config.ShowCurr2 = chkCurr2.Checked ? 1 : 0;
                _config.ShowCurr3 = chkCurr3.Checked ? 1 : 0;
                _config.InvoiceMessage = txtMessage.Text;
                // Saving before the rebuild lets the new context read the rows just written.
                // MyInformation then holds copies that are not tied to this form's tracked rows.
                _ctx.SaveChanges();
                _ctx = new Restaurant_POS_Entities();
                MyInformation.Settings = _ctx.settings.FirstOrDefault();
                MyInformation.Config = _ctx.configs.FirstOrDefault();
                Properties.Settings.Default.BigData = chkBigData.Checked;
                Properties.Settings.Default.ShowSidebar = chkShowSidebar.Checked;
                Properties.Settings.Default.OpenStockOnStartUp = chkStockOnStart.Checked;
                Properties.Settings.Default.DblClickAccountDetails = chkDblToAcc.Checked;
                Properties.Settings.Default.DblClickStockDetails = chkDblToStock.Checked;
                Properties.Settings.Default.LoadDetailsWithDate = chkLoadDetailsWithDate.Checked;
                Properties.Settings.Default.UseEnglishTranslation = chkEnglishTranslation.Checked;
                Properties.Settings.Default.ShowPrice2_3InChooseItem = chkShowOtherPriceInChooseItem.Checked;
                Properties.Settings.Default.AllowEditSalesPriceInPurchase = chkAllowEditSalesPriceInPurchase.Checked;
                Properties.Settings.Default.ChangeCostFromPurcahse = chkChangeCostFromPurcahse.Checked;
                Properties.Settings.Default.CurrencyDecimalDigit = numDecimals.Value;
                // The two combo entries map to stored styles 8 and 4. Index 0 saves 8, and any
                // other selection saves 4.
                Properties.Settings.Default.NegativeStyle = cbxNegativeStyle.SelectedIndex == 0 ? 8 : 4;
                Properties.Settings.Default.FontForm = fontForm.Font;
                Properties.Settings.Default.FontHeader = fontUcHeader.Font;
                if (!MyInformation.MyIniFile.KeyExists("Small", null)) MyInformation.MyIniFile.Write("Small", txtSmall.Text, "Price Size");
                if (!MyInformation.MyIniFile.KeyExists("Medium", null)) MyInformation.MyIniFile.Write("Medium", txtMedium.Text, "Price Size");
                if (!MyInformation.MyIniFile.KeyExists("Large", null)) MyInformation.MyIniFile.Write("Large", txtLarge.Text, "Price Size");
                // The Properties.Settings values above stay in memory only until this Save call
                // writes them.
                Properties.Settings.Default.Save();
                Close();
            }
            catch (Exception ex)
            {
                // A failure at any step skips Close, so the form stays open and the steps before
                // it are already applied. For example, a failure after SaveChanges leaves the
                // database updated but the user settings unsaved.
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }
        }

        private void BtnUcHeaderFont_Click(object sender, EventArgs e)
        {
            if (fontUcHeader.ShowDialog() != DialogResult.OK) return;
            lblHeaderFont.Font = fontUcHeader.Font;
        }

        private void FrmSettings_Load(object sender, EventArgs e)
        {
            // The handlers dereference both rows, so the form needs a settings row and a config
            // row to work. It closes once shown: a close before that would dispose it.
            if (_setting == null || _config == null) { Close(); return; }
            // The first entry lists every supported extension and is the dialog's default choice.
            dlgPicture.Filter = "JPEG Files (*.jpg,*.jpeg,*.gif,*.bmp,*.png)|*.jpg;*.jpeg;*.gif;*.bmp;*.png;|\r\n" +
                                    "JPEG Files (*.jpg,*.jpeg)|*.jpg;*.jpeg|\r\n" +
                                    "GIF Files (*.gif)|*.gif|\r\n" +
                                    "Bitmap Files (*.bmp)|*.bmp|\r\n" +
                                    "PNG Files (*.png)|*.png";

            try
            {
                txtName.Text = _setting.Name;
                txtEmail.Text = _setting.Email;
                txtFax.Text = _setting.Fax;
                txtLocation.Text = _setting.Address;
                txtMobile.Text = _setting.Mobile;
                txtPhone.Text = _setting.Phone;
                txtWebsite.Text = _setting.Website;
                // With no stored logo, the designer's default image stays in the box, and pressing
                // Save would then store that image as the logo.
                if (_setting.Logo != null)
                {
                    var ms = new MemoryStream(_setting.Logo);
                    imgLogo.Image = new Bitmap(ms);
                }
                // A flag shows as checked only when its value is exactly 1.
                chkAllowDiscount.Checked = _config.Show_Discount == 1;
                chkAllowPOSCustomerRemaining.Checked = _config.Show_Remaining_POS == 1;
                chkAllowMultiPrice.Checked=_config.Allow_MultiPrice==1;
                chkAllowDelivery.Checked = _config.Show_Delivery==1;
                chkCurr2.Checked = _config.ShowCurr2 == 1;
                chkCurr3.Checked = _config.ShowCurr3 == 1;
                // Appends the names of Currencies entries 1 and 2 to the designer captions for the
                // second and third currency options.
                chkCurr2.Text += " " + MyInformation.Currencies[1].Name;
                chkCurr3.Text += " " + MyInformation.Currencies[2].Name;
                txtMessage.Text = _config.InvoiceMessage;
                chkShowSidebar.Checked = Properties.Settings.Default.ShowSidebar;
                chkStockOnStart.Checked = Properties.Settings.Default.OpenStockOnStartUp;
                chkDblToAcc.Checked = Properties.Settings.Default.DblClickAccountDetails;
                chkDblToStock.Checked = Properties.Settings.Default.DblClickStockDetails;
                chkLoadDetailsWithDate.Checked = Properties.Settings.Default.LoadDetailsWithDate;
                chkEnglishTranslation.Checked = Properties.Settings.Default.UseEnglishTranslation;
                chkShowOtherPriceInChooseItem.Checked = Properties.Settings.Default.ShowPrice2_3InChooseItem;
                chkAllowEditSalesPriceInPurchase.Checked = Properties.Settings.Default.AllowEditSalesPriceInPurchase;
                chkChangeCostFromPurcahse.Checked = Properties.Settings.Default.ChangeCostFromPurcahse;
                numDecimals.Value = Properties.Settings.Default.CurrencyDecimalDigit;
                // The reverse of the mapping in Save: a stored 8 selects index 0, and any other
                // value, such as 4 or 0, selects index 1, which a later save stores as 4.
                cbxNegativeStyle.SelectedIndex = Properties.Settings.Default.NegativeStyle == 8 ? 0 : 1;
                chkBigData.Checked = Properties.Settings.Default.BigData;
                // Setting the dialog's font first makes it open on the saved font, and the label
                // previews that same font.
                lblFormFont.Font = fontForm.Font = Properties.Settings.Default.FontForm;
                lblHeaderFont.Font = fontUcHeader.Font = Properties.Settings.Default.FontHeader;
                // A missing key leaves the designer text in the box.
                if (MyInformation.MyIniFile.KeyExists("Small", "Price Size")) txtSmall.Text = MyInformation.MyIniFile.Read("Small", "Price Size");
                if (MyInformation.MyIniFile.KeyExists("Medium", "Price Size")) txtMedium.Text = MyInformation.MyIniFile.Read("Medium", "Price Size");
                if (MyInformation.MyIniFile.KeyExists("Large", "Price Size")) txtLarge.Text = MyInformation.MyIniFile.Read("Large", "Price Size");
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }
            // This runs even when loading failed inside the try block, so the form still opens
            // with the name box focused.
            txtName.Focus();
        }
    }
}
