namespace RestaurantHome.Data
{
    using System.Data;
    using MySqlConnector;

    /// <summary>
    /// Data of the invoice and voucher printouts. Each table takes its columns from the query of
    /// its table adapter in POSDataSetTableAdapters.
    /// </summary>
    public class POSDataSet : DataSet
    {
        public POSDataSet()
        {
            DataSetName = "POSDataSet";
            Tables.Add(new DT_InvoiceDataTable());
            Tables.Add(new DT_DetailsDataTable());
            Tables.Add(new DT_SettingsDataTable());
            Tables.Add(new DT_VoucherDataTable());
        }

        public class DT_InvoiceDataTable : TypedTableBase<DataRow>
        {
            public DT_InvoiceDataTable() { TableName = "DT_Invoice"; }
        }

        public class DT_DetailsDataTable : TypedTableBase<DataRow>
        {
            public DT_DetailsDataTable() { TableName = "DT_Details"; }
        }

        public class DT_SettingsDataTable : TypedTableBase<DataRow>
        {
            public DT_SettingsDataTable() { TableName = "DT_Settings"; }
        }

        public class DT_VoucherDataTable : TypedTableBase<DataRow>
        {
            public DT_VoucherDataTable() { TableName = "DT_Voucher"; }
        }

        /// <summary>
        /// Fills the table with the rows of the query, where @id stands for the given ID.
        /// </summary>
        internal static T Fill<T>(T table, string sql, int id = 0) where T : DataTable
        {
            using (var conn = new MySqlConnection(Restaurant_POS_Entities.ConnectionString()))
            using (var adapter = new MySqlDataAdapter(sql, conn))
            {
                adapter.SelectCommand.Parameters.AddWithValue("@id", id);
                adapter.Fill(table);
            }
            return table;
        }
    }
}

namespace RestaurantHome.Data.POSDataSetTableAdapters
{
    using System.ComponentModel;

    /// <summary>
    /// The invoice header as view_invoices shows it: type, account and currency names, rates and
    /// totals.
    /// </summary>
    public class DT_TA_Invoice : Component
    {
        public bool ClearBeforeFill { get; set; }

        public POSDataSet.DT_InvoiceDataTable GetData(int invoiceId)
        {
            return POSDataSet.Fill(new POSDataSet.DT_InvoiceDataTable(),
                "SELECT * FROM view_invoices WHERE ID = @id", invoiceId);
        }
    }

    /// <summary>
    /// The invoice's lines in the order they were saved; Qty is the side that holds the quantity.
    /// </summary>
    public class DT_TA_Details : Component
    {
        public bool ClearBeforeFill { get; set; }

        public POSDataSet.DT_DetailsDataTable GetData(int invoiceId)
        {
            return POSDataSet.Fill(new POSDataSet.DT_DetailsDataTable(),
                "SELECT *, DebitQty + CreditQty AS Qty FROM invoice_details WHERE Invoice_ID = @id ORDER BY ID", invoiceId);
        }
    }

    /// <summary>
    /// The company details of the printouts' header.
    /// </summary>
    public class DT_TA_Settings : Component
    {
        public bool ClearBeforeFill { get; set; }

        public POSDataSet.DT_SettingsDataTable GetData()
        {
            return POSDataSet.Fill(new POSDataSet.DT_SettingsDataTable(),
                "SELECT ID, Name, Address, Mobile, Phone, Email, Fax, Website, Logo FROM settings ORDER BY ID");
        }
    }

    /// <summary>
    /// The voucher as view_vouchers shows it: type, amount without its sign, account and currency.
    /// </summary>
    public class DT_TA_Voucher : Component
    {
        public bool ClearBeforeFill { get; set; }

        public POSDataSet.DT_VoucherDataTable GetData(int voucherId)
        {
            return POSDataSet.Fill(new POSDataSet.DT_VoucherDataTable(),
                "SELECT * FROM view_vouchers WHERE ID = @id", voucherId);
        }
    }
}
