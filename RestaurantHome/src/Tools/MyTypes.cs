/*
 * Holds shared constants: enums for transaction, menu and account kinds, and nested classes of
 * string and integer constants for item pricing modes, history action labels, price tiers, screen
 * states, translation categories and table status, where the table status class also turns a
 * status code into display text.
 */
namespace RestaurantHome.Tools
{
    public class MyTypes
    {
        public enum TranxType 
        { 
            Invoice = 1,
            Voucher = 2
        }

        public enum MenuType
        {
            File = 1,
            Other = 2,
            Company = 3,
            Worker = 4,
            Customer = 5,
            Supplier = 6,
            Stock = 7,
            Transactions = 8,
            Reports = 9
        }

        /// <summary>
        /// All takes 0 while each specific account kind starts at 1.
        /// </summary>
        public enum AccountType
        {
            All = 0,
            Workers = 1,
            Customers = 2,
            Suppliers = 3,
            Stock = 4,
            Expenses = 5,
            Incomes = 6,
        }

        public class ItemType
        {
            public const string ByWeight = "BY_WEIGHT";
            public const string ByPiece = "BY_PIECE";
        }

        public class History 
        {
            public const string EditInvoice = "Edit Invoice";
            public const string DeleteInvoice = "Delete Invoice";
            public const string EditInvoiceItem = "Edit Invoice Item";
            public const string DeleteInvoiceItem = "Delete Invoice Item";

            public const string EditVoucher = "Edit Voucher";
            public const string DeleteVoucher = "Delete Voucher";

            public const string EditStock = "Edit Stock Item Portion";
        }

        public class PriceTypes
        {
            /// <summary>
            /// Price tiers are string constants rather than integers, so they only match other
            /// string values such as "1".
            /// </summary>
            public const string SalesPrice1 = "1";
            public const string SalesPrice2 = "2";
            public const string SalesPrice3 = "3";
        }

        public class State
        {
            /// <summary>
            /// These values do not follow declaration order (View is 6, Add is 1), so code relying
            /// on them must go by value, not position.
            /// </summary>
            public const int View = 6;
            public const int Add = 1;
            public const int Select = 4;
            public const int Update = 5;
            public const int Insert = 3;
            public const int Choose = 2;
        }

        public class TranslationCategory
        {
            public const int Grid = 1;
        }

        public class TableStatus 
        {
            public const int Closed = 1;
            public const int Opened = 0;
            public const int Reserved = 2;

            /// <summary>
            /// Opened returns the localized resource text, Reserved returns the fixed text "To
            /// Close", and Closed, null or any other code all return an empty string through the
            /// Closed case or default.
            /// </summary>
            public static string GET_TABLE_STATUS_NAME(int? tableStatus) 
            {
                switch(tableStatus) 
                {
                    case Opened:
                        return Properties.Resources.msg_Opened;
                    case Closed:
                        return "";
                    case Reserved:
                        return "To Close";
                    default:
                        return "";
                }
            }
        }

    }
}
