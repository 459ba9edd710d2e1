/*
 * Voucher row with settable properties only. It keeps Account and Currency as strings beside their
 * ID fields, where voucher holds navigation objects instead.
 */
using System;
using System.Data.Entity.Infrastructure;
using System.Data.Entity;

namespace RestaurantHome.Data
{
    public class view_vouchers
    {
        public int ID { get; set; }
        public int Ref { get; set; }
        public int Transaction_Type { get; set; }
        public string en { get; set; }
        public string ar { get; set; }
        public string fr { get; set; }
        public System.DateTime Date { get; set; }
        public double Amount { get; set; }
        public int Account_ID { get; set; }
        public string Account { get; set; }
        /// <summary>
        /// Nullable, unlike Account_ID, so a voucher row may lack a currency and the value needs a
        /// null check before use.
        /// </summary>
        public Nullable<int> Currency_ID { get; set; }
        public double Rate { get; set; }
        public string Currency { get; set; }
        public string Notes { get; set; }
        public string User { get; set; }
        public double Rate2 { get; set; }
    }
}
