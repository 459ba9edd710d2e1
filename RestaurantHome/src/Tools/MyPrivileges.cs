/*
 * Defines privilege numbers as int constants in nested classes, one class per area, each with its
 * own hundred block: File uses the 100s, Others the 200s, Company 300s, Worker 400s, Customer
 * 500s, Supplier 600s, Stock 700s, Transactions 800s and Reports 900s. The number is what tells
 * one privilege from another, so changing a value makes code that uses it refer to a different
 * privilege. Being const, each value is compiled into the code that uses it, so a change needs
 * that code rebuilt.
 */
namespace RestaurantHome.Tools {

    public class MyPrivileges {

        public class File {
            public const int Backup = 100;
            public const int Restore = 101;
        }

        public class Others {
            public const int Repair = 200;
            public const int EditTimetable = 201;
            public const int DeleteTimetable = 202;
            public const int CloseDay = 203;
        }

        public class Company {
            public const int ViewUser = 300;
            public const int AddUser = 301;
            public const int DeleteUser = 302;
            public const int EditUser = 303;
            public const int Settings = 304;
            public const int Categories = 305;
            public const int Currencies = 306;
            public const int Tables = 307;
        }

        /// <summary>
        /// Worker, Customer, Supplier and Stock all use offsets 0 to 3 for View, Add, Delete and
        /// Edit. Each then adds its own actions from offset 4.
        /// </summary>
        public class Worker {
            public const int View = 400;
            public const int Add = 401;
            public const int Delete = 402;
            public const int Edit = 403;
            public const int Pay = 404;
        }

        public class Customer {
            public const int View = 500;
            public const int Add = 501;
            public const int Delete = 502;
            public const int Edit = 503;
            public const int Sales = 504;
            public const int ReturnSales = 505;
            public const int Receipt = 506;
        }

        public class Supplier {
            public const int View = 600;
            public const int Add = 601;
            public const int Delete = 602;
            public const int Edit = 603;
            public const int Purchase = 604;
            public const int ReturnPurchase = 605;
            public const int Pay = 606;
        }

        public class Stock {
            public const int View = 700;
            public const int Add = 701;
            public const int Delete = 702;
            public const int Edit = 703;
            public const int OpeningStock = 704;
            public const int AdjustIn = 705;
            public const int AdjustOut = 706;
        }

        /// <summary>
        /// Values run from 800 to 807 and then from 809 to 811, so they need not be consecutive. A
        /// new entry needs a value not already used in this block.
        /// </summary>
        public class Transactions {
            public const int Income = 800;
            public const int Expense = 801;
            public const int Pos = 802;
            public const int ViewInvoices = 803;
            public const int ViewVouchers = 804;
            public const int EditInvoices = 805;
            public const int EditVouchers = 806;
            public const int ViewJournals = 807;
            public const int AllowDiscount = 809;
            public const int Delete = 810;
            public const int PosEditPriceDiscount = 811;
        }

        /// <summary>
        /// Reports fills 900 to 907 without gaps, so the next free value here is 908.
        /// </summary>
        public class Reports {
            public const int PosSales = 900;
            public const int AllTransactions = 901;
            public const int Timetable = 902;
            public const int AllVouchers = 903;
            public const int StockCost = 904;
            public const int Alerts = 905;
            public const int SalesProfit = 906;
            public const int Profit = 907;
        }
    }
}
