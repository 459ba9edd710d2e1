/*
 * Item stock row with plain settable properties and no behaviour of its own. It puts item fields
 * next to category and supplier names, prices and an image.
 */
using System;
using System.Data.Entity.Infrastructure;
using System.Data.Entity;

namespace RestaurantHome.Data
{
    public class view_stock
    {
        public int Item_ID { get; set; }
        public string Barcode { get; set; }
        public string Description { get; set; }
        public Nullable<int> Category_ID { get; set; }
        public string Category { get; set; }
        public string Printer { get; set; }
        /// <summary>
        /// Show_In_Pos, Show_In_Invoice and Show_In_Extras are ints, not bools, so a condition has
        /// to compare them with a number rather than use them directly.
        /// </summary>
        public int Show_In_Pos { get; set; }
        public int Show_In_Invoice { get; set; }
        public int Show_In_Extras { get; set; }
        public Nullable<int> Supplier_ID { get; set; }
        public string Supplier { get; set; }
        public double Quantity { get; set; }
        public double Weight { get; set; }
        public string Unit { get; set; }
        public string Pack { get; set; }
        public double Cost_Price { get; set; }
        public double Sale_Price { get; set; }
        public double Sale_Price2 { get; set; }
        public double Sale_Price3 { get; set; }
        public string Type { get; set; }
        /// <summary>
        /// Raw image bytes; a byte array defaults to null, so rows without an assigned image hold
        /// null here.
        /// </summary>
        public byte[] Image { get; set; }
        public string Equation { get; set; }
        public double MinQty { get; set; }
        public double CostCur2 { get; set; }
        public double PriceCur2 { get; set; }
    }
}
