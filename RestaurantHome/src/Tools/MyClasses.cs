/*
 * Groups the names the program uses to reach its database tables and columns as string constants
 * in small nested classes, along with a few data holders and culture helpers. Most nested classes
 * expose only a TblName, plus column names such as ID or Name, so queries can refer to these
 * instead of literal strings. ClsPriceType and ClsTransaction read Default.CultureUI to choose
 * between the "ar", "fr" and "en" variants, falling back to "en". ClsTransaction.GetName also
 * needs the Transactions collection from MyInformation to be filled before it is called.
 */
using System;
using CodeTecLib;
using RestaurantHome.Data;
using static RestaurantHome.Tools.MyInformation;
using static RestaurantHome.Properties.Settings;
using static RestaurantHome.Tools.MyTypes;
using System.Linq;
using System.Windows.Forms;

namespace RestaurantHome.Tools
{
    public class MyClasses
    {
        #region ClsAccount
        public class ClsAccount
        {
            public const string Id = "ID";
            public const string Name = "Name";

            public const string TblName = "accounts";
        }
        #endregion

        #region ClsFireBaseSharp
        /// <summary>
        /// Holds registration and contact values as settable properties only; nothing here checks
        /// or stores them.
        /// </summary>
        public class ClsFireBaseSharp
        {
            //First Time Values
            public string ActivationKey { set; get; }
            public int Active { set; get; }
            public string Address { set; get; }
            public string Company { set; get; }
            public string Email { set; get; }
            public string Fax { set; get; }
            public string Mobile { set; get; }
            public string Website { set; get; }
            public string Notes { set; get; }
            public string Phone { set; get; }
            public string SerialKey { set; get; }

            // Auto
            public DateTime LastUsed { set; get; }
            public string Version { set; get; }
        }
        #endregion

        #region ClsCategory
        public class ClsCategory
        {
            public const string TblName = "categories"; 
        }
        #endregion

        #region ClsConfig
        public class ClsConfig
        {
            public const string LastInvoiceRef = "Last_Invoice_Ref";
            public const string TblName = "config"; 
        }
        #endregion

        #region ClsCurrency
        /// <summary>
        /// Mixes shared column-name constants with the instance properties id and rate, so one
        /// instance carries one currency's rate while the constants stay common to all.
        /// </summary>
        public class ClsCurrency
        {
            public const string Id = "ID";
            public const string Name = "Name";

            public const string TblName = "currencies";

            public int id { get; set; }
            public double rate { get; set; }
        }
        #endregion

        #region ClsHistory
        public class ClsHistory
        {
            public const string TblName = "history";
        }
        #endregion

        #region ClsInvoice
        public class ClsInvoice
        {
            public const string TblName = "invoices";
        }
        #endregion

        #region ClsInvoiceDetails
        public class ClsInvoiceDetails
        {
            public const string TblName = "invoice_details";
        }
        #endregion

        #region ClsPriceType
        public class ClsPriceType
        {
            public const string Id = "ID";

            /// <summary>
            /// Returns "ar" or "fr" only when Default.CultureUI matches exactly; any other value,
            /// for example "de" or "ar-SA", yields "en". These are the same codes as the ar, fr and
            /// en properties on transaction_types.
            /// </summary>
            public static string Get_Name()
            {
                string name = Default.CultureUI; 

                return 
                    (name == "ar") ? "ar" :
                    (name == "fr") ? "fr" : "en";
            }
        } 
        #endregion

        #region ClsPrivilege
        /// <summary>
        /// Cannot change once built, because its readonly fields are set only in the constructor.
        /// </summary>
        public class ClsPrivilege
        {
            public readonly int Id;
            public readonly string Name;
            public readonly MenuType Type;


            public ClsPrivilege(int id, string name, MenuType type)
            {
                Id = id;
                Name = name;
                Type = type;
            }

            /// <summary>
            /// For Id 3 and Name "Sales", the result is "3 : Sales -&gt; " followed by the enum
            /// name of Type.
            /// </summary>
            public override string ToString() { return Id + " : " + Name + " -> " + Type.ToString(); }
        } 
        #endregion

        #region ClsSettings
        public class ClsSettings
        {
            public const string TblName = "settings";
        }
        #endregion

        #region ClsShifts
        public class ClsShifts
        {
            public const string Id = "ID";

            public const string Name = "Name";
            public const string TblName = "shifts";
        }
        #endregion

        #region ClsStock
        public class ClsStock
        {
            public const string TblName = "stock";

            public const string Barcode = "Barcode";
            public const string Description = "Description";
            public const string ItemId = "Item_ID";
            public const string Quantity = "Quantity";
        } 
        #endregion

        #region ClsTableOrders
        public class ClsTableOrders
        {
            public const string TblName = "table_orders";
        }
        #endregion

        #region ClsTables
        public class ClsTables
        {
            public const string Status = "Status";
            public const string TableNumber = "Table_Number";
            public const string TblName = "tables";
        }
        #endregion

        #region ClsTimetable
        public class ClsTimetable
        {
            public const string TblName = "timetable";
        }
        #endregion

        #region ClsTransaction
        public class ClsTransaction
        {
            public const string TblName = "transaction_types";
            public const string Id = "ID";

            /// <summary>
            /// Evaluated once, when ClsTransaction is first used, so a later change to
            /// Default.CultureUI is not reflected here; GetName, by contrast, reads the setting on
            /// every call.
            /// </summary>
            public static string Name = (Default.CultureUI == "ar") ? "ar" :
               (Default.CultureUI == "fr") ? "fr" : "en";

            public static string GetName(int tranxId)
            {
                // Takes the first entry with a matching ID, so any later entry with the same ID is
                // ignored.
                transaction_types tranx = Transactions.FirstOrDefault(s => s.ID == tranxId);

                // An unknown id gives an empty string, never null.
                if (tranx == null) return "";

                // Uses the same fallback as Get_Name: any culture other than exactly "ar" or "fr"
                // reads the English text.
                return (Default.CultureUI == "ar") ? tranx.ar :
                    (Default.CultureUI == "fr") ? tranx.fr :  tranx.en;
            }
        } 
        #endregion

        #region ClsVoucher
        public class ClsVoucher
        {
            public const string TblName =  "vouchers"; 
        } 
        #endregion
    }
}
