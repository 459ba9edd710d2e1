/*
 * Loads every stock item whose category has Show_In_Extras equal to 1, sorted by description, and
 * lists each with its sale price in a checked list. OK raises ExtrasChosen with the checked items,
 * the trimmed note and the row index given at construction, then closes the form. Cancel closes
 * with no event, so the caller's row keeps its old extras and note.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using CodeTecLib;
using RestaurantHome.Data;
using RestaurantHome.Tools;
using RestaurantPOS.Tools;

namespace RestaurantPOS
{
    /// <summary>
    /// Chooses the extras (items of the categories shown in extras) and the note of an order line.
    /// </summary>
    public partial class FrmExtras : Form
    {
        #region Fields
        private readonly int _rowIndex;
        /// <summary>
        /// Filled in the same order as clbExtras, so a checked index maps straight to its stock
        /// row; if loading fails it stays empty and so does the list.
        /// </summary>
        private List<stock> _extras = new List<stock>();
        #endregion Fields

        #region Events
        public event EventHandler<ExtrasEventArgs> ExtrasChosen;
        #endregion Events

        #region Constructor
        public FrmExtras(int rowIndex, string notes)
        {
            InitializeComponent();
            _rowIndex = rowIndex;
            txtNotes.Text = notes;
        }
        #endregion Constructor

        #region Methods
        private void FrmExtras_Load(object sender, EventArgs e)
        {
            try
            {
                using (var ctx = new Restaurant_POS_Entities())
                {
                    var categories = ctx.categories.Where(s => s.Show_In_Extras == 1).Select(s => s.ID).ToList();
                    // A null Category_ID is compared as 0, so an item with no category matches
                    // only if a shown category has ID 0.
                    _extras = ctx.stocks.Where(s => categories.Contains(s.Category_ID ?? 0)).OrderBy(s => s.Description).ToList();
                }
                foreach (var item in _extras)
                    clbExtras.Items.Add(item.Description + "   " + CodeTecNumbers.SetCommas(item.Sale_Price, 2));
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // With no subscriber nothing is reported, but the form still closes.
            ExtrasChosen?.Invoke(this, new ExtrasEventArgs
            {
                ChosenExtras = new BindingList<stock>(clbExtras.CheckedIndices.Cast<int>().Select(i => _extras[i]).ToList()),
                ExtrasSuccess = true,
                Notes = txtNotes.Text.Trim(),
                RowIndex = _rowIndex
            });
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion Methods
    }
}
