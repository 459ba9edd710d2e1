using System.Collections.Generic;
using ElveVoLib;
using RestaurantHome.Data;

namespace RestaurantHome.Tools {
    /// <summary>
    /// Any general information about the POS
    /// </summary>
    public static class MyInformation {

        /// <summary>
        /// All the privileges, which FrmManageUsers offers; the user's own are in User.Privileges
        /// </summary>
        public static List<privilege> Privileges;
        /// <summary>
        /// Get all translations of the current language
        /// </summary>
        public static List<translation> Translations;
        /// <summary>
        /// Get the transactions list
        /// </summary>
        public static List<transaction_types> Transactions;
        /// <summary>
        /// Get Config Settings
        /// </summary>
        public static config Config;
        /// <summary>
        /// Get all currencies
        /// </summary>
        public static List<currency> Currencies;
        /// <summary>
        /// Get LC name
        /// </summary>
        public static string LcCurrencyName;
        /// <summary>
        /// Get Settings
        /// </summary>
        public static setting Settings;
        /// <summary>
        /// Get current user info
        /// </summary>
        public static user_login User;

        /// <summary>
        /// Test to add the app id to differentiate between Restaurant / Supermarket
        /// </summary>
        public static readonly string AppId = "BK";
        /// <summary>
        /// Yandex API key
        /// </summary>
        public static readonly string YandexKey = "YANDEX_API_KEY";
        /// <summary>
        /// Connection values for a hosted database service used elsewhere in the app.
        /// </summary>
        public static readonly string FireBasePath = "https://pos-data.example/";
        public static readonly string FireBaseSecret = "FIREBASE_SECRET";

        /// <summary>
        /// The constructor argument is passed through as given; its meaning is set inside
        /// ElveVoLib.
        /// </summary>
        public static ElveVoLib.ElveVoMail ElveVoMail = new ElveVoLib.ElveVoMail(40000);
        /// <summary>
        /// Path of a text file beside the executable; MySqlBinPath starts empty until it is filled
        /// in elsewhere.
        /// </summary>
        public static readonly string MySqlBinPathFile = System.Windows.Forms.Application.StartupPath + "\\mysql.txt";
        public static string MySqlBinPath = "";


        /// <summary>
        /// Keep a central message logger
        /// </summary>
        public static readonly ElveVoMessage Msg = new ElveVoMessage(System.Windows.Forms.Application.ProductName);
        
        /// <summary>
        /// Check if the app is registered
        /// </summary>
        public static bool IsRegistered = false;

        /// <summary>
        /// Check Mant default formats to be used in the app
        /// </summary>
        public static MyIniFile MyIniFile;
    }
}
