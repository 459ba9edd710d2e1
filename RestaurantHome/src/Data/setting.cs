/*
 * Holds the company row that DT_TA_Settings reads for the printouts' header.
 */
namespace RestaurantHome.Data
{
    using System;
    
    /// <summary>
    /// The company details printed on receipts and reports.
    /// </summary>
    public class setting
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public string Address { get; set; }
        public string Mobile { get; set; }
        public string Phone { get; set; }
        public string Email { get; set; }
        public string Fax { get; set; }
        public string Website { get; set; }
        public byte[] Logo { get; set; }
        /// <summary>
        /// DT_TA_Settings selects only the columns up to Logo, so these four fields never reach the
        /// printouts' data.
        /// </summary>
        public string Activation_Key { get; set; }
        public string Activation_Encrypted { get; set; }
        public string WifiName { get; set; }
        public string WifiPassword { get; set; }
    }
}
