/*
 * Event data carrying a chosen keypad number as a double and a success flag.
 */
using System;
using RestaurantHome.Tools;

namespace RestaurantPOS.Tools
{
    public class KeypadEventArgs : EventArgs
    {
        public double ChosenKeypadNumber { get; set; }
        public bool KeypadNumberSuccess { get; set; }
    }
}
