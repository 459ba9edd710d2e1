/*
 * Shows a voucher preview window. The constructor keeps a voucher id and a numeric amount string.
 * On Load, the amount is turned into words and passed to the template as Amount_String. The
 * voucher rows fetched by id are registered as "MyVoucher", and then the window closes once the
 * preview has been shown.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using CodeTecLib;
using FastReport;
using RestaurantHome.Data;
using RestaurantHome.Data.POSDataSetTableAdapters;
using static RestaurantHome.Tools.MyInformation;

namespace RestaurantHome.Reports
{
    public class InvVoucher : Form
    {
        private readonly string _amount;
        /// <summary>
        /// Passed to the voucher query; the rows it returns are the only data the report receives.
        /// </summary>
        private readonly int _voucherId;
        private BindingSource dTVoucherBindingSource;
        private POSDataSet DS_POS;
        private DT_TA_Voucher dT_TA_Voucher;
        private IContainer components = null;

        public InvVoucher(int voucherId , string amount)
        {
            InitializeComponent();
            // Load runs only when the form is shown, after this constructor finishes, so both
            // fields are set before they are read.
            _voucherId = voucherId;
            _amount = amount;
        }

        private void invVoucher_Load(object sender, EventArgs e)
        {
            try
            {
                using (Report myReport = new Report())
                {
                    myReport.StoreInResources = false;

                    // The template is loaded from the Reports folder beside the executable; if the
                    // file is missing, the exception goes to the catch below.
                    myReport.Load(Application.StartupPath + @"\Reports\VoucherFrx.frx");
                    // The amount arrives as a numeric string and is turned into words here, with
                    // "point" as the second argument, unlike the invoice window, which receives
                    // text it prints as given.
                    string amountstring = CodeTecNumberToWord.ChangeNumericToWords(_amount, "point");
                    myReport.SetParameterValue("Amount_String", amountstring);
                    // An unknown voucher id gives an empty table, so CopyToDataTable throws; the
                    // catch logs it and leaves the window open.
                    myReport.RegisterData(dT_TA_Voucher.GetData(_voucherId).CopyToDataTable(),
                        "MyVoucher");
                    myReport.Show();
                    // Closing from inside Load leaves the window open only when a step above
                    // throws.
                    Close();
                }
            }
            catch (Exception exception)
            {
                Msg.ShowErrorMessageWithLog(exception, true);
            }
        }

        /// <summary>
        /// Disposing the container releases the binding source created in InitializeComponent.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(InvVoucher));
            dTVoucherBindingSource = new BindingSource(components);
            DS_POS = new POSDataSet();
            dT_TA_Voucher = new DT_TA_Voucher();
            ((ISupportInitialize)dTVoucherBindingSource).BeginInit();
            ((ISupportInitialize)DS_POS).BeginInit();
            SuspendLayout();
            //
            // dTVoucherBindingSource
            //
            dTVoucherBindingSource.DataMember = "DT_Voucher";
            dTVoucherBindingSource.DataSource = DS_POS;
            //
            // DS_POS
            //
            DS_POS.DataSetName = "POSDataSet";
            DS_POS.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            //
            // dT_TA_Voucher
            //
            dT_TA_Voucher.ClearBeforeFill = true;
            //
            // InvVoucher
            //
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Name = "InvVoucher";
            Load += new EventHandler(invVoucher_Load);
            ((ISupportInitialize)dTVoucherBindingSource).EndInit();
            ((ISupportInitialize)DS_POS).EndInit();
            ResumeLayout(false);
        }
    }
}
