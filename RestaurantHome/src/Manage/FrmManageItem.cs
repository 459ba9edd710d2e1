/*
 * Adds or edits one stock row through a context owned by the form. Load fills the category and
 * supplier lists and their defaults; in update state LoadData then reads the row into _item and
 * the controls. btnSave_Click checks the required fields and barcode uniqueness, creates and adds
 * a row in insert state, copies every control into _item and saves. The picture is held as raw
 * bytes in _image, set by browsing, clearing or loading, and written unchanged on save; ShowImage
 * only renders those bytes. Ctrl+S runs the same save path as the button.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CodeTecLib;
using RestaurantHome.Data;
using RestaurantHome.Tools;

namespace RestaurantHome.Manage
{
    /// <summary>
    /// Adds (state 3) or edits (state 5) a stock item: codes, category, supplier, type, prices and
    /// image. The barcode must be unique.
    /// </summary>
    public partial class FrmManageItem : Form
    {
        private readonly Restaurant_POS_Entities _ctx = new Restaurant_POS_Entities();
        /// <summary>
        /// Compared with MyTypes.State.Insert and Update. In any other state Load reads no row and
        /// save stops at the null _item check.
        /// </summary>
        private readonly int _state;
        /// <summary>
        /// Row being edited, and also the row excluded from the barcode check. In insert state that
        /// check covers every row unless one has this ID.
        /// </summary>
        private readonly int _itemId;
        /// <summary>
        /// Null until LoadData finds the row or save creates one; save writes nothing while it is
        /// null.
        /// </summary>
        private stock _item;
        /// <summary>
        /// Bytes for the Image column; null means no picture.
        /// </summary>
        private byte[] _image;

        public FrmManageItem(int state, int itemId)
        {
            InitializeComponent();
            _state = state;
            _itemId = itemId;
        }

        #region Events
        private void btnClearImage_Click(object sender, EventArgs e)
        {
            _image = null;
            picImage.Image = null;
        }

        private void btnImage_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() != DialogResult.OK) return;
            try
            {
                // The file bytes are stored unchanged; ShowImage then decodes them for the
                // preview, and any read or decode error is reported below.
                _image = File.ReadAllBytes(openFileDialog1.FileName);
                ShowImage();
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtBarcode.Text.Trim()))
            {
                errorProvider1.SetError(txtBarcode, Properties.Resources.msg_Required);
                txtBarcode.Focus();
                return;
            }
            // Clearing after each check that passes removes a mark left by an earlier failed save.
            errorProvider1.Clear();
            if (string.IsNullOrEmpty(txtDescription.Text.Trim()))
            {
                errorProvider1.SetError(txtDescription, Properties.Resources.msg_Required);
                txtDescription.Focus();
                return;
            }
            errorProvider1.Clear();

            try
            {
                var barcode = txtBarcode.Text.Trim();
                // Compares the trimmed barcode against all other rows; the current row is
                // excluded, so saving an edit with an unchanged barcode passes.
                if (_ctx.stocks.Any(s => s.Barcode == barcode && s.Item_ID != _itemId))
                {
                    MyInformation.Msg.ShowWarningMessage(Properties.Resources.msg_BarcodeExists);
                    txtBarcode.Focus();
                    return;
                }

                // The new row is added to the context before the fields are set, so SaveChanges
                // inserts it. In update state _item is the tracked row from LoadData, so the same
                // assignments become an update.
                if (_state == MyTypes.State.Insert)
                {
                    _item = new stock();
                    _ctx.stocks.Add(_item);
                }
                if (_item == null) return;

                _item.Barcode = barcode;
                _item.Description = txtDescription.Text.Trim();
                // SelectedValue holds the ID from ValueMember; a null selection stays null through
                // the cast.
                _item.Category_ID = (int?)cbxCategory.SelectedValue;
                _item.Supplier_ID = (int?)cbxSupplier.SelectedValue;
                _item.Type = cbxType.Text;
                // Weight and unit are saved from their boxes even when disabled for by-piece
                // items.
                _item.Weight = CodeTecNumbers.GetDoubleNumber(txtWeight.Text, 3);
                _item.Unit = txtUnit.Text.Trim();
                _item.Pack = txtPack.Text.Trim();
                _item.MinQty = CodeTecNumbers.GetDoubleNumber(txtMinQty.Text, 3);
                _item.Cost_Price = CodeTecNumbers.GetDoubleNumber(txtCost.Text, 3);
                _item.Sale_Price = CodeTecNumbers.GetDoubleNumber(txtPrice1.Text, 3);
                _item.Sale_Price2 = CodeTecNumbers.GetDoubleNumber(txtPrice2.Text, 3);
                _item.Sale_Price3 = CodeTecNumbers.GetDoubleNumber(txtPrice3.Text, 3);
                _item.CostCur2 = CodeTecNumbers.GetDoubleNumber(txtCostCur2.Text, 3);
                _item.PriceCur2 = CodeTecNumbers.GetDoubleNumber(txtPriceCur2.Text, 3);
                // Null here removes any stored picture.
                _item.Image = _image;

                _ctx.SaveChanges();
                Close();
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }
        }

        private void cbxType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Weight and unit only describe items sold by weight.
            txtWeight.Enabled = txtUnit.Enabled = cbxType.Text == MyTypes.ItemType.ByWeight;
        }

        private void FrmManageItem_KeyDown(object sender, KeyEventArgs e)
        {
            // Calls the save handler directly; KeyPreview lets the form see these keys before the
            // focused control.
            if (e.Control && e.KeyCode == Keys.S)
                btnSave_Click(sender, e);
        }

        private void FrmManageItem_Load(object sender, EventArgs e)
        {
            try
            {
                // The data sources are bound before any SelectedValue is set, so the preset IDs
                // can find matching items. LoadData may later overwrite these defaults.
                cbxCategory.DataSource = _ctx.categories.OrderBy(c => c.ID).ToList();
                cbxSupplier.DataSource = _ctx.accounts.Where(a => a.TID == (int)MyTypes.AccountType.Suppliers).ToList();
                cbxCategory.SelectedValue = 1;
                cbxSupplier.SelectedValue = MyStaticRecords.Account.DefaultSupplier;
                // Setting index 0 raises cbxType_SelectedIndexChanged, which sets the enabled
                // state of weight and unit.
                cbxType.SelectedIndex = 0;
                // Both labels take the name of the second entry in MyInformation.Currencies.
                lblCostCur2.Text = Properties.Resources.msg_Cost + " " + MyInformation.Currencies[1].Name;
                lblPriceCur2.Text = Properties.Resources.msg_Price + " " + MyInformation.Currencies[1].Name;

                if (_state == MyTypes.State.Update)
                    LoadData();
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }
        }

        private void txtNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            CodeTecNumbers.SetOnlyDigitWithDot(sender, e);
        }
        #endregion

        private void LoadData()
        {
            _item = _ctx.stocks.FirstOrDefault(s => s.Item_ID == _itemId);
            if (_item == null)
                return;

            txtBarcode.Text = _item.Barcode;
            txtDescription.Text = _item.Description;
            // A missing category or supplier falls back to the same defaults as a new item.
            cbxCategory.SelectedValue = _item.Category_ID ?? 1;
            cbxSupplier.SelectedValue = _item.Supplier_ID ?? MyStaticRecords.Account.DefaultSupplier;
            // Any stored type other than by-weight shows as by-piece, so saving writes an unknown
            // type back as by-piece.
            cbxType.SelectedItem = _item.Type == MyTypes.ItemType.ByWeight ? MyTypes.ItemType.ByWeight : MyTypes.ItemType.ByPiece;
            txtWeight.Text = CodeTecNumbers.SetCommas(_item.Weight);
            txtUnit.Text = _item.Unit;
            txtPack.Text = _item.Pack;
            txtMinQty.Text = CodeTecNumbers.SetCommas(_item.MinQty);
            txtCost.Text = CodeTecNumbers.SetCommas(_item.Cost_Price);
            txtPrice1.Text = CodeTecNumbers.SetCommas(_item.Sale_Price);
            txtPrice2.Text = CodeTecNumbers.SetCommas(_item.Sale_Price2);
            txtPrice3.Text = CodeTecNumbers.SetCommas(_item.Sale_Price3);
            txtCostCur2.Text = CodeTecNumbers.SetCommas(_item.CostCur2);
            txtPriceCur2.Text = CodeTecNumbers.SetCommas(_item.PriceCur2);
            _image = _item.Image;
            ShowImage();
        }

        private void ShowImage()
        {
            // The stream is not disposed because Image.FromStream needs its stream for as long as
            // the image exists.
            picImage.Image = _image == null ? null : Image.FromStream(new MemoryStream(_image));
        }
    }
}
