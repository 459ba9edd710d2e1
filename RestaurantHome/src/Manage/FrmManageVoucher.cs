/*
 * Creates or edits one voucher for one account. Load opens the database context and reads the
 * account, and Shown binds the currency list and, when updating, copies the stored voucher into
 * the fields. Edits to the amount or rate recompute the local amount. Once the form has been
 * shown, edits also raise a change flag that blocks printing. Save checks the rates and the
 * amount, writes the voucher (plus a history row on edit) through the same context, signs the
 * amount by transaction type, then offers to print and closes. Load must run before Shown and
 * Save, because both use the context and account it sets.
 */
namespace RestaurantHome.Manage {
    using System;
    using System.Data;
    using System.Data.Entity;
    using System.Linq;
    using System.Windows.Forms;
    using CodeTecLib;
    using RestaurantHome.Data;
    using RestaurantHome.Properties;
    using RestaurantHome.Reports;
    using RestaurantHome.Tools;
    using static RestaurantHome.Tools.MyClasses;

    public partial class FrmManageVoucher : Form {
        #region Public Methods

        /// <summary>
        /// Only stores the arguments; nothing touches the database until Load. When inserting,
        /// voucherId keeps its default of -100 until Save replaces it with the new row's ID.
        /// </summary>
        public FrmManageVoucher(int state, int tranxId, int accountId, int voucherId = -100) {
            InitializeComponent();
            _currState = state;
            _tranxId = tranxId;
            _currAccountId = accountId;
            _currVoucherId = voucherId;
        }

        #endregion

        #region Private Fields

        private readonly int _tranxId;
        private readonly int _currAccountId;
        private readonly int _currState;

        /// <summary>
        /// Set only by edit handlers once _formShown is true; while set, printing is refused until
        /// the voucher is saved.
        /// </summary>
        private bool _changeExist;
        /// <summary>
        /// Created in Load, replaced by a fresh context after each successful save, and disposed in
        /// Dispose.
        /// </summary>
        private Restaurant_POS_Entities _ctx;
        private account _currAccount;
        /// <summary>
        /// Filled only by cbxCurrency_SelectedIndexChanged; Save reads its id for the voucher's
        /// currency.
        /// </summary>
        private ClsCurrency _currCurrency;

        private voucher _currVoucher;
        private int _currVoucherId;
        /// <summary>
        /// Becomes true at the end of Shown, so values Shown writes into the fields do not count as
        /// user changes.
        /// </summary>
        private bool _formShown;

        #endregion

        #region Private Methods

        /// <summary>
        /// Multiplies the amount by rate 1 and shows the product with SetCommas; for example,
        /// amount 1500 and rate 2 show 3000. The rate is parsed from its own text with argument 10,
        /// and the amount from the stripped text with argument 3.
        /// </summary>
        private void CalculateAmountLc() {
            var strAmount = txtAmount.Text.RemoveNoneDigitChars();
            var dblRate = CodeTecNumbers.GetDoubleNumber(txtRate1.Text, 10);
            var dblAmount = CodeTecNumbers.GetDoubleNumber(strAmount, 3);
            var dblAmountLc = dblAmount*dblRate;
            txtAmountLC.Text = CodeTecNumbers.SetCommas(dblAmountLc);
        }

        /// <summary>
        /// Copies the rate of the first currency whose Name equals the combo text; with no match,
        /// txtRate1 keeps its text.
        /// </summary>
        private void ChangeRate() {
            foreach (var c in MyInformation.Currencies) {
                if (c.Name != cbxCurrency.Text) continue;
                txtRate1.Text = c.Rate.ToString();
                break;
            }
        }

        /// <summary>
        /// Needs _currAccount from Load; shows the balance of the whole account, not of this
        /// voucher.
        /// </summary>
        private void GetOverallBalance() {
            var accountBalance = MyAccountsManager.GetAccountBalance(_currAccount.ID);
            txtBalance.Text = CodeTecNumbers.SetCommas(accountBalance);
        }

        private void Save() {
            var dblRate1 = CodeTecNumbers.GetDoubleNumber(txtRate1.Text, 10);
            var dblRate2 = CodeTecNumbers.GetDoubleNumber(txtRate2.Text, 10);

            // Both rates are checked before the empty-field test, so a zero rate is reported even
            // when the amount is empty.
            if (dblRate1 == 0 || dblRate2 == 0) {
                MyInformation.Msg.ShowErrorMessage("Rates should not be zero!");
                return;
            }

            //  Check for empty fields
            if (txtAmount.Text.Length == 0 || cbxCurrency.SelectedIndex == -1) {
                errorProvider1.SetError(txtAmount, Resources.msg_Required);
                errorProvider1.SetIconAlignment(txtAmount, ErrorIconAlignment.MiddleLeft);
                txtAmount.Focus();
                return;
            }
            errorProvider1.Clear();

            // Keeps txtAmountLC in step with the saved fields, because the print offer below reads
            // its text.
            CalculateAmountLc();

            try {
                if (_currState == MyTypes.State.Insert) {
                    _currVoucher = new voucher();
                    _ctx.Entry(_currVoucher).State = EntityState.Added;
                } else {
                    _ctx.Entry(_currVoucher).State = EntityState.Modified;

                    // Built before the voucher fields are overwritten, so Date, From_Value and Ref
                    // hold the stored values while To_Value holds the newly typed amount.
                    var h = new history {
                        Date = _currVoucher.Date,
                        Edit_Date = DateTime.Now.Date,
                        From_Value = Math.Abs(_currVoucher.Amount),
                        To_Value = CodeTecNumbers.GetDoubleNumber(txtAmount.Text, 3),
                        Ref = _currVoucher.Ref.ToString(),
                        Table_Number = 0,
                        Tranx_Type = ClsTransaction.GetName(_tranxId),
                        Type = MyTypes.History.EditVoucher,
                        User = MyInformation.User.Username,
                        Item = ""
                    };
                    _ctx.histories.Add(h);
                }

                _currVoucher.Account_ID = _currAccountId;
                _currVoucher.Currency_ID = _currCurrency.id;
                _currVoucher.Currency_Rate = dblRate1;
                _currVoucher.Currency_Rate2 = dblRate2;
                _currVoucher.Date = dteDate.Value;
                _currVoucher.Notes = rtxNotes.Text;
                _currVoucher.Ref = CodeTecNumbers.GetIntegerNumber(txtRef.Text);
                _currVoucher.Transaction_Type = _tranxId;
                _currVoucher.User = MyInformation.User.Username;

                // Pay and Expense are stored negative and all other types positive; typing 250 for
                // a Pay voucher stores -250, and for a receipt stores 250.
                if (_tranxId == MyTransactions.Voucher.Pay || _tranxId == MyTransactions.Voucher.Expense)
                    _currVoucher.Amount = -Math.Abs(CodeTecNumbers.GetDoubleNumber(txtAmount.Text, 3));
                else
                    _currVoucher.Amount = Math.Abs(CodeTecNumbers.GetDoubleNumber(txtAmount.Text, 3));

                _ctx.SaveChanges();

                // The context that tracked the saved voucher is dropped, and a new one serves any
                // later work on this form.
                _ctx.Dispose();
                _ctx = new Restaurant_POS_Entities();
                // For a new voucher, its ID is the one the database gave it.
                if (_currState == MyTypes.State.Insert)
                    _currVoucherId = _currVoucher.ID;

                // The printed amount is the absolute local-currency amount, not the typed amount.
                var r = MyInformation.Msg.ShowQuestionMessage(Resources.msg_Saved + "\n\n" + Resources.msg_DoYouWantToPrint, MessageBoxButtons.YesNo);
                if (r == DialogResult.Yes) {
                    var amount = Math.Abs(CodeTecNumbers.GetDoubleNumber(txtAmountLC.Text, 3));
                    var objReport = new InvVoucher(_currVoucherId, amount.ToString());
                    objReport.ShowDialog();
                }

                // The form closes after a successful save whether or not the user printed.
                Close();
            }
            catch (Exception ex) {
                // On failure the error is logged and shown, and the form stays open with its
                // entered values.
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        private void btnAddInvoiceRef_Click(object sender, EventArgs e) {
            // txtRef is read-only, so this chooser is the way to set the reference; its
            // ChooseAccount event fills the box.
            var f = new Lists.FrmChooseInvoice(_currAccountId);
            f.ChooseAccount += F_ChooseAccount;
            f.ShowDialog();
        }

        private void F_ChooseAccount(object sender, MyEvents.ChooseAccountEventArgs e) {
            if (!e.Success)
                return;

            // The chosen ID becomes the reference and raises txtRef_TextChanged, which counts as a
            // change once the form is shown.
            txtRef.Text = e.AccountId.ToString();
        }

        private void btnClose_Click(object sender, EventArgs e) {
            Close();
        }

        private void btnPrintInvoice_Click(object sender, EventArgs e) {
            try {
                // A new voucher has no stored ID yet, and unsaved edits would not appear in a
                // report built from the stored voucher.
                if (_currState == MyTypes.State.Insert || _changeExist) {
                    MyInformation.Msg.ShowWarningMessage(Resources.msg_SaveBeforePrinting);
                    return;
                }

                var amount = Math.Abs(CodeTecNumbers.GetDoubleNumber(txtAmountLC.Text, 3));
                var objReport = new InvVoucher(_currVoucherId, amount.ToString());
                objReport.ShowDialog();
            }
            catch (Exception ex) {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        private void btnSave_Click(object sender, EventArgs e) {
            Save();
        }

        private void cbxCurrency_SelectedIndexChanged(object sender, EventArgs e) {
            try {
                // With SelectedIndex -1 there is no selected currency, the lookup throws, and the
                // previous currency is kept.
                var c = MyInformation.Currencies.First(s => s.ID == ((currency)cbxCurrency.SelectedItem).ID);
                // Labels rate 1 with the chosen currency's name; rate 2 keeps the label set in
                // Load.
                lblRate1.Text = "Rate " + c.Name;
                _currCurrency = new ClsCurrency {
                    id = c.ID,
                    rate = c.Rate
                };
                // Setting this fires txtRate1_TextChanged, which recalculates the local
                // amount.
                txtRate1.Text = _currCurrency.rate.ToString();
            }
            catch (Exception) {
                // ignored
            }
        }

        private void dteDate_ValueChanged(object sender, EventArgs e) {
            // Dates set by Shown while loading are not counted as edits.
            if (_formShown)
                _changeExist = true;
        }

        private void FrmManageVoucher_KeyDown(object sender, KeyEventArgs e) {
            //  Save Record
            if (e.Control && e.KeyCode == Keys.S)
                Save();
        }

        private void FrmManageVoucher_Load(object sender, EventArgs e) {
            try {
                _ctx = new Restaurant_POS_Entities();

                CodeTecFunctions.SetCustomDateFormat(dteDate, "yyyy-MM-dd");
                // First throws when no account has this ID; the catch below shows the error and
                // later steps are skipped.
                _currAccount = _ctx.accounts.Where(a => a.ID == _currAccountId).First();
                txtType.Text = ClsTransaction.GetName(_tranxId);

                // Rate 2 always refers to the second entry of the currency list, so at least two
                // currencies must exist.
                var secondCurrency = MyInformation.Currencies[1];
                lblRate2.Text = "Rate " + secondCurrency.Name;
                txtRate2.Text = secondCurrency.Rate.ToString();

                // Expense and Income vouchers hide the contact group and the reference controls.
                if (_tranxId == MyTransactions.Voucher.Expense || _tranxId == MyTransactions.Voucher.Income) {
                    grpContactDetails.Visible = false;
                    lblRef.Hide();
                    txtRef.Hide();
                    btnAddInvoiceRef.Hide();
                }

                // Accounts of the Workers type hide only the reference controls; the contact group
                // stays visible.
                if (_currAccount.TID == (int)MyTypes.AccountType.Workers) {
                    lblRef.Hide();
                    btnAddInvoiceRef.Hide();
                    txtRef.Hide();
                }
            }
            catch (Exception ex) {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        private void FrmManageVoucher_Shown(object sender, EventArgs e) {
            try {
                //  Bind combos
                cbxCurrency.DataSource = _ctx.currencies.ToList();
                cbxCurrency.DisplayMember = "Name";
                cbxCurrency.ValueMember = "ID";
                txtAccount.Text = _currAccount.Name;

                if (_currState == MyTypes.State.Update) {
                    // When no voucher has this ID, an empty voucher is kept and the method returns
                    // early; the balance is then not shown and _formShown stays false, so no edit
                    // is flagged.
                    _currVoucher = _ctx.vouchers.Where(i => i.ID == _currVoucherId).FirstOrDefault();
                    if (_currVoucher == null) {
                        _currVoucher = new voucher();
                        return;
                    }

                    dteDate.Value = _currVoucher.Date;
                    txtAmount.Text = Math.Abs(_currVoucher.Amount).ToString();
                    // Selecting the currency rewrites txtRate1 with that currency's current rate,
                    // so the stored rate must be written after this line.
                    cbxCurrency.SelectedValue = _currVoucher.Currency_ID;
                    txtRate1.Text = _currVoucher.Currency_Rate.ToString();
                    txtRate2.Text = _currVoucher.Currency_Rate2.ToString();
                    txtRef.Text = _currVoucher.Ref.ToString();
                    rtxNotes.Text = _currVoucher.Notes;

                    // Computed from the stored values; for example, amount -200 and rate 1.5 give
                    // 300.
                    var lc = Math.Abs(_currVoucher.Amount)*_currVoucher.Currency_Rate;
                    txtAmountLC.Text = CodeTecNumbers.SetCommas(lc);
                }

                GetOverallBalance();
                // Set only after every field has been filled, so those writes leave _changeExist
                // false.
                _formShown = true;
                txtAmount.Focus();
            }
            catch (Exception ex) {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        private void rtxNotes_TextChanged(object sender, EventArgs e) {
            if (_formShown)
                _changeExist = true;
        }

        private void txtAmount_KeyPress(object sender, KeyPressEventArgs e) {
            CodeTecNumbers.SetOnlyDigitWithDot(sender, e);
        }

        private void txtAmount_Leave(object sender, EventArgs e) {
            CalculateAmountLc();
        }

        private void txtAmount_TextChanged(object sender, EventArgs e) {
            // Recalculates on each keystroke; txtAmount_Leave recalculates again when focus leaves
            // the box.
            CalculateAmountLc();

            if (_formShown)
                _changeExist = true;
        }

        private void txtRate1_TextChanged(object sender, EventArgs e) {
            try {
                CalculateAmountLc();
                // When the second currency in the combo is selected, rate 2 copies rate 1 so the
                // two rates agree.
                if (cbxCurrency.SelectedIndex == 1) txtRate2.Text = txtRate1.Text;
            }
            catch (Exception ex) {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        private void txtRef_KeyPress(object sender, KeyPressEventArgs e) {
            // Lets only digits through, matching the whole-number parse of the reference in Save.
            CodeTecNumbers.SetOnlyDigit(sender, e);
        }

        private void txtRef_TextChanged(object sender, EventArgs e) {
            if (_formShown)
                _changeExist = true;
        }

        #endregion
    }
}
