namespace RestaurantHome.Data
{
    using System;
    
    /// <summary>
    /// Caption of a column or field in English and in the other language.
    /// </summary>
    public class translation
    {
        public int ID { get; set; }
        public int Category { get; set; }
        public string Key { get; set; }
        public string English { get; set; }
        public string Other { get; set; }
    }
}
