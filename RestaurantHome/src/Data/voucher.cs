/*
 * Voucher record that pairs scalar columns with navigation properties for account, currency and
 * transaction_types. This class does not keep the ID fields and the objects in step.
 */
namespace RestaurantHome.Data
{
    using System;
    
    public class voucher
    {
        public int ID { get; set; }
        public int Ref { get; set; }
        public int Transaction_Type { get; set; }
        public System.DateTime Date { get; set; }
        public double Amount { get; set; }
        public int Account_ID { get; set; }
        public Nullable<int> Currency_ID { get; set; }
        public double Currency_Rate { get; set; }
        public string Notes { get; set; }
        public string User { get; set; }
        public double Currency_Rate2 { get; set; }
    
        /// <summary>
        /// Declared virtual, so a runtime-generated subclass can override these, for example to
        /// load the related object when it is first accessed.
        /// </summary>
        public virtual account account { get; set; }
        public virtual currency currency { get; set; }
        public virtual transaction_types transaction_types { get; set; }
    }
}
