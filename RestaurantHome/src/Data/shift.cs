namespace RestaurantHome.Data
{
    using System;
    
    /// <summary>
    /// Work shift with its start and end times.
    /// </summary>
    public class shift
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public string Note { get; set; }
        public System.TimeSpan StartTime { get; set; }
        public System.TimeSpan EndTime { get; set; }
    }
}
