/*
 * Holds the till's settings row; Restaurant_POS_Entities maps it to the config table.
 */
namespace RestaurantHome.Data
{
    using System;
    
    /// <summary>
    /// The single configuration row of the till and its receipts.
    /// </summary>
    public class config
    {
        public int ID { get; set; }
        public int Config_ID { get; set; }
        public int Price_Type_ID { get; set; }
        public int Last_Invoice_Ref { get; set; }
        /// <summary>
        /// These three flags are sbyte while the others are int, so each property's type must stay
        /// matched to its column's type for EF to read it.
        /// </summary>
        public sbyte Show_Discount { get; set; }
        public sbyte Show_Remaining_POS { get; set; }
        public sbyte Allow_MultiPrice { get; set; }
        public int Show_Delivery { get; set; }
        public string InvoiceMainFont { get; set; }
        public string InvoiceSecondFont { get; set; }
        public int InvoiceWidth { get; set; }
        public int ShowCurr2 { get; set; }
        public int ShowCurr3 { get; set; }
        public string InvoiceMessage { get; set; }
    }
}
