namespace RestaurantHome.Tools
{
    /// <summary>
    /// The IDs of the transaction_types rows, grouped by the table they are stored in.
    /// </summary>
    public class MyTransactions
    {
        public class Invoice
        {
            public const int Sales = 1;
            public const int ReturnSales = 2;
            public const int Purchase = 3;
            public const int ReturnPurchase = 4;
            public const int AdjustOut = 5;
            public const int AdjustIn = 6;
            public const int OpeningStock = 7;
            public const int Pos = 8;
        }

        public class Voucher
        {
            public const int Pay = 20;
            public const int Receipt = 22;
            public const int Expense = 24;
            public const int Income = 25;
        }
    }
}
