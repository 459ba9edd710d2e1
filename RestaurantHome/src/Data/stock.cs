/*
 * Holds one stock row with its category, its supplier account and the invoice lines that use it.
 * The link to each line goes through Item_ID, which is the key.
 */
namespace RestaurantHome.Data
{
    using System;
    using System.Collections.Generic;
    
    /// <summary>
    /// Stock item; Supplier_ID is the account it was last bought from.
    /// </summary>
    public class stock
    {
        /// <summary>
        /// invoice_details starts empty, so it is never null on a new item.
        /// </summary>
        public stock()
        {
            this.invoice_details = new HashSet<invoice_details>();
        }
    
        /// <summary>
        /// The key is Item_ID, not ID, as mapped in Restaurant_POS_Entities.
        /// </summary>
        public int Item_ID { get; set; }
        public string Barcode { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Both links are optional, so an item may have no category and no supplier.
        /// </summary>
        public Nullable<int> Category_ID { get; set; }
        /// <summary>
        /// Supplier_ID is the foreign key behind account.stocks.
        /// </summary>
        public Nullable<int> Supplier_ID { get; set; }
        public double Quantity { get; set; }
        public double MinQty { get; set; }
        public double Weight { get; set; }
        public string Unit { get; set; }
        public string Pack { get; set; }
        public double Cost_Price { get; set; }
        public double Sale_Price { get; set; }
        public double Sale_Price2 { get; set; }
        public double Sale_Price3 { get; set; }
        public double CostCur2 { get; set; }
        public double PriceCur2 { get; set; }
        public string Type { get; set; }
        public byte[] Image { get; set; }
    
        public virtual account account { get; set; }
        public virtual category category { get; set; }
        public virtual ICollection<invoice_details> invoice_details { get; set; }
    }
}
