namespace RestaurantHome.Data
{
    using System;
    
    /// <summary>
    /// One logged edit or deletion: the value it changed from and to.
    /// </summary>
    public class history
    {
        public int ID { get; set; }
        public string Type { get; set; }
        public string Tranx_Type { get; set; }
        public int Table_Number { get; set; }
        public string Ref { get; set; }
        public System.DateTime Date { get; set; }
        public string User { get; set; }
        public double From_Value { get; set; }
        public double To_Value { get; set; }
        public System.DateTime Edit_Date { get; set; }
        public string Item { get; set; }
    }
}
