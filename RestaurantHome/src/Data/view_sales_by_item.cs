/*
 * Per-item sales row holding only properties; every numeric field is Nullable<double>, so any of
 * them can be null, and LINQ Sum over them skips the nulls.
 */
using System;
using System.Data.Entity.Infrastructure;
using System.Data.Entity;

namespace RestaurantHome.Data
{
    public class view_sales_by_item
    {
        public DateTime Date { get; set; }
        public string Barcode { get; set; }
        public string Description { get; set; }
        public Nullable<double> Qty { get; set; }
        public Nullable<double> Cost { get; set; }
        public Nullable<double> Price { get; set; }
        public Nullable<double> TotalCost { get; set; }
        public Nullable<double> Total { get; set; }
        public Nullable<double> Cost2 { get; set; }
        public Nullable<double> TotalCost2 { get; set; }
    }
}
