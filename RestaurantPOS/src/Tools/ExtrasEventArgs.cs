/*
 * Event data holding a list of chosen stock items, notes, a success flag and a row index.
 */
using System;
using RestaurantHome.Data;

namespace RestaurantPOS.Tools
{
    public class ExtrasEventArgs : EventArgs
    {
        public System.ComponentModel.BindingList<stock> ChosenExtras { get; set; }
        public bool ExtrasSuccess { get; set; }
        public string Notes { get; set; }
        public int RowIndex { get; set; }
    }
}
