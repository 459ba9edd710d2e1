/*
 * Holds one categories row and the stock items that point to it through Category_ID.
 */
namespace RestaurantHome.Data
{
    using System;
    using System.Collections.Generic;
    
    /// <summary>
    /// Stock category; the Show_In flags are ints (1 shown, 0 hidden).
    /// </summary>
    public class category
    {
        /// <summary>
        /// stocks starts empty rather than null, so it is usable before EF loads it.
        /// </summary>
        public category()
        {
            this.stocks = new HashSet<stock>();
        }
    
        public int ID { get; set; }
        public string Name { get; set; }
        public string Printer { get; set; }
        public int Show_In_Pos { get; set; }
        public int Show_In_Invoice { get; set; }
        public int Show_In_Extras { get; set; }
    
        public virtual ICollection<stock> stocks { get; set; }
    }
}
