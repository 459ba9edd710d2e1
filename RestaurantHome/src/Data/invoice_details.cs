/*
 * Holds one invoice_details row. Invoice_ID and Transaction_Type are required links, while
 * Item_ID, Currency_ID and Account_ID may be null.
 */
namespace RestaurantHome.Data
{
    using System;
    
    /// <summary>
    /// One invoice line; the quantity is stored on one side only, DebitQty or CreditQty.
    /// </summary>
    public class invoice_details
    {
        public int ID { get; set; }
        public int Invoice_ID { get; set; }
        public int Ref { get; set; }
        /// <summary>
        /// This is a plain int, unlike invoice.Transaction_Type, so every line must carry a type.
        /// </summary>
        public int Transaction_Type { get; set; }
        public System.DateTime Date { get; set; }
        public Nullable<int> Item_ID { get; set; }
        public string Barcode { get; set; }
        public string Description { get; set; }
        public string Notes { get; set; }
        /// <summary>
        /// DT_TA_Details reads Qty as DebitQty + CreditQty, which gives the quantity only while one
        /// side is 0. For example, DebitQty 0 and CreditQty 3 give Qty 3.
        /// </summary>
        public double DebitQty { get; set; }
        public double CreditQty { get; set; }
        public Nullable<int> Currency_ID { get; set; }
        /// <summary>
        /// Each line stores its own rates and prices, separate from its invoice and its stock row.
        /// </summary>
        public double Currency_Rate { get; set; }
        public double Currency_Rate2 { get; set; }
        public double Cost_Price_LC { get; set; }
        public double Cost_Price_Cur_2 { get; set; }
        public double Unit_Price { get; set; }
        public double Sub_Total { get; set; }
        public double Discount_Perc { get; set; }
        public double Vat_Perc { get; set; }
        public double Total { get; set; }
        public Nullable<int> Account_ID { get; set; }
        public string User { get; set; }
        public int Extras { get; set; }
        public int Row_ID { get; set; }
    
        public virtual account account { get; set; }
        public virtual currency currency { get; set; }
        public virtual invoice invoice { get; set; }
        public virtual stock stock { get; set; }
        public virtual transaction_types transaction_types { get; set; }
    }
}
