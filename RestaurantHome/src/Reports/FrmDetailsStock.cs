/*
 * Lists one item's invoice lines in date order with how much each moved its stock, counted by
 * MyTools.StockMovement, and the quantity after each line. The load handler does all the work. The
 * bottom label shows the summed quantity beside the stored quantity in parentheses, so any gap
 * between the two is visible.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CodeTecLib;
using RestaurantHome.Data;
using RestaurantHome.Tools;

namespace RestaurantHome.Reports
{
    /// <summary>
    /// An item's invoice lines by date: what each brought in or took out, in stock units as
    /// MyTools.CheckStock counts them, and the quantity after it.
    /// </summary>
    public partial class FrmDetailsStock : Form
    {
        private readonly int _itemId;

        public FrmDetailsStock(int itemId)
        {
            InitializeComponent();
            _itemId = itemId;
            MyStyles.GridGroupingControlStyle(gridGroupingControl1);
        }

        /// <summary>
        /// One invoice line of the item.
        /// </summary>
        public class MovementRow
        {
            public string Tranx { get; set; }
            public DateTime Date { get; set; }
            public int Ref { get; set; }
            public double DebitQty { get; set; }
            public double CreditQty { get; set; }
            public double Balance { get; set; }
        }

        private void FrmDetailsStock_Load(object sender, EventArgs e)
        {
            try
            {
                using (var ctx = new Restaurant_POS_Entities())
                {
                    var item = ctx.stocks.FirstOrDefault(s => s.Item_ID == _itemId);
                    // An unknown item leaves the grid empty and keeps the designer's title.
                    if (item == null) return;
                    Text = item.Barcode + " - " + item.Description;
                    // Pack is read as MyTools.CheckStock reads it, so each line moves by the same
                    // amount as when stock is recomputed.
                    var pack = CodeTecNumbers.GetDoubleNumber(item.Pack, 3);
                    var rows = new List<MovementRow>();
                    double qty = 0;
                    // Sorting by date then ID keeps one day's lines in a fixed order for the
                    // running quantity.
                    foreach (var det in ctx.invoice_details.Where(d => d.Item_ID == _itemId).OrderBy(d => d.Date).ThenBy(d => d.ID).ToList())
                    {
                        var move = MyTools.StockMovement(det, pack);
                        qty += move;
                        var tranx = MyInformation.Transactions?.FirstOrDefault(t => t.ID == det.Transaction_Type);
                        // A positive move goes to DebitQty and a negative one to CreditQty as its
                        // size. Types that StockMovement does not list give 0 on both sides, which
                        // the grid's format shows as empty cells. Example: a purchase of 2 packs
                        // of 12 adds 24, and a POS line of 3 takes away 3.
                        rows.Add(new MovementRow
                        {
                            Tranx = tranx == null ? det.Transaction_Type + "" : tranx.en, Date = det.Date, Ref = det.Ref,
                            DebitQty = move > 0 ? move : 0, CreditQty = move < 0 ? -move : 0, Balance = qty
                        });
                    }
                    bindingSource1.DataSource = rows;
                    lblQuantity.Text = Properties.Resources.msg_Qty + ": " + CodeTecNumbers.SetCommas(qty) +
                                       "   (" + CodeTecNumbers.SetCommas(item.Quantity) + ")";
                }
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }
    }
}
