namespace RestaurantHome.Data
{
    using System;
    
    /// <summary>
    /// Links a table to the invoice of its order; the open order of a table has Closed 0.
    /// </summary>
    public class table_orders
    {
        public int ID { get; set; }
        public int Table_ID { get; set; }
        public int Invoice_ID { get; set; }
        public System.DateTime Date { get; set; }
        public int Closed { get; set; }
        public string User { get; set; }
    
        public virtual invoice invoice { get; set; }
        public virtual table table { get; set; }
    }
}
