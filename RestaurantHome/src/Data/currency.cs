/*
 * Holds one currencies row and the invoices, lines and vouchers that point to it through
 * Currency_ID.
 */
namespace RestaurantHome.Data
{
    using System;
    using System.Collections.Generic;
    
    /// <summary>
    /// Currency with its rate in the local currency.
    /// </summary>
    public class currency
    {
        /// <summary>
        /// The collections start empty, so they are never null on a new currency.
        /// </summary>
        public currency()
        {
            this.invoices = new HashSet<invoice>();
            this.invoice_details = new HashSet<invoice_details>();
            this.vouchers = new HashSet<voucher>();
        }
    
        public int ID { get; set; }
        public string Name { get; set; }
        public double Rate { get; set; }
    
        public virtual ICollection<invoice> invoices { get; set; }
        public virtual ICollection<invoice_details> invoice_details { get; set; }
        public virtual ICollection<voucher> vouchers { get; set; }
    }
}
