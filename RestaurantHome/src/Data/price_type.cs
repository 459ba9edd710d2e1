namespace RestaurantHome.Data
{
    using System;
    
    /// <summary>
    /// Price type (cost or sale) with its name in each language.
    /// </summary>
    public class price_type
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public string en { get; set; }
        public string ar { get; set; }
        public string fr { get; set; }
    }
}
