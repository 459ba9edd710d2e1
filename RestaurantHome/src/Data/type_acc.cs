namespace RestaurantHome.Data
{
    using System;
    
    /// <summary>
    /// Account type (MyTypes.AccountType).
    /// </summary>
    public class type_acc
    {
        public int ID { get; set; }
        public string Name { get; set; }
    }
}
