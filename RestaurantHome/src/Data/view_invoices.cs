/*
 * Flat invoice row with only auto-implemented get/set properties and no validation or logic.
 * Values stay exactly as the filling code sets them, so callers must handle the three nullable
 * ints themselves.
 */
using System;
using System.Data.Entity.Infrastructure;
using System.Data.Entity;

namespace RestaurantHome.Data
{
    public class view_invoices
    {
        public int ID { get; set; }
        public int Ref { get; set; }
        /// <summary>
        /// Nullable, so an invoice row may carry no TranxId; check HasValue first, because reading
        /// .Value on an empty one throws InvalidOperationException.
        /// </summary>
        public Nullable<int> TranxId { get; set; }
        public string TypeEn { get; set; }
        public string TypeAr { get; set; }
        public string TypeFr { get; set; }
        public DateTime Date { get; set; }
        public string Notes { get; set; }
        public Nullable<int> AID { get; set; }
        public string Account { get; set; }
        public Nullable<int> CID { get; set; }
        public string Currency { get; set; }
        public double Rate { get; set; }
        
        public double Gross { get; set; }
        public double Discount { get; set; }
        public double Vat { get; set; }
        public double Others { get; set; }
        public double Total { get; set; }
        public int Closed { get; set; }
        public string User { get; set; }
        public int Closed_Day { get; set; }
        public double Customer_Paid_Amount { get; set; }
        public double Customer_Remaining_Amount { get; set; }
        public int Shift_ID { get; set; }
        public string Shift { get; set; }
        /// <summary>
        /// A long rather than an int, so a count above int.MaxValue (2,147,483,647) still fits
        /// without overflow.
        /// </summary>
        public long ItemsCount { get; set; }
        public double Rate2 { get; set; }

    }
}
