/*
 * Lets the user pick one of three price sizes for a stock item. On Load, each button whose price
 * type is in the constructor's list is shown, and all three are labelled from resource text unless
 * the ini file holds a non-empty override. A click raises SizeChosen with that button's label and
 * price type plus the caller's ChosenItem and ChosenQty, then closes the form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using RestaurantHome.Data;
using RestaurantHome.Tools;

namespace RestaurantHome
{
    public partial class FrmSize : Form
    {
        private readonly List<string> _curSizeList;
        /// <summary>
        /// Set by the caller before the form is shown; the click handlers pass it into the event
        /// unchanged.
        /// </summary>
        public stock ChosenItem;
        public double ChosenQty;
        public event SizeEvent SizeChosen;
        public delegate void SizeEvent(object sender, MyEvents.SizeEventArgs e);

        public FrmSize(List<string> sizeList)
        {
            InitializeComponent();
            // The list is kept by reference and first read in Load, so a null list throws there
            // when Exists is called.
            _curSizeList = sizeList;
        }

        private void frmSize_Load(object sender, EventArgs e)
        {
            // Show only makes buttons visible; a size missing from the list leaves its button as
            // the designer left it.
            if (_curSizeList.Exists(i => i == MyTypes.PriceTypes.SalesPrice1))
                btnSmall.Show();
            if (_curSizeList.Exists(i => i == MyTypes.PriceTypes.SalesPrice2))
                btnMedium.Show();
            if (_curSizeList.Exists(i => i == MyTypes.PriceTypes.SalesPrice3))
                btnLarge.Show();

            #region define size names

            var s = Properties.Resources.msg_Small;
            var m = Properties.Resources.msg_Medium;
            var l = Properties.Resources.msg_Large;
            // With no ini file, the resource defaults stay; an entry that exists but reads empty
            // also keeps its default.
            if (MyInformation.MyIniFile != null)
            {
                if (MyInformation.MyIniFile.KeyExists("Small", "Price Size"))
                {
                    var ss = MyInformation.MyIniFile.Read("Small", "Price Size");
                    if (!string.IsNullOrEmpty(ss))
                        s = ss;
                }
                if (MyInformation.MyIniFile.KeyExists("Medium", "Price Size"))
                {
                    var ss = MyInformation.MyIniFile.Read("Medium", "Price Size");
                    if (!string.IsNullOrEmpty(ss))
                        m = ss;
                }
                if (MyInformation.MyIniFile.KeyExists("Large", "Price Size"))
                {
                    var ss = MyInformation.MyIniFile.Read("Large", "Price Size");
                    if (!string.IsNullOrEmpty(ss))
                        l = ss;
                }
            }

            // The clicked button's label is what the event reports as Name.
            btnSmall.Text = s;
            btnMedium.Text = m;
            btnLarge.Text = l;

            #endregion
        }

        private void btnSmall_Click(object sender, EventArgs e)
        {
            // With no subscriber the form still closes and the choice is not reported.
            SizeChosen?.Invoke(this, new MyEvents.SizeEventArgs { ChooseSuccess = true, Name = btnSmall.Text, Size = MyTypes.PriceTypes.SalesPrice1, ChosenItem = ChosenItem, Qty = ChosenQty });
            Close();
        }

        private void btnMedium_Click(object sender, EventArgs e)
        {
            SizeChosen?.Invoke(this, new MyEvents.SizeEventArgs { ChooseSuccess = true, Name = btnMedium.Text, Size = MyTypes.PriceTypes.SalesPrice2, ChosenItem = ChosenItem, Qty = ChosenQty });
            Close();
        }

        private void btnLarge_Click(object sender, EventArgs e)
        {
            SizeChosen?.Invoke(this, new MyEvents.SizeEventArgs { ChooseSuccess = true, Name = btnLarge.Text, Size = MyTypes.PriceTypes.SalesPrice3, ChosenItem = ChosenItem, Qty = ChosenQty });
            Close();
        }
    }
}
