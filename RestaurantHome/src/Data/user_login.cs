namespace RestaurantHome.Data
{
    using System;
    
    /// <summary>
    /// User with the PIN kept in Password and the privilege codes as a comma list.
    /// </summary>
    public class user_login
    {
        public int ID { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public Nullable<int> Active { get; set; }
        public string Privileges { get; set; }
    }
}
