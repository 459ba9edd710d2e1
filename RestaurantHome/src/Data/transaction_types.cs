/*
 * Holds one transaction_types row and the invoices, lines and vouchers that use its ID.
 */
namespace RestaurantHome.Data
{
    using System;
    using System.Collections.Generic;
    
    /// <summary>
    /// Transaction type (MyTransactions) with its name in each language.
    /// </summary>
    public class transaction_types
    {
        /// <summary>
        /// The three collections start empty, so they are never null on a new type.
        /// </summary>
        public transaction_types()
        {
            this.invoices = new HashSet<invoice>();
            this.invoice_details = new HashSet<invoice_details>();
            this.vouchers = new HashSet<voucher>();
        }
    
        /// <summary>
        /// invoice.Transaction_Type may be null, but invoice_details and voucher rows must each
        /// carry one of these IDs.
        /// </summary>
        public int ID { get; set; }
        public string en { get; set; }
        public string ar { get; set; }
        public string fr { get; set; }
    
        public virtual ICollection<invoice> invoices { get; set; }
        public virtual ICollection<invoice_details> invoice_details { get; set; }
        public virtual ICollection<voucher> vouchers { get; set; }
    }
}
