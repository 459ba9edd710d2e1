/*
 * Flat point-of-sale sale row with settable properties and no logic; next to the invoice shape it
 * adds a Table number and has a nullable Transaction_Type.
 */
using System;
using System.Data.Entity.Infrastructure;
using System.Data.Entity;

namespace RestaurantHome.Data
{
    public class view_pos_sales
    {
        public System.DateTime Date { get; set; }
        public int Ref { get; set; }
        public int Table { get; set; }
        public double Gross { get; set; }
        public double Discount { get; set; }
        public double Total { get; set; }
        public string Notes { get; set; }
        public string User { get; set; }
        public int Closed { get; set; }
        public int ID { get; set; }
        public double Customer_Paid_Amount { get; set; }
        public double Customer_Remaining_Amount { get; set; }
        /// <summary>
        /// Nullable, so a sale row may lack a transaction type; compare it with null before using
        /// the value.
        /// </summary>
        public Nullable<int> Transaction_Type { get; set; }
        public string Shift { get; set; }
    }
}
