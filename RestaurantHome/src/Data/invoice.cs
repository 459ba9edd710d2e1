/*
 * Holds one invoices row with its account, currency and type. Its lines and table orders are
 * linked through their Invoice_ID. Those two links are required, and since nothing cascades, the
 * lines and orders have to be deleted before the invoice.
 */
namespace RestaurantHome.Data
{
    using System;
    using System.Collections.Generic;
    
    /// <summary>
    /// Invoice header; its lines are invoice_details.
    /// </summary>
    public class invoice
    {
        /// <summary>
        /// Both collections start empty, so lines can be added to a new invoice before it is saved.
        /// </summary>
        public invoice()
        {
            this.invoice_details = new HashSet<invoice_details>();
            this.table_orders = new HashSet<table_orders>();
        }
    
        public int ID { get; set; }
        public int Ref { get; set; }
        /// <summary>
        /// The three nullable keys match the optional links in OnModelCreating; null means the
        /// invoice has no type, account or currency.
        /// </summary>
        public Nullable<int> Transaction_Type { get; set; }
        public System.DateTime Date { get; set; }
        public string Notes { get; set; }
        public Nullable<int> Account_ID { get; set; }
        public Nullable<int> Currency_ID { get; set; }
        /// <summary>
        /// Invoices keep their own two rates, so changing Rate later leaves saved invoices
        /// unchanged.
        /// </summary>
        public double Currency_Rate { get; set; }
        public double Currency_Rate2 { get; set; }
        public double Gross { get; set; }
        public double Discount { get; set; }
        public double Vat { get; set; }
        public double Others { get; set; }
        public double Total { get; set; }
        /// <summary>
        /// Closed and Closed_Day are int flags, not bool.
        /// </summary>
        public int Closed { get; set; }
        public string User { get; set; }
        public int Closed_Day { get; set; }
        public double Customer_Paid_Amount { get; set; }
        public double Customer_Remaining_Amount { get; set; }
        public int Shift_ID { get; set; }
    
        public virtual account account { get; set; }
        public virtual currency currency { get; set; }
        public virtual transaction_types transaction_types { get; set; }
        public virtual ICollection<invoice_details> invoice_details { get; set; }
        public virtual ICollection<table_orders> table_orders { get; set; }
    }
}
