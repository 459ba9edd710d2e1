/*
 * Fills the source list with tables that have a table_orders row with Closed equal to 0. The
 * target list gets every other table except the one numbered MyStaticRecords.NoTablePos, and both
 * lists are sorted by table number. Move reassigns the open orders to the target and copies the
 * source's status onto it. It then sets the source to Closed and returns OK.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using RestaurantHome;
using RestaurantHome.Data;
using RestaurantHome.Tools;

namespace RestaurantPOS
{
    public partial class FrmMoveOrder : Form
    {

        public FrmMoveOrder()
        {
            InitializeComponent();
        }

        private void FrmMoveOrder_Load(object sender, EventArgs e)
        {
            try
            {
                using (var ctx = new Restaurant_POS_Entities())
                {
                    // Loaded once so the same set splits the tables into the two lists; a table
                    // with several open orders still appears once, since tables are queried by ID.
                    var opened = ctx.table_orders.Where(s => s.Closed == 0).Select(s => s.Table_ID).ToList();
                    cmbFrom.DataSource = ctx.tables.Where(s => opened.Contains(s.ID)).OrderBy(s => s.Table_Number).ToList();
                    cmbTo.DataSource = ctx.tables.Where(s => !opened.Contains(s.ID) && s.Table_Number != MyStaticRecords.NoTablePos)
                        .OrderBy(s => s.Table_Number).ToList();
                }
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }
        }

        /// <summary>
        /// The open order of the first table goes to the second; the second takes the first's
        /// status and the first is closed.
        /// </summary>
        private void btnMove_Click(object sender, EventArgs e)
        {
            // Does nothing if either list is empty or has no selection.
            if (!(cmbFrom.SelectedItem is table from) || !(cmbTo.SelectedItem is table to)) return;
            try
            {
                using (var ctx = new Restaurant_POS_Entities())
                {
                    foreach (var order in ctx.table_orders.Where(s => s.Table_ID == from.ID && s.Closed == 0).ToList())
                        order.Table_ID = to.ID;
                    // All changes are staged in one context, so SaveChanges writes them together.
                    // If anything throws, nothing is saved and DialogResult stays unset, so the
                    // dialog stays open.
                    ctx.tables.First(s => s.ID == to.ID).Status = from.Status;
                    ctx.tables.First(s => s.ID == from.ID).Status = MyTypes.TableStatus.Closed;
                    ctx.SaveChanges();
                }
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }
        }
    }
}
