/*
 * Shows an invoice preview window. The constructor keeps an invoice id and amount text, and the
 * form's Load handler builds a FastReport report from a template file. That handler fills the
 * report from three table-adapter queries: the invoice header and its items (both by id) and the
 * settings rows. Each result is copied into a DataTable and registered under the name the template
 * expects, the preview is shown, and then the window closes itself.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using CodeTecLib;
using FastReport;
using RestaurantHome.Data;
using RestaurantHome.Data.POSDataSetTableAdapters;
using RestaurantHome.Properties;
using static RestaurantHome.Tools.MyInformation;

namespace RestaurantHome.Reports
{
    public class invInvoice : Form
    {
        /// <summary>
        /// The report prints this text as given in Amount_String; no conversion to words happens in
        /// this window.
        /// </summary>
        private readonly string _amount;
        /// <summary>
        /// Key for both the invoice query and the item query, so header and items always come from
        /// the same invoice.
        /// </summary>
        private readonly int _invoiceId;
        private POSDataSet pOSDataSet;
        private BindingSource dTSettingsBindingSource;
        private DT_TA_Settings dT_TA_Settings;
        private BindingSource dTInvoiceBindingSource;
        private BindingSource dTDetailsBindingSource;
        private DT_TA_Invoice dT_TA_Invoice;
        private DT_TA_Details dT_TA_Details;
        private BindingSource DT_SettingsBindingSource;
        private BindingSource DT_InvoiceBindingSource;
        private BindingSource DT_DetailsBindingSource;
        private IContainer components = null;

        public invInvoice(int invoiceId , string amountString)
        {
            InitializeComponent();

            // These fields can be set after InitializeComponent because Load only fires once the
            // form is shown, so the handler sees them filled.
            _invoiceId = invoiceId;
            _amount = amountString;
        }

        private void invInvoice_Load(object sender, EventArgs e)
        {
            // Any failure, such as a missing report file or an invoice with no rows
            // (CopyToDataTable throws on an empty table), is shown and logged, and Close is
            // skipped so the window stays open.
            try
            {
                // The using block disposes the report once Show returns and the window has been
                // closed.
                using (Report myReport = new Report())
                {
                    // The template is read from disk at run time, not embedded in the form's
                    // resources.
                    myReport.StoreInResources = false;

                    // The path is built from the executable's folder, so the Reports folder must
                    // be deployed next to it.
                    myReport.Load(Application.StartupPath + @"\Reports\InvoiceFrx.frx");
                    // These parameter and data source names must match the ones used inside
                    // InvoiceFrx.frx.
                    myReport.SetParameterValue("Amount_String", _amount);
                    // Each GetData call runs its own query; the invoice and item rows are fetched
                    // by the same id.
                    myReport.RegisterData(dT_TA_Invoice.GetData(_invoiceId).CopyToDataTable(), "MyInvoice");
                    myReport.RegisterData(dT_TA_Details.GetData(_invoiceId).CopyToDataTable(), "MyItems");
                    myReport.RegisterData(dT_TA_Settings.GetData().CopyToDataTable(), "MySetting");
                    myReport.Show();
                    // The window closes itself from its own Load handler once the preview has been
                    // shown.
                    Close();

                }
            }
            catch (Exception exception)
            {
                Msg.ShowErrorMessageWithLog(exception, true);
            }

        }

        /// <summary>
        /// Disposing the container also releases the binding sources that were created with it.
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(invInvoice));
            dTSettingsBindingSource = new BindingSource(components);
            pOSDataSet = new POSDataSet();
            dTInvoiceBindingSource = new BindingSource(components);
            dTDetailsBindingSource = new BindingSource(components);
            dT_TA_Settings = new DT_TA_Settings();
            dT_TA_Invoice = new DT_TA_Invoice();
            dT_TA_Details = new DT_TA_Details();
            DT_SettingsBindingSource = new BindingSource(components);
            DT_InvoiceBindingSource = new BindingSource(components);
            DT_DetailsBindingSource = new BindingSource(components);
            ((ISupportInitialize)dTSettingsBindingSource).BeginInit();
            ((ISupportInitialize)pOSDataSet).BeginInit();
            ((ISupportInitialize)dTInvoiceBindingSource).BeginInit();
            ((ISupportInitialize)dTDetailsBindingSource).BeginInit();
            ((ISupportInitialize)DT_SettingsBindingSource).BeginInit();
            ((ISupportInitialize)DT_InvoiceBindingSource).BeginInit();
            ((ISupportInitialize)DT_DetailsBindingSource).BeginInit();
            SuspendLayout();
            //
            // dTSettingsBindingSource
            //
            dTSettingsBindingSource.DataMember = "DT_Settings";
            dTSettingsBindingSource.DataSource = pOSDataSet;
            //
            // pOSDataSet
            //
            pOSDataSet.DataSetName = "POSDataSet";
            pOSDataSet.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            //
            // dTInvoiceBindingSource
            //
            dTInvoiceBindingSource.DataMember = "DT_Invoice";
            dTInvoiceBindingSource.DataSource = pOSDataSet;
            //
            // dTDetailsBindingSource
            //
            dTDetailsBindingSource.DataMember = "DT_Details";
            dTDetailsBindingSource.DataSource = pOSDataSet;
            //
            // table adapters
            //
            dT_TA_Settings.ClearBeforeFill = true;
            dT_TA_Invoice.ClearBeforeFill = true;
            dT_TA_Details.ClearBeforeFill = true;
            //
            // DT_SettingsBindingSource
            //
            DT_SettingsBindingSource.DataMember = "DT_Settings";
            DT_SettingsBindingSource.DataSource = pOSDataSet;
            //
            // DT_InvoiceBindingSource
            //
            DT_InvoiceBindingSource.DataMember = "DT_Invoice";
            DT_InvoiceBindingSource.DataSource = pOSDataSet;
            //
            // DT_DetailsBindingSource
            //
            DT_DetailsBindingSource.DataMember = "DT_Details";
            DT_DetailsBindingSource.DataSource = pOSDataSet;
            //
            // invInvoice
            //
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Name = "invInvoice";
            ShowIcon = false;
            ShowInTaskbar = false;
            Load += new EventHandler(invInvoice_Load);
            ((ISupportInitialize)dTSettingsBindingSource).EndInit();
            ((ISupportInitialize)pOSDataSet).EndInit();
            ((ISupportInitialize)dTInvoiceBindingSource).EndInit();
            ((ISupportInitialize)dTDetailsBindingSource).EndInit();
            ((ISupportInitialize)DT_SettingsBindingSource).EndInit();
            ((ISupportInitialize)DT_InvoiceBindingSource).EndInit();
            ((ISupportInitialize)DT_DetailsBindingSource).EndInit();
            ResumeLayout(false);
        }
    }
}
