using System.Collections.Generic;

namespace RestaurantHome.Tools
{
    /// <summary>
    /// The rows that MyConnection.Query seeds and the code refers to by their IDs.
    /// </summary>
    public class MyStaticRecords
    {
        /// <summary>
        /// Table number of the take away orders, which have no table.
        /// </summary>
        public const int NoTablePos = 0;

        public class Account
        {
            public const int DefaultWorker = 1;
            public const int DefaultCustomer = 2;
            public const int Pos = 3;
            public const int Income = 4;
            public const int DefaultSupplier = 5;
            public const int Expense = 6;
            public const int DefaultStock = 7;

            /// <summary>
            /// The seeded accounts, which are never deleted.
            /// </summary>
            public static List<int> Static_Accounts_ID()
            {
                return new List<int> { DefaultWorker, DefaultCustomer, Pos, Income, DefaultSupplier, Expense, DefaultStock };
            }
        }

        public class Category
        {
            public const int ExtrasCategoryId = -1;
        }

        public class PriceType
        {
            public const int CostPriceId = 1;
            public const int SalePriceId = 2;
        }
    }
}
