/*
 * Holds one timetable row for an account.
 */
namespace RestaurantHome.Data
{
    using System;
    
    /// <summary>
    /// A worker's attendance on one day.
    /// </summary>
    public class timetable
    {
        /// <summary>
        /// The names are lower case, and OnModelCreating maps the key and the foreign key under
        /// them.
        /// </summary>
        public int id { get; set; }
        public Nullable<int> account_id { get; set; }
        public Nullable<System.DateTime> date { get; set; }
        public Nullable<System.TimeSpan> from_time { get; set; }
        public Nullable<System.TimeSpan> to_time { get; set; }
        /// <summary>
        /// Every field but id may be null.
        /// </summary>
        public Nullable<double> work_minutes { get; set; }
        public string notes { get; set; }
    
        public virtual account account { get; set; }
    }
}
