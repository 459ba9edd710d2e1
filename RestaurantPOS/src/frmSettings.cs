/*
 * Loads printer names, copy counts, POS grid sizes and display flags from the application settings
 * into the form's controls. It also loads the invoice width and fonts from the first database
 * config row, and writes everything back when Save is pressed. The config row is read once in the
 * constructor through a context kept for the form's lifetime, so that context's SaveChanges
 * persists the edits btnSave_Click makes to _config, which are then published to
 * MyInformation.Config. The preview button prints a sample receipt laid out from
 * MyInformation.Config rather than from the controls, so unsaved width or font changes do not
 * appear in it. The language buttons store a UI culture and then end the running application.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CodeTecLib;
using RestaurantHome.Data;
using RestaurantHome.General;
using RestaurantHome.Tools;
using Syncfusion.Windows.Forms;
using System.Threading;
using System.Globalization;
using System.IO;
using System.Linq;
using RestaurantHome;

namespace RestaurantPOS
{
    public partial class frmSettings : Form
    {
        /// <summary>
        /// Entity tracked by _ctx. It is null when the configs table has no rows; in that case Load
        /// and Save both fail at their first _config access and report the error through their
        /// catch blocks.
        /// </summary>
        private readonly config _config;
        /// <summary>
        /// Shared by the constructor, btnSave_Click and ReceiptSample. It must stay the same
        /// instance that loaded _config, or SaveChanges would not see the edits made to it.
        /// </summary>
        private readonly Restaurant_POS_Entities _ctx;
        public frmSettings()
        {
            InitializeComponent();
            _ctx = new Restaurant_POS_Entities();
            // FirstOrDefault yields null rather than throwing on an empty table, so the failure is
            // deferred to the first member access on _config.
            _config = _ctx.configs.FirstOrDefault();
        }
        /// <summary>
        /// Hands the text box itself, not its text, to the printer options dialog, so whatever the
        /// box holds when Save is pressed is stored under Bar_Printer. The handlers below do the
        /// same for their own boxes; btnChange_Second is wired to btnChange_Kitchen_Click.
        /// </summary>
        private void btnChange_BarPrinter_Click(object sender, EventArgs e)
        {
            FrmPrintingOptions interfaceForm = new FrmPrintingOptions(txtBarPrinter);
            interfaceForm.ShowDialog();
        }
        private void btnChange_Kitchen_Click(object sender, EventArgs e)
        {
            FrmPrintingOptions interfaceForm = new FrmPrintingOptions(txtKitchen_Printer);
            interfaceForm.ShowDialog();
        }
        private void btnChange_Main_Click(object sender, EventArgs e)
        {
            FrmPrintingOptions interfaceForm = new FrmPrintingOptions(txtMain_Printer);
            interfaceForm.ShowDialog();
        }
        private void btnChange_Shisha_Click(object sender, EventArgs e)
        {
            FrmPrintingOptions interfaceForm = new FrmPrintingOptions(txtShishaPrinter);
            interfaceForm.ShowDialog();
        }
        /// <summary>
        /// Only empties the boxes. Nothing is stored until Save, so closing without saving keeps
        /// the previous printer names.
        /// </summary>
        private void btnClearPrinters_Click(object sender, EventArgs e)
        {
            txtMain_Printer.Clear();
            txtKitchen_Printer.Clear();
            txtBarPrinter.Clear();
            txtShishaPrinter.Clear();
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// The dialog keeps the chosen font, and that is what btnSave_Click serializes; the
        /// read-only text box only previews it. Cancelling leaves both the dialog font and the
        /// preview unchanged.
        /// </summary>
        private void btnMainFont_Click(object sender, EventArgs e)
        {
            if (fontDialog1.ShowDialog() != DialogResult.OK) return;
            Font font = fontDialog1.Font;
            txtMainFont.Text = @"Font: " + font.Name;
            txtMainFont.Font = font;
        }
        /// <summary>
        /// Copies every control into the settings and _config, then persists both stores. The form
        /// closes only when every step succeeds.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Runs validation on the focused control so a pending edit is committed before any
                // value is read.
                Validate();
                Properties.Settings.Default["Main_Printer"] = txtMain_Printer.Text;
                Properties.Settings.Default["Kitchen_Printer"] = txtKitchen_Printer.Text;
                Properties.Settings.Default["Bar_Printer"] = txtBarPrinter.Text;
                Properties.Settings.Default["Shisha_Printer"] = txtShishaPrinter.Text;
                // Casting a NumericUpDown decimal to int truncates any fraction. The designer
                // minimum of 1 keeps every count and grid size at least 1.
                Properties.Settings.Default["MainPrinterCount"] = (int)numCountMain.Value;
                Properties.Settings.Default["KitchenPrinterCount"] = (int)numCountKitchen.Value;
                Properties.Settings.Default["BarPrinterCount"] = (int)numCountBar.Value;
                Properties.Settings.Default["ShishaPrinterCount"] = (int)numCountShisha.Value;
                Properties.Settings.Default["Items_Columns"] = (int)numItemCol.Value;
                Properties.Settings.Default["Item_Rows"] = (int)numItemRow.Value;
                Properties.Settings.Default["Table_Columns"] = (int)numTableCol.Value;
                Properties.Settings.Default["Table_Rows"] = (int)numTableRow.Value;
                Properties.Settings.Default["Show_POS_Item_Price"] = chkShowPOSItemPrice.Checked;
                Properties.Settings.Default["Show_POS_Item_Image"] = chkShowPOSItemImage.Checked;
                Properties.Settings.Default["UseSecondaryPrinterInTakeAway"] = chkUseSecondPrinterInTakeaway.Checked;
                Properties.Settings.Default["ChangePriceAsSubtotal"] = chkChangePriceAsSubtotal.Checked;
                // The free text is turned into an integer by CodeTecNumbers.GetIntegerNumber;
                // typing into this box also passes through txtPaddingX_KeyPress.
                Properties.Settings.Default["HeaderPaddingX"] = CodeTecNumbers.GetIntegerNumber(txtPaddingX.Text);
                _config.InvoiceWidth = (int)numInvoiceWidth.Value;
                // Fonts are read from the dialogs, not from the text boxes, so a font loaded in
                // frmSettings_Load and never changed is written back exactly as loaded.
                _config.InvoiceMainFont =CodeTecFunctions.FontToString(fontDialog1.Font);
                _config.InvoiceSecondFont = CodeTecFunctions.FontToString(fontDialog2.Font);
                Properties.Settings.Default["ShowLogoPosInvoice"] = chkShowLogo.Checked;
                // Settings are saved to disk before the database. If SaveChanges then throws, the
                // settings stay saved, the database row does not, and the form stays open after
                // the error message.
                Properties.Settings.Default.Save();
                _ctx.SaveChanges();
                // Publishes the saved row so that ReceiptSample and other readers of
                // MyInformation.Config see the new width and fonts.
                MyInformation.Config = _config;
                Close();
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }
        /// <summary>
        /// Same as btnMainFont_Click, but for the second invoice font held by fontDialog2.
        /// </summary>
        private void btnSecondFont_Click(object sender, EventArgs e)
        {
            if (fontDialog2.ShowDialog() != DialogResult.OK) return;
            Font font = fontDialog2.Font;
            txtSecondFont.Text = @"Font: " + font.Name;
            txtSecondFont.Font = font;
        }
        /// <summary>
        /// Fills the controls in a fixed order inside one try block. Any cast or range failure
        /// skips every later line, leaving those controls at their designer defaults.
        /// </summary>
        private void frmSettings_Load(object sender, EventArgs e)
        {
            try
            {
                txtMain_Printer.Text = (string)Properties.Settings.Default["Main_Printer"];
                txtKitchen_Printer.Text = (string)Properties.Settings.Default["Kitchen_Printer"];
                txtBarPrinter.Text = (string)Properties.Settings.Default["Bar_Printer"];
                txtShishaPrinter.Text = (string)Properties.Settings.Default["Shisha_Printer"];
                // Unboxing requires the stored value to be an int. Setting Value below the
                // designer minimum of 1 throws ArgumentOutOfRangeException, so a stored
                // MainPrinterCount of 0 stops loading at this line.
                numCountMain.Value = (int)Properties.Settings.Default["MainPrinterCount"];
                numCountKitchen.Value = (int)Properties.Settings.Default["KitchenPrinterCount"];
                numCountBar.Value = (int)Properties.Settings.Default["BarPrinterCount"];
                numCountShisha.Value = (int)Properties.Settings.Default["ShishaPrinterCount"];
                numItemCol.Value = (int)Properties.Settings.Default["Items_Columns"];
                numItemRow.Value = (int)Properties.Settings.Default["Item_Rows"];
                numTableCol.Value = (int)Properties.Settings.Default["Table_Columns"];
                numTableRow.Value = (int)Properties.Settings.Default["Table_Rows"];
                chkShowPOSItemPrice.Checked = (bool)Properties.Settings.Default["Show_POS_Item_Price"];
                chkShowPOSItemImage.Checked = (bool)Properties.Settings.Default["Show_POS_Item_Image"];
                chkShowLogo.Checked = (bool)Properties.Settings.Default["ShowLogoPosInvoice"];
                chkChangePriceAsSubtotal.Checked = (bool)Properties.Settings.Default["ChangePriceAsSubtotal"];
                chkUseSecondPrinterInTakeaway.Checked =
                    (bool)Properties.Settings.Default["UseSecondaryPrinterInTakeAway"];
                txtPaddingX.Text = Properties.Settings.Default["HeaderPaddingX"].ToString();
                // numInvoiceWidth accepts 0 to 1000. A stored width outside that range throws here
                // and leaves both fonts unloaded.
                numInvoiceWidth.Value = _config.InvoiceWidth;
                Font mainFont, secondFont;
                // Each chained assignment gives the same font to the dialog, which Save reads
                // back, and to a local that fills the preview box below.
                fontDialog1.Font=mainFont= CodeTecFunctions.FontFromString(_config.InvoiceMainFont);
                fontDialog2.Font=secondFont = CodeTecFunctions.FontFromString(_config.InvoiceSecondFont);
                // A null result leaves the text box at its designer text and font.
                if (mainFont != null)
                {
                    txtMainFont.Text = @"Font: " + mainFont.Name;
                    txtMainFont.Font = mainFont;
                }
                if (secondFont != null)
                {
                    txtSecondFont.Text = @"Font: " + secondFont.Name;
                    txtSecondFont.Font = secondFont;
                }
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }
        /// <summary>
        /// Focus is set only once the form is visible, because a control on a form that is not yet
        /// shown cannot take focus.
        /// </summary>
        private void frmSettings_Shown(object sender, EventArgs e)
        {
            numTableCol.Focus();
        }
        /// <summary>
        /// Prints straight to the printer in the new document's PrinterSettings, the system
        /// default, without showing a dialog. If that printer is not valid, nothing prints and no
        /// message appears.
        /// </summary>
        private void btnPreview_Click(object sender, EventArgs e)
        {
            try
            {
                var pd = new PrintDialog();
                var doc = new System.Drawing.Printing.PrintDocument();
                pd.Document = doc;
                MyTools.SetMonoPrintUnit(doc);
                // ReceiptSample never sets HasMorePages, so the sample is always a single page.
                doc.PrintPage += ReceiptSample;
                if (doc.PrinterSettings.IsValid)
                    doc.Print();
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }
        /// <summary>
        /// Lays out the sample receipt from top to bottom, with yPos as a running offset. Each
        /// row's top is yMin + yPos, so without a logo the first row starts at 10 + 20 = 30. All
        /// widths derive from InvoiceWidth: at 300, the header puts Description at x 1 with width
        /// 150, Qty at x 151 with width 75, and Total at x 226 with width 75.
        /// </summary>
        private void ReceiptSample(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            try
            {
                var gp = e.Graphics;
                const int xMin = 1, yMin = 10, ySec = 20;
                float yPos = ySec;
                // Both fonts are rebuilt from MyInformation.Config on every page and disposed at
                // the end, so the preview follows the last saved fonts, not the dialogs.
                var secondFont = CodeTecFunctions.FontFromString(MyInformation.Config.InvoiceSecondFont);
                float secondFontHeight = secondFont.GetHeight();
                var mainFont = CodeTecFunctions.FontFromString(MyInformation.Config.InvoiceMainFont);
                float mainFontHeight = mainFont.GetHeight();
                var center = new StringFormat
                {
                    Alignment = StringAlignment.Center,
                    LineAlignment = StringAlignment.Center
                };
                var left = new StringFormat
                {
                    Alignment = StringAlignment.Near,
                    LineAlignment = StringAlignment.Center
                };
                var right = new StringFormat
                {
                    Alignment = StringAlignment.Far,
                    LineAlignment = StringAlignment.Center
                };
                // The logo band is InvoiceWidth wide and a third as tall, then yPos advances by
                // half the width. With a width of 300 the image is 100 high, and the next row
                // begins at 10 + 20 + 150 = 180.
                if (Properties.Settings.Default.ShowLogoPosInvoice && MyInformation.Settings.Logo != null)
                {
                    var logoRect =
                        new Rectangle(xMin, yMin, MyInformation.Config.InvoiceWidth,
                            MyInformation.Config.InvoiceWidth / 3);
                    // The bitmap is decoded from the stored bytes. The stream and the bitmap are
                    // disposed right after drawing, since a Bitmap needs its stream open while it
                    // is in use.
                    using (var ms = new MemoryStream(MyInformation.Settings.Logo))
                    using (var logo = new Bitmap(ms))
                        gp.DrawImage(logo, logoRect);
                    yPos += (MyInformation.Config.InvoiceWidth / 2);
                }
                var outRect = new Rectangle(xMin, (int)(yMin + yPos), MyInformation.Config.InvoiceWidth,
                    (int)mainFontHeight + 10);
                gp.DrawString(MyInformation.Settings.Name,
                    mainFont,
                    Brushes.Black,
                    outRect, center);
                gp.DrawRectangle(Pens.Black, outRect);
                // Advances by twice the main font height, which is truncated to int before
                // doubling.
                yPos += ((int)mainFontHeight * 2);
                outRect = new Rectangle(xMin, (int)(yMin + yPos), MyInformation.Config.InvoiceWidth, (int)secondFontHeight + 10);
                gp.DrawString(MyInformation.Settings.Address, secondFont,
                    Brushes.Black,
                    outRect, center);
                gp.DrawRectangle(Pens.Black, outRect);
                yPos = yPos + (int)secondFontHeight + 10;
                outRect = new Rectangle(xMin, (int)(yMin + yPos), MyInformation.Config.InvoiceWidth, (int)secondFontHeight + 10);
                gp.DrawString(MyInformation.Settings.Phone, secondFont,
                    Brushes.Black,
                    outRect, center);
                gp.DrawRectangle(Pens.Black, outRect);
                yPos = yPos + (int)secondFontHeight + 15;
                outRect = new Rectangle(xMin, (int)(yMin + yPos), MyInformation.Config.InvoiceWidth / 2,
                    (int)secondFontHeight * 2 + 10);
                using (var cashierFont = new Font("Courier New", 9, FontStyle.Underline))
                    gp.DrawString("Cashier : " + MyInformation.User.Username,
                        cashierFont,
                        Brushes.Black,
                        outRect, center);
                // The right half of the cashier row shows one past Last_Invoice_Ref, in the main
                // font.
                outRect = new Rectangle((xMin + (MyInformation.Config.InvoiceWidth / 2)), (int)(yMin + yPos),
                    MyInformation.Config.InvoiceWidth / 2,
                    (int)secondFontHeight * 2 + 10);
                gp.DrawString("[ " + (MyInformation.Config.Last_Invoice_Ref + 1) + " ]",
                    mainFont,
                    Brushes.Black,
                    outRect, center);
                yPos = yPos + (int)secondFontHeight + 20;
                outRect = new Rectangle(xMin, (int)(yMin + yPos), MyInformation.Config.InvoiceWidth, (int)secondFontHeight + 10);
                gp.DrawString("Take Away",
                    secondFont,
                    Brushes.Black,
                    outRect, center);
                yPos = yPos + (int)secondFontHeight + 15;
                outRect = new Rectangle(xMin, (int)(yMin + yPos), MyInformation.Config.InvoiceWidth, (int)secondFontHeight + 10);
                gp.DrawString(DateTime.Now.ToString(),
                    secondFont,
                    Brushes.Black,
                    outRect, center);
                yPos = yPos + (int)secondFontHeight + 15;
                outRect = new Rectangle(xMin, (int)(yMin + yPos), MyInformation.Config.InvoiceWidth / 2, (int)secondFontHeight);
                gp.DrawString("Description",
                    secondFont,
                    Brushes.Black,
                    outRect, left);
                outRect = new Rectangle((xMin + (MyInformation.Config.InvoiceWidth / 2)), (int)(yMin + yPos),
                    (MyInformation.Config.InvoiceWidth / 4), (int)secondFontHeight);
                gp.DrawString("Qty",
                    secondFont,
                    Brushes.Black,
                    outRect, center);
                outRect = new Rectangle((xMin + (MyInformation.Config.InvoiceWidth * 3 / 4)), (int)(yMin + yPos),
                    (MyInformation.Config.InvoiceWidth / 4), (int)secondFontHeight);
                gp.DrawString("Total",
                    secondFont,
                    Brushes.Black,
                    outRect, right);
                yPos = yPos + (int)secondFontHeight + 5;
                gp.DrawLine(Pens.Black, new Point(xMin, (int)(yMin + yPos)),
                    new Point((xMin + MyInformation.Config.InvoiceWidth), (int)(yMin + yPos)));
                yPos = yPos + (int)secondFontHeight - 5;
                // Draws four sample rows, for i = 1 to 4. The item columns differ from the header:
                // at width 300 the quantity box sits at x 151 with width 37, and the amount box at
                // 1 + 187 = 188 with width 112, because 300 * 5 / 8 truncates 187.5.
                for (int i = 1; i < 5; i++)
                {
                    outRect = new Rectangle(xMin, (int)(yMin + yPos), MyInformation.Config.InvoiceWidth / 2, (int)secondFontHeight);
                    gp.DrawString("Item " + i,
                        secondFont,
                        Brushes.Black,
                        outRect, left);
                    outRect = new Rectangle((xMin + (MyInformation.Config.InvoiceWidth / 2)), (int)(yMin + yPos),
                        (MyInformation.Config.InvoiceWidth / 8), (int)secondFontHeight);
                    gp.DrawString("1",
                        secondFont,
                        Brushes.Black,
                        outRect, center);
                    outRect = new Rectangle(xMin + (MyInformation.Config.InvoiceWidth * 5 / 8), (int)(yMin + yPos),
                        (MyInformation.Config.InvoiceWidth * 3 / 8), (int)secondFontHeight);
                    gp.DrawString(CodeTecNumbers.SetCommas(2500), secondFont,
                        Brushes.Black,
                        outRect, right);
                    yPos = yPos + (int)secondFontHeight;
                }
                gp.DrawLine(Pens.Black, new Point(xMin, (int)(yMin + yPos)),
                    new Point((xMin + MyInformation.Config.InvoiceWidth), (int)(yMin + yPos)));
                yPos = yPos + (int)secondFontHeight + 3;
                outRect = new Rectangle(xMin, (int)(yMin + yPos), MyInformation.Config.InvoiceWidth, (int)secondFontHeight + 10);
                gp.DrawString("Discount % " + 10, secondFont,
                    Brushes.Black,
                    outRect, center);
                yPos = yPos + (int)secondFontHeight + 15;
                outRect = new Rectangle(xMin, (int)(yMin + yPos), MyInformation.Config.InvoiceWidth / 4,
                    (int)secondFontHeight * 2 + 10);
                gp.DrawString(MyInformation.LcCurrencyName, secondFont,
                    Brushes.Black,
                    outRect, center);
                outRect = new Rectangle((xMin + (MyInformation.Config.InvoiceWidth / 4)), (int)(yMin + yPos),
                    MyInformation.Config.InvoiceWidth * 3 / 4,
                    (int)secondFontHeight * 2 + 10);
                gp.DrawRectangle(Pens.Black, outRect);
                gp.DrawString(CodeTecNumbers.SetCommas(9000), mainFont,
                    Brushes.Black,
                    outRect, center);
                yPos = yPos + (int)secondFontHeight + 20;
                // Queries the database on every page for Show_Remaining_POS instead of reading
                // _config or MyInformation.Config. Only the value 1 shows the cash rows.
                if (_ctx.configs.First().Show_Remaining_POS == 1)
                {
                    // Integer division makes both xMin / 3 and xMin * 2 / 3 equal 0. At width 300
                    // this row's boxes therefore start at x 0 and 150, while the Remaining row
                    // below uses 1 and 151.
                    outRect = new Rectangle((xMin / 3), (int)(yMin + yPos), MyInformation.Config.InvoiceWidth / 2,
                        (int)secondFontHeight * 2 + 10);
                    gp.DrawString("Cash Tendered", secondFont,
                        Brushes.Black,
                        outRect, left);
                    outRect = new Rectangle((xMin * 2 / 3 + (MyInformation.Config.InvoiceWidth / 2)),
                        (int)(yMin + yPos),
                        MyInformation.Config.InvoiceWidth / 2,
                        (int)secondFontHeight * 2 + 10);
                    gp.DrawString(CodeTecNumbers.SetCommas(10000), secondFont,
                        Brushes.Black,
                        outRect, left);
                    yPos = yPos + (int)secondFontHeight + 10;
                    outRect = new Rectangle(xMin, (int)(yMin + yPos), MyInformation.Config.InvoiceWidth / 2,
                        (int)secondFontHeight * 2 + 10);
                    gp.DrawString("Remaining", secondFont,
                        Brushes.Black,
                        outRect, left);
                    outRect = new Rectangle((xMin + (MyInformation.Config.InvoiceWidth / 2)), (int)(yMin + yPos),
                        MyInformation.Config.InvoiceWidth / 2,
                        (int)secondFontHeight * 2 + 10);
                    gp.DrawString(CodeTecNumbers.SetCommas(1000), secondFont,
                        Brushes.Black,
                        outRect, left);
                    yPos = yPos + (int)secondFontHeight + 15;
                }
                outRect = new Rectangle(xMin, (int)(yMin + yPos), MyInformation.Config.InvoiceWidth / 4,
                    (int)secondFontHeight * 2);
                gp.DrawString("[ $ ]", secondFont,
                    Brushes.Black,
                    outRect, center);
                outRect = new Rectangle((xMin + (MyInformation.Config.InvoiceWidth / 4)), (int)(yMin + yPos),
                    MyInformation.Config.InvoiceWidth * 3 / 4,
                    (int)secondFontHeight * 2);
                gp.DrawRectangle(Pens.Black, outRect);
                gp.DrawString("6", secondFont,
                    Brushes.Black,
                    outRect, center);
                yPos = yPos + (int)secondFontHeight + 20;
                gp.DrawLine(Pens.Black, new Point(xMin, (int)(yMin + yPos)),
                    new Point((xMin + MyInformation.Config.InvoiceWidth), (int)(yMin + yPos)));
                yPos = yPos + (int)secondFontHeight + 3;
                outRect = new Rectangle(xMin, (int)(yMin + yPos), MyInformation.Config.InvoiceWidth, (int)secondFontHeight + 10);
                // The closing line comes from the project's resource strings, so its text follows
                // the current UI culture.
                gp.DrawString(Properties.Resources.msg_ThanksForVisiting, secondFont,
                    Brushes.Black,
                    outRect, center);
                mainFont.Dispose();
                secondFont.Dispose();
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }
        /// <summary>
        /// Every key press is handed, with its event args, to CodeTecNumbers.SetOnlyDigit.
        /// </summary>
        private void txtPaddingX_KeyPress(object sender, KeyPressEventArgs e)
        {
            CodeTecNumbers.SetOnlyDigit(sender, e);
        }
        /// <summary>
        /// Sets the thread's UI culture and clears all controls so the form can no longer be used.
        /// The culture name is saved in RestaurantHome's settings, not this project's. Either
        /// answer ends this process: Yes restarts the application and No exits it.
        /// </summary>
        private void ChangeLanguage(string language)
        {
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(language);
            this.Controls.Clear();
            RestaurantHome.Properties.Settings.Default.CultureUI = language;
            RestaurantHome.Properties.Settings.Default.Save();
            DialogResult dr = MyInformation.Msg.ShowQuestionMessage(RestaurantHome.Properties.Resources.msg_ApplicationWillRestartNow, MessageBoxButtons.YesNo);
            if (dr == DialogResult.Yes)
                Application.Restart();
            else
                Application.Exit();
        }

        /// <summary>
        /// Both language buttons go through ChangeLanguage with a neutral culture name: "en" here
        /// and "ar" below.
        /// </summary>
        private void BtnLanguageEnglish_Click(object sender, EventArgs e)
        {
            this.ChangeLanguage("en");
        }

        private void BtnLanguageArabic_Click(object sender, EventArgs e)
        {
            this.ChangeLanguage("ar");
        }
    }
}
