namespace RestaurantHome.Data
{
    using System;
    
    /// <summary>
    /// Privilege code; Type groups the codes by menu.
    /// </summary>
    public class privilege
    {
        public int ID { get; set; }
        public int Type { get; set; }
        public string English { get; set; }
        public string Other { get; set; }
    }
}
