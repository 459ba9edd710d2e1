/*
 * Collects payment for one account: the caller sets SubTotal and subscribes to PaymentMade, then
 * shows the form. Load copies SubTotal into the subtotal, total and cash-tendered boxes and hides
 * the discount, cash-tendered and delivery sections according to the first config row and the
 * discount privilege. Every edit to discount, cash tendered or delivery amount runs Calculate,
 * which refreshes the total and the remaining amount. Pay recalculates and raises PaymentMade,
 * then closes, only when nothing remains to be paid. Choosing a customer through the account list
 * replaces the account id passed to the constructor.
 */
using RestaurantHome.Data;
using RestaurantHome.Tools;
using RestaurantPOS.Tools;
using System;
using System.Linq;
using System.Windows.Forms;

namespace RestaurantPOS
{
    public partial class frmPayments : Form
    {
        #region Properties
        /// <summary>
        /// Filled in Load from the first config row; read only there.
        /// </summary>
        private config _config;
        private readonly Restaurant_POS_Entities _ctx = new Restaurant_POS_Entities();
        private int _accountId;
        private double _discountPerc;
        private double _cashTendered;
        private double _cashRemaining;
        private double _subtotalAfterDiscount;
        private double _delivery;
        /// <summary>
        /// Must be set before the form loads, because Load copies it into three boxes and Calculate
        /// discounts it on every change.
        /// </summary>
        public double SubTotal;
        #endregion Properties
        #region Events
        /// <summary>
        /// Raised only from Pay, before the form closes, so subscribers read the final amounts
        /// while the form still exists.
        /// </summary>
        public delegate void PaymentMadeEvent(object sender, MyEvents.PaymentMadeEventArgs e);
        public event PaymentMadeEvent PaymentMade;
        #endregion Events
        #region Constructor
        /// <summary>
        /// The id is sent back in PaymentMade unless F_ChooseAccount replaces it.
        /// </summary>
        public frmPayments(int accountId)
        {
            InitializeComponent();
            _accountId = accountId;
        }
        #endregion Constructor
        #region Methods
        /// <summary>
        /// Total is the discounted SubTotal plus the delivery amount. Remaining is total minus
        /// tendered. Example: a total of 110 with 100 tendered leaves 10, so Pay warns; with 120
        /// tendered it leaves -10. Any exception is shown and logged, and the fields keep whatever
        /// values they had already been given.
        /// </summary>
        private void Calculate(bool changeCashTenderedFromDelivery = false)
        {
            try
            {
                _discountPerc = txtDiscountPerc.DoubleValue;
                _cashTendered = txtCashTendered.DoubleValue;
                _delivery = txtAmount.DoubleValue;
                _subtotalAfterDiscount = CodeTecLib.CodeTecNumbers.SetDiscount(SubTotal, _discountPerc, 3) + _delivery;
                txtTotal.DoubleValue = _subtotalAfterDiscount;

                // Only a delivery change uses this: cash tendered is reset to the new total, so
                // remaining becomes zero and the sale can be paid straight away.
                if (changeCashTenderedFromDelivery)
                {
                    txtCashTendered.DoubleValue = _subtotalAfterDiscount;
                    _cashTendered = txtCashTendered.DoubleValue;
                }

                // Negative means change is due. Zero or below counts as fully paid in Pay.
                _cashRemaining = _subtotalAfterDiscount - _cashTendered;
                txtCashRemaining.DoubleValue = _cashRemaining;
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        /// <summary>
        /// Shared TextChanged handler for the discount and cash-tendered boxes.
        /// </summary>
        private void Calculate_TextChanged(object sender, EventArgs e)
        {
            Calculate();
        }

        private void DiscountKeypad_KeypadNumber(object sender, KeypadEventArgs e)
        {
            if (e.KeypadNumberSuccess)
            {
                // Setting Text fires TextChanged, which runs Calculate, so the total refreshes
                // without an explicit call.
                txtDiscountPerc.Text = CodeTecLib.CodeTecNumbers.SetCommas(e.ChosenKeypadNumber);
            }
        }

        private void CashTenderedKeypad_KeypadNumber(object sender, KeypadEventArgs e)
        {
            if (e.KeypadNumberSuccess)
            {
                txtCashTendered.Text = CodeTecLib.CodeTecNumbers.SetCommas(e.ChosenKeypadNumber);
            }
        }

        private void Pay()
        {
            try
            {
                // Runs first so the check below uses the current box values and not stale fields.
                Calculate();

                // Zero counts as fully paid. When cash tendered is hidden by config, it keeps the
                // value Load gave it, SubTotal, so a plain sale passes here.
                if (_cashRemaining <= 0)
                {
                    PaymentMade?.Invoke(this, new MyEvents.PaymentMadeEventArgs
                    {
                        PaymentSuccess = true,
                        DiscountPerc = _discountPerc,
                        SubTotalAfterDiscount = _subtotalAfterDiscount,
                        CashTendered = _cashTendered,
                        CashRemaining = _cashRemaining,
                        Notes = rtxNotes.Text,
                        AccountId = _accountId,
                        DeliveryAmount = _delivery
                    });
                    Close();
                }
                else
                {
                    // The warning names the required total, which is the discounted subtotal plus
                    // delivery.
                    MyInformation.Msg.ShowWarningMessage(Properties.Resources.msg_EnterPaidAmount + " >= " + _subtotalAfterDiscount.ToString());
                }
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        /// <summary>
        /// Closes without raising PaymentMade.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnChoose_Click(object sender, EventArgs e)
        {
            using (var choose =
                new RestaurantHome.Lists.FrmChooseAccount(MyTypes.AccountType.Customers, MyTypes.State.Choose))
            {
                choose.ChooseAccount += F_ChooseAccount;
                choose.ShowDialog();
            }
        }

        private void kpdDiscount_Click(object sender, EventArgs e)
        {
            using (var keypad = new frmKeyPad())
            {
                keypad.KeypadNumber += DiscountKeypad_KeypadNumber;
                keypad.ShowDialog();
            }
            txtDiscountPerc.Focus();
        }

        private void kpdPayment_Click(object sender, EventArgs e)
        {
            using (var keypad = new frmKeyPad())
            {
                keypad.KeypadNumber += CashTenderedKeypad_KeypadNumber;
                keypad.ShowDialog();
            }
            txtCashTendered.Focus();
        }

        private void btnPay_Click(object sender, EventArgs e)
        {
            Pay();
        }

        private void F_ChooseAccount(object sender, MyEvents.ChooseAccountEventArgs e)
        {
            try
            {
                if (e.Success)
                {
                    // First throws if no account has that id. The catch below reports it and
                    // leaves the account id and the name and phone fields unchanged.
                    var account = _ctx.accounts
                        .First(s => s.ID == e.AccountId);
                    _accountId = e.AccountId;

                    txtName.Text = account.Name;
                    txtPhone.Text = account.Phone;
                }
                else
                {
                    txtName.Clear();
                    txtPhone.Clear();
                    // When no account is chosen, the name and phone are cleared and the id becomes
                    // -100.
                    _accountId = -100;
                }
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        private void TxtAmount_TextChanged(object sender, EventArgs e)
        {
            // Passes true so cash tendered follows the new total (see Calculate).
            Calculate(true);
        }

        private void DeliveryKeypad_KeypadNumber(object sender, KeypadEventArgs e)
        {
            if (e.KeypadNumberSuccess)
            {
                txtAmount.Text = CodeTecLib.CodeTecNumbers.SetCommas(e.ChosenKeypadNumber);
            }
        }

        /// <summary>
        /// Reaches the form because KeyPreview is enabled. Ctrl+P acts the same as the pay button.
        /// </summary>
        private void frmPayments_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.P)
            {
                Pay();
            }
        }

        private void frmPayments_Load(object sender, EventArgs e)
        {
            try
            {
                txtSubtotal.DoubleValue = txtTotal.DoubleValue = txtCashTendered.DoubleValue = SubTotal;
                // Runs on each load, appending the shortcut hint to the button's text.
                btnPay.Text += " { CTRL + P }";

                // First throws when the config table is empty. The catch then skips every
                // visibility rule below, so all sections stay visible.
                _config = _ctx.configs.First();

                if (_config.Show_Discount == 0)
                {
                    // Hidden boxes still feed Calculate, so a hidden discount keeps its value of
                    // 0.
                    lblDiscountPerc.Visible = kpdDiscount.Visible = txtDiscountPerc.Visible = false;
                }

                if (_config.Show_Remaining_POS == 0)
                {
                    lblCashTendered.Visible = kpdPayment.Visible = txtCashTendered.Visible = false;
                }

                // Hides discount input when the user lacks the privilege, even if config enables
                // it.
                if (!MyTools.HavePrivilege(MyPrivileges.Transactions.AllowDiscount))
                {
                    lblDiscountPerc.Visible = kpdDiscount.Visible = txtDiscountPerc.Visible = false;
                }

                if (_config.Show_Delivery == 0)
                    pnlDelivery.Visible = false;
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        private void kpdDelivery_Click(object sender, EventArgs e)
        {
            using (var keypad = new frmKeyPad())
            {
                keypad.KeypadNumber += DeliveryKeypad_KeypadNumber;
                keypad.ShowDialog();
            }
            // Focus returns to the delivery box after the keypad dialog closes.
            txtAmount.Focus();
        }
        #endregion Methods
    }
}
