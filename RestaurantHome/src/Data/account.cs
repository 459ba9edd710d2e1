/*
 * Holds one accounts row together with the five collections that EF fills through the foreign keys
 * mapped in Restaurant_POS_Entities.
 */
namespace RestaurantHome.Data
{
    using System;
    using System.Collections.Generic;
    
    /// <summary>
    /// Worker, customer, supplier, stock, expense or income account; TID is the type_acc ID.
    /// </summary>
    public class account
    {
        /// <summary>
        /// The collections start empty rather than null, so a new account can take related rows
        /// before it is saved.
        /// </summary>
        public account()
        {
            this.invoices = new HashSet<invoice>();
            this.invoice_details = new HashSet<invoice_details>();
            this.stocks = new HashSet<stock>();
            this.timetables = new HashSet<timetable>();
            this.vouchers = new HashSet<voucher>();
        }
    
        public int ID { get; set; }
        /// <summary>
        /// TID is a plain int with no navigation property; EF maps no link from it to type_acc.
        /// </summary>
        public int TID { get; set; }
        public string Name { get; set; }
        public string Phone { get; set; }
        public string Address { get; set; }
        public string Email { get; set; }
        public System.DateTime CreatedDate { get; set; }
        public string Notes { get; set; }
        public string Website { get; set; }
        public int Active { get; set; }
        public double SalaryLC { get; set; }
        public double MinutesPerDay { get; set; }
    
        /// <summary>
        /// The navigation properties are virtual so that EF can load them on first access.
        /// </summary>
        public virtual ICollection<invoice> invoices { get; set; }
        public virtual ICollection<invoice_details> invoice_details { get; set; }
        public virtual ICollection<stock> stocks { get; set; }
        public virtual ICollection<timetable> timetables { get; set; }
        public virtual ICollection<voucher> vouchers { get; set; }
    }
}
