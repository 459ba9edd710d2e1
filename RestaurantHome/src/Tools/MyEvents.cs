using System;
using RestaurantHome.Data;

namespace RestaurantHome.Tools {
    /// <summary>
    /// Container only; the nested types are the event argument classes shared across forms.
    /// </summary>
    public class MyEvents {
        /// <summary>
        /// Event args for choosing a worker / supplier / customer
        /// </summary>
        public class ChooseAccountEventArgs : EventArgs {
            public int AccountId { get; set; }
            /// <summary>
            /// False means the chooser closed without a selection, and AccountId should then be
            /// ignored.
            /// </summary>
            public bool Success { get; set; }
        }

        /// <summary>
        /// Event args for item choose
        /// </summary>
        public class ChooseItemEventArgs : EventArgs {
            public stock ItemChosen { get; set; }
            public bool Success { get; set; }
        }

        /// <summary>
        /// Event arguments for the Total Control on Pay Button Click
        /// </summary>
        public class PaymentMadeEventArgs :EventArgs {
            /// <summary>
            /// In case user pay from a negative balance account. In this case PaymentSuccess should return false.
            /// </summary>
            public int AccountId { get; set; } = -100;
            public double CashRemaining { get; set; }
            public double CashTendered { get; set; }
            /// <summary>
            /// In case the type is one that has extra amount (i.e. delivery)
            /// </summary>
            public double DeliveryAmount { get; set; }
            public double DiscountPerc { get; set; }
            public string Notes { get; set; }
            public bool PaymentSuccess { get; set; }
            public double SubTotalAfterDiscount { get; set; }
            /// <summary>
            /// Distinguishes a payment that closes the order from an ordinary payment.
            /// </summary>
            public bool IsClosing { get; set; } = false;
        }

        /// <summary>
        /// Event args for choosing a size
        /// </summary>
        public class SizeEventArgs : EventArgs {
            public stock ChosenItem { get; set; }
            /// <summary>
            /// When false, the other fields are unset and should not be read.
            /// </summary>
            public bool ChooseSuccess { get; set; }
            public string Name { get; set; }
            public double Qty { get; set; }
            public string Size { get; set; }
        }
    }
}
