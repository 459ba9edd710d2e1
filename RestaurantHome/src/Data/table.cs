/*
 * Holds one tables row and the orders linked to it through table_orders.Table_ID.
 */
namespace RestaurantHome.Data
{
    using System;
    using System.Collections.Generic;
    
    /// <summary>
    /// Restaurant table; Status is one of MyTypes.TableStatus.
    /// </summary>
    public class table
    {
        /// <summary>
        /// table_orders starts empty, so it is never null on a new table.
        /// </summary>
        public table()
        {
            this.table_orders = new HashSet<table_orders>();
        }
    
        public int ID { get; set; }
        public int Table_Number { get; set; }
        public int Status { get; set; }
        public string Notes { get; set; }
        /// <summary>
        /// Date is nullable, unlike most dates in these rows.
        /// </summary>
        public Nullable<System.DateTime> Date { get; set; }
    
        public virtual ICollection<table_orders> table_orders { get; set; }
    }
}
