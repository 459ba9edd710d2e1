/*
 * Builds MySQL connection strings, runs raw SQL text, reads a table's next AUTO_INCREMENT value,
 * and creates or brings up to date the restaurant_pos schema at start-up. Connection feeds
 * Execute_Query and PrepareDatabase; with withDb false it leaves the database out, so the server
 * can be reached before the schema exists. PrepareDatabase looks the schema up in
 * INFORMATION_SCHEMA.SCHEMATA and then runs the Query script and MyPatches.RunPatches in the order
 * the script's views need. Database and Password are shared static fields read on every Connection
 * call, and Database also names the schema in both INFORMATION_SCHEMA lookups. GetNextAutoNb
 * queries through a Restaurant_POS_Entities context instead of a connection from Connection.
 */
namespace RestaurantHome.Tools
{
    using RestaurantHome.Data;

    using MySqlConnector;

    using System;
    using System.Linq;
    using System.Data;
    using System.Collections.Generic;

    /// <summary>
    /// Holds only static members, so Database, Password and Query are process-wide state: an
    /// assignment to any of them affects every later call from anywhere in the assembly.
    /// </summary>
    internal static class MyConnection
    {
        /// <summary>
        /// Supplies the schema name for the connection string and for the schema parameter of both
        /// INFORMATION_SCHEMA queries. The Query script spells restaurant_pos out literally in
        /// CREATE DATABASE, USE and several foreign keys, so this value has to stay equal to that
        /// literal or PrepareDatabase will look for a schema the script never creates.
        /// </summary>
        static public string Database = "restaurant_pos";
        /// <summary>
        /// Read by Connection each time a connection string is built, so a new value takes effect
        /// on the next call without any restart.
        /// </summary>
        static public string Password = "<DB_PASSWORD>";

        /// <summary>
        /// Returns a new connection string on each call, built from the current Database and
        /// Password fields and the Server application setting. Port, user, character set and the
        /// date and transaction options are fixed here. Passing false leaves the database name out;
        /// PrepareDatabase depends on that, because opening a connection that names a schema which
        /// does not yet exist fails, while the script selects the schema itself with USE.
        /// </summary>
        public static string Connection(bool withDb = true)
        {
            // CharacterSet utf8 matches the utf8 tables the script creates, which hold Arabic and
            // accented seed text. AllowZeroDateTime and ConvertZeroDateTime control how zero dates
            // such as 0000-00-00 are read back, so changing either one changes the .NET type or
            // value that readers receive for such dates. UseXaTransactions false makes
            // TransactionScope use ordinary local transactions rather than XA ones.
            var builder = new MySqlConnectionStringBuilder
            {
                CharacterSet = "utf8",
                Port = 3306,
                Server = Properties.Settings.Default.Server,
                UserID = "root",
                Password = Password,
                PersistSecurityInfo = false,
                AllowZeroDateTime = true,
                ConvertZeroDateTime = true,
                UseXaTransactions = false
            };
            // Only the default call (withDb true) names the schema, so all statements on such a
            // connection resolve unqualified table names against restaurant_pos.
            if (withDb) builder.Database = Database;

            // PersistSecurityInfo false keeps the password out of the ConnectionString that an
            // opened connection reports back, although the string returned here still contains it.
            return builder.ConnectionString;
        }

        /// <summary>
        /// Reads AUTO_INCREMENT from INFORMATION_SCHEMA.TABLES for the given table in the Database
        /// schema, which is the number MySQL will hand to the next inserted row. For example, on a
        /// freshly created database, accounts is declared with AUTO_INCREMENT = 8 after seeding IDs
        /// 1 to 7, so GetNextAutoNb("accounts") returns 8, while invoices returns 1. Returns 0 when
        /// nothing matches or anything fails.
        /// </summary>
        public static int GetNextAutoNb(string tableName)
        {
            // Every exception, from opening the context to running the query, ends in the catch
            // below, so callers get the same 0 for a failure as for an unknown table and cannot
            // tell the two apart.
            try
            {
                // The context lives only for this one query and is disposed on both the return
                // path and the exception path.
                using (var context = new Restaurant_POS_Entities())
                {
                    // Schema and table name are passed as parameters and compared as values, so a
                    // table name that contains quotes or backticks matches nothing instead of
                    // changing the SQL.
                    var query = @"SELECT AUTO_INCREMENT FROM INFORMATION_SCHEMA.TABLES
                            WHERE TABLE_SCHEMA = @schema AND TABLE_NAME = @table";

                    // A null tableName becomes an empty string, which matches no table, so the
                    // list is empty and the method returns 0 instead of passing a null parameter
                    // to the query.
                    List<int> autoIncrements = context.Database.SqlQuery<int>(query,
                        new MySqlParameter("@schema", Database),
                        new MySqlParameter("@table", tableName ?? string.Empty)).ToList();

                    // TABLE_SCHEMA and TABLE_NAME together identify one table, so the list holds
                    // at most one value; FirstOrDefault turns an empty list into 0.
                    return autoIncrements.FirstOrDefault();
                }
            }
            catch
            {
                // Same result as the no-match case above; see the note on the try block.
                return 0;
            }
        }

        /// <summary>
        /// Opens a new connection from the given connection string, runs the whole query text as
        /// one command and closes it again, so no connection or session setting survives between
        /// calls. The text may hold many statements separated by semicolons, as Query does; MySQL
        /// runs them in order and stops at the first one that fails. Returns ExecuteNonQuery's
        /// affected-row count as the driver reports it.
        /// </summary>
        public static int Execute_Query(string connection, string query)
        {
            try
            {
                // The two using statements dispose in reverse order, so the command is released
                // before its connection is closed.
                using (MySqlConnection conn = new MySqlConnection(connection))
                using (MySqlCommand command = new MySqlCommand(query, conn))
                {
                    // A newly created connection starts Closed, so this opens it on every call;
                    // the check only matters if the construction above ever changes.
                    if (conn.State != ConnectionState.Open) conn.Open();
                    // Statements that already ran before a failing one stay in effect, because
                    // MySQL commits DDL such as CREATE TABLE at once; a script that stops halfway
                    // leaves every table created before the failure in place.
                    return command.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                // Callers receive a plain System.Exception whose message is the full ToString text
                // of the original, including its type and stack trace; the original exception type
                // and InnerException are not carried over, so a catch for MySqlException above
                // this point will not match.
                throw new Exception(ex.ToString());
            }
        }
        /// <summary>
        /// Both programs call it at start. A missing database is made by Query, the patches, then
        /// Query again, since its views read columns that only the patches add; on an existing
        /// database only the patches' checks run.
        /// </summary>
        public static void PrepareDatabase()
        {
            // Decided once, before any script runs, so a database that the first run creates is
            // still handled as new by the second Query run below.
            bool exists;
            // Uses the connection string without a database, since the schema being tested for may
            // not exist yet.
            using (var conn = new MySqlConnection(Connection(false)))
            {
                // Not inside a try: when the server cannot be reached this throws out of
                // PrepareDatabase before any script or patch has run.
                conn.Open();
                // Counts schemas with the given name; the result is 0 or 1 because schema names
                // are unique on a server.
                var command = new MySqlCommand("SELECT COUNT(*) FROM INFORMATION_SCHEMA.SCHEMATA WHERE SCHEMA_NAME = @schema", conn);
                // Binds Database as a value, so the comparison follows the field rather than the
                // literal name inside Query.
                command.Parameters.AddWithValue("@schema", Database);
                // COUNT(*) comes back as a 64-bit integer, which Convert.ToInt32 narrows without
                // trouble for these small counts; for example a count of 1 sets exists to true and
                // skips both Query runs.
                exists = Convert.ToInt32(command.ExecuteScalar()) > 0;
            }
            // On the first run the tables, the seed rows and the dropping of view_account all go
            // through, and the first CREATE VIEW is expected to fail because view_invoices reads
            // invoices.Currency_Rate2, a column the CREATE TABLE statements here do not define.
            if (!exists)
            {
                // Every exception from this run is swallowed, both the expected view failure and
                // any other error, so a failure here only shows up later in the patches or in the
                // second Query run.
                try { Execute_Query(Connection(false), Query); }
                catch (Exception) { }
            }
            // Runs on both paths, after the first Query run for a new database, so the patches
            // find the base tables already created.
            MyPatches.RunPatches();
            // Tables and seed rows left by the first run are skipped by CREATE TABLE IF NOT EXISTS
            // and INSERT IGNORE, so this run mainly drops and rebuilds the views against the
            // patched columns. In view_sales_by_item each line's Total times Currency_Rate is
            // signed by (CreditQty - DebitQty) / (CreditQty + DebitQty): a line with CreditQty 2
            // and DebitQty 0 adds +1 times its amount, and one with CreditQty 0 and DebitQty 2
            // adds -1 times it. This run is not wrapped, so its errors reach the caller.
            if (!exists) Execute_Query(Connection(false), Query);
        }

        /// <summary>
        /// string.Format runs once, when the class's static fields are initialized, and replaces
        /// {0} to {6} with seven copies of DateTime.Today formatted yyyy-MM-dd, which become the
        /// CreatedDate of the seven seeded accounts. Any literal brace added to the SQL must be
        /// doubled or Format throws. FOREIGN_KEY_CHECKS=0 lets invoice_details declare keys to
        /// invoices and stock before they exist. SQL_MODE replaces the session mode with
        /// NO_AUTO_VALUE_ON_ZERO alone, so an explicit 0 is stored rather than renumbered. IF NOT
        /// EXISTS and INSERT IGNORE make reruns keep existing rows; views are dropped and recreated
        /// on every run. In view_stock a BY_WEIGHT item with Weight 1, Unit kg and Pack 10 gets the
        /// Equation "1 kg = 10 pcs.".
        /// </summary>
        public static string Query = string.Format(@"

SET FOREIGN_KEY_CHECKS=0;
SET SQL_MODE = 'NO_AUTO_VALUE_ON_ZERO';
SET time_zone = '+00:00';

--
-- Database: `restaurant_pos`
--
CREATE DATABASE IF NOT EXISTS `restaurant_pos` DEFAULT CHARACTER SET utf8 COLLATE utf8_general_ci;
USE `restaurant_pos`;


-- ----------------------------
-- Table structure for accounts
-- ----------------------------
CREATE TABLE IF NOT EXISTS `accounts` (
  `ID` int(11) NOT NULL AUTO_INCREMENT,
  `TID` int(11) NOT NULL,
  `Name` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL DEFAULT '',
  `Phone` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL DEFAULT '',
  `Address` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL DEFAULT '',
  `Email` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL DEFAULT '',
  `CreatedDate` date NOT NULL,
  `Notes` text CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL,
  `Website` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL,
  `Active` int(11) NOT NULL DEFAULT 1,
  `SalaryLC` double NOT NULL DEFAULT 0,
  `MinutesPerDay` double NOT NULL DEFAULT 0,
  PRIMARY KEY (`ID`) USING BTREE
) ENGINE = InnoDB AUTO_INCREMENT = 8 CHARACTER SET = utf8 COLLATE = utf8_general_ci ROW_FORMAT = Compact;

-- ----------------------------
-- Records of accounts
-- ----------------------------
INSERT IGNORE INTO `accounts` VALUES (1, 1, 'Default Worker', '', '', '', '{0:yyyy-MM-dd}', '', '', 1, 0, 0);
INSERT IGNORE INTO `accounts` VALUES (2, 2, 'Default Customer', '', '', '', '{1:yyyy-MM-dd}', '', '', 1, 0, 0);
INSERT IGNORE INTO `accounts` VALUES (3, 2, 'POS', '', '', '', '{2:yyyy-MM-dd}', '', '', 1, 0, 0);
INSERT IGNORE INTO `accounts` VALUES (4, 2, 'Income', '', '', '', '{3:yyyy-MM-dd}', '', '', 1, 0, 0);
INSERT IGNORE INTO `accounts` VALUES (5, 3, 'Default Supplier', '', '', '', '{4:yyyy-MM-dd}', '', '', 1, 0, 0);
INSERT IGNORE INTO `accounts` VALUES (6, 3, 'Expense', '', '', '', '{5:yyyy-MM-dd}', '', '', 1, 0, 0);
INSERT IGNORE INTO `accounts` VALUES (7, 4, 'Default Stock', '', '', '', '{6:yyyy-MM-dd}', '', '', 1, 0, 0);


-- ----------------------------
-- Table structure for categories
-- ----------------------------
CREATE TABLE IF NOT EXISTS `categories` (
  `ID` int(11) NOT NULL AUTO_INCREMENT,
  `Name` varchar(50) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL,
  `Printer` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL DEFAULT '2',
  `Show_In_Pos` int(11) NOT NULL DEFAULT 1,
  `Show_In_Invoice` int(11) NOT NULL DEFAULT 1,
  `Show_In_Extras` int(11) NOT NULL DEFAULT 0,
  PRIMARY KEY (`ID`) USING BTREE
) ENGINE = InnoDB AUTO_INCREMENT = 2 CHARACTER SET = utf8 COLLATE = utf8_general_ci ROW_FORMAT = Compact;

-- ----------------------------
-- Records of categories
-- ----------------------------
INSERT IGNORE INTO `categories` VALUES (-2, 'Unused', '2', 0, 1, 0);
INSERT IGNORE INTO `categories` VALUES (-1, 'Extras', '2', 0, 0, 1);
INSERT IGNORE INTO `categories` VALUES (1, 'Default', '2', 1, 1, 0);

-- ----------------------------
-- Table structure for config
-- ----------------------------
CREATE TABLE IF NOT EXISTS `config` (
  `ID` int(11) NOT NULL AUTO_INCREMENT,
  `Config_ID` int(11) NOT NULL,
  `Price_Type_ID` int(11) NOT NULL DEFAULT 2,
  `Last_Invoice_Ref` int(11) NOT NULL DEFAULT 0,
  `Show_Discount` tinyint(4) NOT NULL DEFAULT 0,
  `Show_Remaining_POS` tinyint(4) NOT NULL DEFAULT 0,
  `Allow_MultiPrice` tinyint(4) NOT NULL DEFAULT 0,
  `Show_Delivery` int(11) NOT NULL DEFAULT 1,
  `InvoiceMainFont` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL,
  `InvoiceSecondFont` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL,
  `InvoiceWidth` int(11) NOT NULL,
  `ShowCurr2` int(11) NOT NULL DEFAULT 1,
  `ShowCurr3` int(11) NOT NULL DEFAULT 1,
  `InvoiceMessage` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL,
  PRIMARY KEY (`ID`) USING BTREE
) ENGINE = InnoDB AUTO_INCREMENT = 2 CHARACTER SET = utf8 COLLATE = utf8_general_ci ROW_FORMAT = Compact;

-- ----------------------------
-- Records of config
-- ----------------------------
INSERT IGNORE INTO `config` VALUES (1, 1, 2, 0, 0, 1, 1, 0, 'Tahoma, 14pt, style=Bold', 'Tahoma, 9pt, style=Bold', 280, 1, 1, 'Thanks for your visit');


-- ----------------------------
-- Table structure for currencies
-- ----------------------------
CREATE TABLE IF NOT EXISTS `currencies` (
  `ID` int(11) NOT NULL AUTO_INCREMENT,
  `Name` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL DEFAULT '',
  `Rate` double NOT NULL DEFAULT 0,
  PRIMARY KEY (`ID`) USING BTREE
) ENGINE = InnoDB AUTO_INCREMENT = 4 CHARACTER SET = utf8 COLLATE = utf8_general_ci ROW_FORMAT = Compact;

-- ----------------------------
-- Records of currencies
-- ----------------------------
INSERT IGNORE INTO `currencies` VALUES (1, 'L.L', 1);
INSERT IGNORE INTO `currencies` VALUES (2, '$', 1500);
INSERT IGNORE INTO `currencies` VALUES (3, '€', 1550);


-- 
-- Definition of history
-- 

CREATE TABLE IF NOT EXISTS `history` (
  `ID` int(11) NOT NULL AUTO_INCREMENT,
  `Type` varchar(255) NOT NULL,
  `Tranx_Type` varchar(255) NOT NULL,
  `Table_Number` int(11) NOT NULL,
  `Ref` varchar(255) NOT NULL,
  `Date` date NOT NULL,
  `User` varchar(255) NOT NULL,
  `From_Value` double NOT NULL,
  `To_Value` double NOT NULL,
  `Edit_Date` date NOT NULL,
  `Item` varchar(255) NOT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB AUTO_INCREMENT=1 CHARACTER SET = utf8 COLLATE = utf8_general_ci ROW_FORMAT = Compact;

-- 
-- Definition of invoice_details
-- 

CREATE TABLE IF NOT EXISTS `invoice_details` (
  `ID` int(11) NOT NULL AUTO_INCREMENT,
  `Invoice_ID` int(11) NOT NULL,
  `Ref` int(11) DEFAULT '0',
  `Transaction_Type` int(11) NOT NULL,
  `Date` date DEFAULT NULL,
  `Item_ID` int(11) DEFAULT '0',
  `Barcode` varchar(255) DEFAULT '',
  `Description` varchar(255) DEFAULT '',
  `Notes` varchar(255) DEFAULT '',
  `DebitQty` double DEFAULT '0',
  `CreditQty` double DEFAULT NULL,
  `Currency_ID` int(11) DEFAULT '1',
  `Currency_Rate` double DEFAULT '1',
  `Cost_Price_LC` double DEFAULT '0',
  `Unit_Price` double DEFAULT '0',
  `Sub_Total` double DEFAULT '0' COMMENT 'Qty * Unit Price',
  `Discount_Perc` double DEFAULT '0',
  `Vat_Perc` double DEFAULT '0',
  `Total` double DEFAULT '0' COMMENT 'Total after discount and vat',
  `Account_ID` int(11) DEFAULT '0',
  `Created_By` varchar(255) DEFAULT '',
  `Extras` int(11) DEFAULT '0',
  `Row_ID` int(11) DEFAULT '-100',
  PRIMARY KEY (`ID`),
  KEY `Invoice_ID` (`Invoice_ID`) USING BTREE,
  KEY `Item_ID` (`Item_ID`) USING BTREE,
  KEY `Currency_ID` (`Currency_ID`) USING BTREE,
  KEY `Account_ID` (`Account_ID`) USING BTREE,
  KEY `Barcode` (`Barcode`) USING BTREE,
  KEY `invoice_details_ibfk_2` (`Transaction_Type`) USING BTREE,
  CONSTRAINT `invoice_details_ibfk_1` FOREIGN KEY (`Invoice_ID`) REFERENCES `invoices` (`ID`),
  CONSTRAINT `invoice_details_ibfk_2` FOREIGN KEY (`Transaction_Type`) REFERENCES `transaction_types` (`ID`),
  CONSTRAINT `invoice_details_ibfk_3` FOREIGN KEY (`Item_ID`) REFERENCES `stock` (`Item_ID`),
  CONSTRAINT `invoice_details_ibfk_4` FOREIGN KEY (`Currency_ID`) REFERENCES `currencies` (`ID`),
  CONSTRAINT `invoice_details_ibfk_5` FOREIGN KEY (`Account_ID`) REFERENCES `accounts` (`ID`)
) ENGINE=InnoDB AUTO_INCREMENT=1 CHARACTER SET = utf8 COLLATE = utf8_general_ci ROW_FORMAT = Compact;


-- ----------------------------
-- Table structure for invoices
-- ----------------------------
CREATE TABLE IF NOT EXISTS `invoices` (
  `ID` int(11) NOT NULL AUTO_INCREMENT,
  `Ref` int(11) NOT NULL DEFAULT 0,
  `Transaction_Type` int(11) NULL DEFAULT 0,
  `Date` date NOT NULL,
  `Notes` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL DEFAULT '',
  `Account_ID` int(11) NULL DEFAULT 0,
  `Currency_ID` int(11) NULL DEFAULT 1,
  `Currency_Rate` double NOT NULL DEFAULT 1,
  `Gross` double NOT NULL DEFAULT 0,
  `Discount` double NOT NULL DEFAULT 0,
  `Vat` double NOT NULL DEFAULT 0,
  `Others` double NOT NULL DEFAULT 0,
  `Total` double NOT NULL DEFAULT 0,
  `Closed` int(11) NOT NULL DEFAULT 0,
  `User` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL,
  `Closed_Day` int(11) NOT NULL,
  `Customer_Paid_Amount` double NOT NULL,
  `Customer_Remaining_Amount` double NOT NULL,
  `Shift_ID` int(11) NOT NULL DEFAULT 0,
  PRIMARY KEY (`ID`) USING BTREE,
  INDEX `Account_ID`(`Account_ID`) USING BTREE,
  INDEX `Currency_ID`(`Currency_ID`) USING BTREE,
  INDEX `invoices_ibfk_1`(`Transaction_Type`) USING BTREE,
  INDEX `Shift_ID`(`Shift_ID`) USING BTREE,
  CONSTRAINT `invoices_ibfk_1` FOREIGN KEY (`Transaction_Type`) REFERENCES `restaurant_pos`.`transaction_types` (`ID`) ON DELETE RESTRICT ON UPDATE RESTRICT,
  CONSTRAINT `invoices_ibfk_2` FOREIGN KEY (`Account_ID`) REFERENCES `restaurant_pos`.`accounts` (`ID`) ON DELETE RESTRICT ON UPDATE RESTRICT,
  CONSTRAINT `invoices_ibfk_3` FOREIGN KEY (`Currency_ID`) REFERENCES `restaurant_pos`.`currencies` (`ID`) ON DELETE RESTRICT ON UPDATE RESTRICT
) ENGINE = InnoDB AUTO_INCREMENT = 1 CHARACTER SET = utf8 COLLATE = utf8_general_ci ROW_FORMAT = Compact;

-- 
-- Definition of price_type
-- 

CREATE TABLE IF NOT EXISTS `price_type` (
  `ID` int(11) NOT NULL AUTO_INCREMENT,
  `Name` varchar(255) DEFAULT '',
  `en` varchar(255) DEFAULT '',
  `ar` varchar(255) DEFAULT '',
  `fr` varchar(255) DEFAULT '',
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB AUTO_INCREMENT=3 CHARACTER SET = utf8 COLLATE = utf8_general_ci ROW_FORMAT = Compact;

-- 
-- Dumping data for table price_type
-- 

/*!40000 ALTER TABLE `price_type` DISABLE KEYS */;
INSERT IGNORE INTO `price_type`(`ID`,`Name`,`en`,`ar`,`fr`) VALUES
(1,'Cost_Price','Cost Price','سعر الكلفة','Cost Price'),
(2,'Sale_Price','Sale Price','سعر  البيع','Sale Price');
/*!40000 ALTER TABLE `price_type` ENABLE KEYS */;


-- ----------------------------
-- Table structure for privileges
-- ----------------------------
CREATE TABLE IF NOT EXISTS `privileges`  (
  `ID` int(11) NOT NULL,
  `Type` int(11) NOT NULL,
  `English` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL,
  `Other` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL,
  PRIMARY KEY (`ID`) USING BTREE
) ENGINE = InnoDB CHARACTER SET = utf8 COLLATE = utf8_general_ci ROW_FORMAT = Compact;

-- ----------------------------
-- Records of privileges
-- ----------------------------
INSERT IGNORE INTO `privileges` VALUES (100, 1, 'Backup', '');
INSERT IGNORE INTO `privileges` VALUES (101, 1, 'Restore', '');
INSERT IGNORE INTO `privileges` VALUES (200, 2, 'Repair Data', '');
INSERT IGNORE INTO `privileges` VALUES (201, 2, 'Add/Edit Timetable', '');
INSERT IGNORE INTO `privileges` VALUES (202, 2, 'Delete Timetable', '');
INSERT IGNORE INTO `privileges` VALUES (203, 2, 'Close Day', '');
INSERT IGNORE INTO `privileges` VALUES (300, 3, 'View Users', '');
INSERT IGNORE INTO `privileges` VALUES (301, 3, 'Add User', '');
INSERT IGNORE INTO `privileges` VALUES (302, 3, 'Delete User', '');
INSERT IGNORE INTO `privileges` VALUES (303, 3, 'Edit User', '');
INSERT IGNORE INTO `privileges` VALUES (304, 3, 'Settings', '');
INSERT IGNORE INTO `privileges` VALUES (305, 3, 'Categories', '');
INSERT IGNORE INTO `privileges` VALUES (306, 3, 'Currencies', '');
INSERT IGNORE INTO `privileges` VALUES (307, 3, 'Tables', '');
INSERT IGNORE INTO `privileges` VALUES (400, 4, 'View Workers', '');
INSERT IGNORE INTO `privileges` VALUES (401, 4, 'Add Worker', '');
INSERT IGNORE INTO `privileges` VALUES (402, 4, 'Delete Worker', '');
INSERT IGNORE INTO `privileges` VALUES (403, 4, 'Edit Worker', '');
INSERT IGNORE INTO `privileges` VALUES (404, 4, 'Pay', '');
INSERT IGNORE INTO `privileges` VALUES (500, 5, 'View Customers', '');
INSERT IGNORE INTO `privileges` VALUES (501, 5, 'Add Customer', '');
INSERT IGNORE INTO `privileges` VALUES (502, 5, 'Delete Customer', '');
INSERT IGNORE INTO `privileges` VALUES (503, 5, 'Edit Customer', '');
INSERT IGNORE INTO `privileges` VALUES (504, 5, 'Sales', '');
INSERT IGNORE INTO `privileges` VALUES (505, 5, 'Return Sales', '');
INSERT IGNORE INTO `privileges` VALUES (506, 5, 'Receipt', '');
INSERT IGNORE INTO `privileges` VALUES (600, 6, 'View Suppliers', '');
INSERT IGNORE INTO `privileges` VALUES (601, 6, 'Add Supplier', '');
INSERT IGNORE INTO `privileges` VALUES (602, 6, 'Delete Supplier', '');
INSERT IGNORE INTO `privileges` VALUES (603, 6, 'Edit Supplier', '');
INSERT IGNORE INTO `privileges` VALUES (604, 6, 'Purchase', '');
INSERT IGNORE INTO `privileges` VALUES (605, 6, 'Return Purchase', '');
INSERT IGNORE INTO `privileges` VALUES (606, 6, 'Pay', '');
INSERT IGNORE INTO `privileges` VALUES (700, 7, 'View Items', '');
INSERT IGNORE INTO `privileges` VALUES (701, 7, 'Add Item', '');
INSERT IGNORE INTO `privileges` VALUES (702, 7, 'Delete Item', '');
INSERT IGNORE INTO `privileges` VALUES (703, 7, 'Edit Item', '');
INSERT IGNORE INTO `privileges` VALUES (704, 7, 'Opening Stock', '');
INSERT IGNORE INTO `privileges` VALUES (705, 7, 'Adjust In', '');
INSERT IGNORE INTO `privileges` VALUES (706, 7, 'Adjust Out', '');
INSERT IGNORE INTO `privileges` VALUES (800, 8, 'Add Income', '');
INSERT IGNORE INTO `privileges` VALUES (801, 8, 'Add Expense', '');
INSERT IGNORE INTO `privileges` VALUES (802, 8, 'Pos Sales', '');
INSERT IGNORE INTO `privileges` VALUES (803, 8, 'View Invoices', '');
INSERT IGNORE INTO `privileges` VALUES (804, 8, 'View Vouchers', '');
INSERT IGNORE INTO `privileges` VALUES (805, 8, 'Edit Invoices', '');
INSERT IGNORE INTO `privileges` VALUES (806, 8, 'Edit Vouchers', '');
INSERT IGNORE INTO `privileges` VALUES (807, 8, 'View Journals', '');
INSERT IGNORE INTO `privileges` VALUES (809, 8, 'Allow Discount', '');
INSERT IGNORE INTO `privileges` VALUES (810, 8, 'Delete', '');
INSERT IGNORE INTO `privileges` VALUES (811, 8, 'Edit POS Price & Discount', '');
INSERT IGNORE INTO `privileges` VALUES (900, 9, 'POS Sales', '');
INSERT IGNORE INTO `privileges` VALUES (901, 9, 'All Transactions', '');
INSERT IGNORE INTO `privileges` VALUES (902, 9, 'Timetable', '');
INSERT IGNORE INTO `privileges` VALUES (903, 9, 'All Vouchers', '');
INSERT IGNORE INTO `privileges` VALUES (904, 9, 'Stock Cost', '');
INSERT IGNORE INTO `privileges` VALUES (905, 9, 'History', '');
INSERT IGNORE INTO `privileges` VALUES (906, 9, 'Sales Profit', '');
INSERT IGNORE INTO `privileges` VALUES (907, 9, 'Profit', '');


-- 
-- Definition of settings
-- 

CREATE TABLE IF NOT EXISTS `settings` (
  `ID` int(11) NOT NULL AUTO_INCREMENT,
  `Name` varchar(255) DEFAULT NULL,
  `Address` varchar(255) DEFAULT '',
  `Mobile` varchar(255) DEFAULT '',
  `Phone` varchar(255) DEFAULT '',
  `Email` varchar(255) DEFAULT '',
  `Fax` varchar(255) DEFAULT '',
  `Website` varchar(255) DEFAULT '',
  `Logo` blob,
  `Activation_Key` varchar(255) DEFAULT '',
  `Activation_Encrypted` varchar(255) DEFAULT '0',
  `WifiName` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL DEFAULT '',
  `WifiPassword` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL DEFAULT '',
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB AUTO_INCREMENT=2 CHARACTER SET = utf8 COLLATE = utf8_general_ci ROW_FORMAT = Compact;

-- ----------------------------
-- Records of settings
-- ----------------------------
INSERT IGNORE INTO `settings` VALUES (1,'ElveVo','','','','','','',NULL,'','','','');


-- ----------------------------
-- Table structure for shifts
-- ----------------------------
CREATE TABLE IF NOT EXISTS `shifts`  (
  `ID` int(11) NOT NULL AUTO_INCREMENT,
  `Name` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL,
  `Note` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL,
  `StartTime` time(0) NOT NULL,
  `EndTime` time(0) NOT NULL,
  PRIMARY KEY (`ID`) USING BTREE
) ENGINE = InnoDB AUTO_INCREMENT = 2 CHARACTER SET = utf8 COLLATE = utf8_general_ci ROW_FORMAT = Compact;

-- ----------------------------
-- Records of shifts
-- ----------------------------
INSERT IGNORE INTO `shifts` VALUES (1, 'Morning', '', '08:00:00', '23:00:00');


-- ----------------------------
-- Table structure for stock
-- ----------------------------
CREATE TABLE IF NOT EXISTS `stock` (
  `Item_ID` int(11) NOT NULL AUTO_INCREMENT,
  `Barcode` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL DEFAULT '',
  `Description` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL DEFAULT '',
  `Category_ID` int(11) NULL DEFAULT 1,
  `Supplier_ID` int(11) NULL DEFAULT 1,
  `Quantity` double NOT NULL DEFAULT 0,
  `MinQty` double NOT NULL DEFAULT 0,
  `Weight` double NOT NULL DEFAULT 1,
  `Unit` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL DEFAULT '',
  `Pack` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL DEFAULT '',
  `Cost_Price` double NOT NULL DEFAULT 0,
  `Sale_Price` double NOT NULL DEFAULT 0,
  `Sale_Price2` double NOT NULL DEFAULT 0,
  `Sale_Price3` double NOT NULL DEFAULT 0,
  `Type` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL DEFAULT '0',
  `Image` blob NULL,
  PRIMARY KEY (`Item_ID`) USING BTREE,
  UNIQUE INDEX `Barcode`(`Barcode`) USING BTREE,
  INDEX `Category_ID`(`Category_ID`) USING BTREE,
  INDEX `Supplier_ID`(`Supplier_ID`) USING BTREE,
  CONSTRAINT `stock_ibfk_1` FOREIGN KEY (`Category_ID`) REFERENCES `restaurant_pos`.`categories` (`ID`) ON DELETE RESTRICT ON UPDATE RESTRICT,
  CONSTRAINT `stock_ibfk_2` FOREIGN KEY (`Supplier_ID`) REFERENCES `restaurant_pos`.`accounts` (`ID`) ON DELETE RESTRICT ON UPDATE RESTRICT
) ENGINE = InnoDB AUTO_INCREMENT = 1 CHARACTER SET = utf8 COLLATE = utf8_general_ci ROW_FORMAT = Compact;

-- ----------------------------
-- Table structure for table_orders
-- ----------------------------
CREATE TABLE IF NOT EXISTS `table_orders` (
  `ID` int(11) NOT NULL AUTO_INCREMENT,
  `Table_ID` int(11) NOT NULL,
  `Invoice_ID` int(11) NOT NULL,
  `Date` date NOT NULL,
  `Closed` int(11) NOT NULL DEFAULT 0,
  `User` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL,
  PRIMARY KEY (`ID`) USING BTREE,
  INDEX `Invoice_ID`(`Invoice_ID`) USING BTREE,
  INDEX `Table_ID`(`Table_ID`) USING BTREE,
  CONSTRAINT `table_orders_ibfk_1` FOREIGN KEY (`Table_ID`) REFERENCES `restaurant_pos`.`tables` (`ID`) ON DELETE RESTRICT ON UPDATE RESTRICT,
  CONSTRAINT `table_orders_ibfk_2` FOREIGN KEY (`Invoice_ID`) REFERENCES `restaurant_pos`.`invoices` (`ID`) ON DELETE RESTRICT ON UPDATE RESTRICT
) ENGINE = InnoDB AUTO_INCREMENT = 1 CHARACTER SET = utf8 COLLATE = utf8_general_ci ROW_FORMAT = Compact;

-- 
-- Definition of tables
-- 

CREATE TABLE IF NOT EXISTS `tables` (
  `ID` int(11) NOT NULL AUTO_INCREMENT,
  `Table_Number` int(11) NOT NULL,
  `Status` int(11) NOT NULL DEFAULT '1',
  `Notes` varchar(255) DEFAULT '',
  `Date` datetime DEFAULT NULL,
  PRIMARY KEY (`ID`),
  UNIQUE KEY `Table_Number` (`Table_Number`) USING BTREE
) ENGINE=InnoDB AUTO_INCREMENT=21 CHARACTER SET = utf8 COLLATE = utf8_general_ci ROW_FORMAT = Compact;

-- 
-- Dumping data for table tables
-- 

/*!40000 ALTER TABLE `tables` DISABLE KEYS */;
INSERT IGNORE INTO `tables`(`ID`,`Table_Number`,`Status`,`Notes`,`Date`) VALUES
(1,1,1,'',NULL),
(2,2,1,'',NULL),
(3,3,1,'',NULL),
(4,4,1,'',NULL),
(5,5,1,'',NULL),
(6,6,1,'',NULL),
(7,7,1,'',NULL),
(8,8,1,'',NULL),
(9,9,1,'',NULL),
(10,10,1,'',NULL),
(11,11,1,'',NULL),
(12,12,1,'',NULL),
(13,13,1,'',NULL),
(14,14,1,'',NULL),
(15,15,1,'',NULL),
(16,16,1,'',NULL),
(17,17,1,'',NULL),
(18,18,1,'',NULL),
(19,19,1,'',NULL),
(20,20,1,'',NULL),
(21,0,1,'',NULL);
/*!40000 ALTER TABLE `tables` ENABLE KEYS */;

-- 
-- Definition of timetable
-- 

CREATE TABLE IF NOT EXISTS `timetable` (
  `id` int(11) NOT NULL AUTO_INCREMENT,
  `account_id` int(11) DEFAULT NULL,
  `date` date DEFAULT NULL,
  `from_time` time DEFAULT NULL,
  `to_time` time DEFAULT NULL,
  `work_minutes` double DEFAULT NULL,
  `notes` varchar(255) DEFAULT NULL,
  PRIMARY KEY (`id`),
  KEY `account_id` (`account_id`) USING BTREE,
  CONSTRAINT `timetable_ibfk_1` FOREIGN KEY (`account_id`) REFERENCES `accounts` (`ID`)
) ENGINE=InnoDB DEFAULT CHARACTER SET = utf8 COLLATE = utf8_general_ci ROW_FORMAT = Compact;

-- ----------------------------
-- Table structure for type_acc
-- ----------------------------
CREATE TABLE IF NOT EXISTS `type_acc`  (
  `ID` int(11) NOT NULL,
  `Name` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL,
  PRIMARY KEY (`ID`) USING BTREE
) ENGINE = InnoDB CHARACTER SET = utf8 COLLATE = utf8_general_ci ROW_FORMAT = Compact;

-- ----------------------------
-- Records of type_acc
-- ----------------------------
INSERT IGNORE INTO `type_acc` VALUES (1, 'Workers');
INSERT IGNORE INTO `type_acc` VALUES (2, 'Customers');
INSERT IGNORE INTO `type_acc` VALUES (3, 'Suppliers');
INSERT IGNORE INTO `type_acc` VALUES (4, 'Stock');
INSERT IGNORE INTO `type_acc` VALUES (5, 'Expenses');
INSERT IGNORE INTO `type_acc` VALUES (6, 'Incomes');


-- ----------------------------
-- Table structure for transaction_types
-- ----------------------------
CREATE TABLE IF NOT EXISTS `transaction_types`  (
  `ID` int(11) NOT NULL AUTO_INCREMENT,
  `en` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL DEFAULT '',
  `ar` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL DEFAULT '',
  `fr` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL DEFAULT '',
  PRIMARY KEY (`ID`) USING BTREE
) ENGINE = InnoDB AUTO_INCREMENT = 26 CHARACTER SET = utf8 COLLATE = utf8_general_ci ROW_FORMAT = Compact;

-- ----------------------------
-- Records of transaction_types
-- ----------------------------
INSERT IGNORE INTO `transaction_types` VALUES (1, 'Sales', 'مبيع', 'Vente');
INSERT IGNORE INTO `transaction_types` VALUES (2, 'Return Sales', 'مرتجع مبيع', 'Retour Vente');
INSERT IGNORE INTO `transaction_types` VALUES (3, 'Purchase', 'شراء', 'Achat');
INSERT IGNORE INTO `transaction_types` VALUES (4, 'Return Purchase', 'مرتجع شراء', 'Retour Achat');
INSERT IGNORE INTO `transaction_types` VALUES (5, 'Adjust Out', 'هدر', 'Déchets');
INSERT IGNORE INTO `transaction_types` VALUES (6, 'Adjust In', 'ضبط', 'Régler');
INSERT IGNORE INTO `transaction_types` VALUES (7, 'Opening Stock', 'افتتاحية المخزون', 'Inventaire Editorial');
INSERT IGNORE INTO `transaction_types` VALUES (8, 'POS', 'نقطة البيع', 'POS');
INSERT IGNORE INTO `transaction_types` VALUES (20, 'Pay', 'دفع', 'Payer');
INSERT IGNORE INTO `transaction_types` VALUES (22, 'Receipt', 'قبض', 'Le Reçu');
INSERT IGNORE INTO `transaction_types` VALUES (24, 'Expense', 'صرف', 'Frais');
INSERT IGNORE INTO `transaction_types` VALUES (25, 'Income', 'دخل', 'Revenu');

-- ----------------------------
-- Table structure for translations
-- ----------------------------
CREATE TABLE IF NOT EXISTS `translations`  (
  `ID` int(11) NOT NULL AUTO_INCREMENT,
  `Category` int(11) NOT NULL,
  `Key` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL,
  `English` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL DEFAULT '',
  `Other` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL DEFAULT '',
  PRIMARY KEY (`ID`) USING BTREE,
  UNIQUE INDEX `Key`(`Key`) USING BTREE
) ENGINE = InnoDB AUTO_INCREMENT = 97 CHARACTER SET = utf8 COLLATE = utf8_general_ci ROW_FORMAT = Compact;

-- ----------------------------
-- Records of translations
-- ----------------------------
INSERT IGNORE INTO `translations` VALUES (1, 1, 'ID', 'ID', 'المعرف');
INSERT IGNORE INTO `translations` VALUES (2, 1, 'Ref', 'Ref', 'المرجع');
INSERT IGNORE INTO `translations` VALUES (3, 1, 'TranxId', 'TranxId', 'TranxId');
INSERT IGNORE INTO `translations` VALUES (4, 1, 'TypeEn', 'Type En', 'النوع إ');
INSERT IGNORE INTO `translations` VALUES (5, 1, 'TypeAr', 'Type Ar', 'النوع ع');
INSERT IGNORE INTO `translations` VALUES (6, 1, 'TypeFr', 'Type Fr', 'النوع ف');
INSERT IGNORE INTO `translations` VALUES (7, 1, 'Date', 'Date', 'تاريخ');
INSERT IGNORE INTO `translations` VALUES (8, 1, 'Notes', 'Notes', 'ملاحظات');
INSERT IGNORE INTO `translations` VALUES (9, 1, 'AID', 'AID', 'AID');
INSERT IGNORE INTO `translations` VALUES (10, 1, 'Account', 'Account', 'الحساب');
INSERT IGNORE INTO `translations` VALUES (11, 1, 'CID', 'CID', 'CID');
INSERT IGNORE INTO `translations` VALUES (12, 1, 'Currency', 'Currency', 'العملة');
INSERT IGNORE INTO `translations` VALUES (13, 1, 'Rate', 'Rate', 'سعر العملة');
INSERT IGNORE INTO `translations` VALUES (14, 1, 'Gross', 'Gross', 'الإجمالي');
INSERT IGNORE INTO `translations` VALUES (15, 1, 'Discount', 'Discount', 'الخصم');
INSERT IGNORE INTO `translations` VALUES (16, 1, 'Vat', 'Vat', 'ضريبة القيمة المضافة');
INSERT IGNORE INTO `translations` VALUES (17, 1, 'Others', 'Others', 'مصاريف');
INSERT IGNORE INTO `translations` VALUES (18, 1, 'Total', 'Total', 'المجموع');
INSERT IGNORE INTO `translations` VALUES (19, 1, 'Closed', 'Closed', 'مغلقة');
INSERT IGNORE INTO `translations` VALUES (20, 1, 'User', 'User', 'المستخدم');
INSERT IGNORE INTO `translations` VALUES (21, 1, 'Closed_Day', 'Closed Day', 'إغلاق اليوم');
INSERT IGNORE INTO `translations` VALUES (22, 1, 'Customer_Paid_Amount', 'Customer Paid Amount', 'المدفوع من الزبون');
INSERT IGNORE INTO `translations` VALUES (23, 1, 'Customer_Remaining_Amount', 'Customer Remaining Amount', 'الباقي من الزبون');
INSERT IGNORE INTO `translations` VALUES (24, 1, 'Shift_ID', 'Shift_ID', 'Shift_ID');
INSERT IGNORE INTO `translations` VALUES (25, 1, 'Shift', 'Shift', 'الوقت');
INSERT IGNORE INTO `translations` VALUES (26, 1, 'ItemsCount', 'ItemsCount', 'ItemsCount');
INSERT IGNORE INTO `translations` VALUES (27, 1, 'Edit_Date', 'Edit Date', 'تاريخ التعديل');
INSERT IGNORE INTO `translations` VALUES (28, 1, 'Type', 'Type', 'النوع');
INSERT IGNORE INTO `translations` VALUES (29, 1, 'Tranx_Type', 'Tranx Type', 'نوع العملية');
INSERT IGNORE INTO `translations` VALUES (30, 1, 'From_Value', 'From Value', 'من');
INSERT IGNORE INTO `translations` VALUES (31, 1, 'To_Value', 'To Value', 'الى');
INSERT IGNORE INTO `translations` VALUES (32, 1, 'Item', 'Item', 'العنصر');
INSERT IGNORE INTO `translations` VALUES (33, 1, 'Table_Number', 'Table Number', 'رقم الطاولة');
INSERT IGNORE INTO `translations` VALUES (34, 1, 'TID', 'TID', 'TID');
INSERT IGNORE INTO `translations` VALUES (35, 1, 'Name', 'Name', 'اسم');
INSERT IGNORE INTO `translations` VALUES (36, 1, 'Phone', 'Phone', 'الهاتف');
INSERT IGNORE INTO `translations` VALUES (37, 1, 'Address', 'Address', 'عنوان');
INSERT IGNORE INTO `translations` VALUES (38, 1, 'Email', 'Email', 'البريد الإلكتروني');
INSERT IGNORE INTO `translations` VALUES (39, 1, 'CreatedDate', 'Created Date', 'تاريخ الإنشاء');
INSERT IGNORE INTO `translations` VALUES (40, 1, 'Website', 'Website', 'الموقع');
INSERT IGNORE INTO `translations` VALUES (41, 1, 'Active', 'Active', 'نشط');
INSERT IGNORE INTO `translations` VALUES (42, 1, 'SalaryLC', 'Salary', 'الراتب');
INSERT IGNORE INTO `translations` VALUES (43, 1, 'MinutesPerDay', 'Minutes Per Day', 'دقيقة يوميا');
INSERT IGNORE INTO `translations` VALUES (44, 1, 'colBalance', 'Balance', 'الحساب');
INSERT IGNORE INTO `translations` VALUES (45, 1, 'colWorkHours', 'Work Hours', 'ساعات العمل');
INSERT IGNORE INTO `translations` VALUES (48, 1, 'Amount', 'Amount', 'المبلغ');
INSERT IGNORE INTO `translations` VALUES (49, 1, 'Tranx', 'Type', 'النوع');
INSERT IGNORE INTO `translations` VALUES (50, 1, 'en', 'Type En', 'النوع إ');
INSERT IGNORE INTO `translations` VALUES (51, 1, 'ar', 'Type Ar', 'النوع ع');
INSERT IGNORE INTO `translations` VALUES (52, 1, 'fr', 'Type Fr', 'النوع ف');
INSERT IGNORE INTO `translations` VALUES (53, 1, 'English', 'English', 'الإنجليزية');
INSERT IGNORE INTO `translations` VALUES (54, 1, 'Other', 'Other', 'أخرى');
INSERT IGNORE INTO `translations` VALUES (55, 1, 'Key', 'Key', 'الرئيسية');
INSERT IGNORE INTO `translations` VALUES (56, 1, 'Transaction_Type', 'Transaction_Type', 'Transaction_Type');
INSERT IGNORE INTO `translations` VALUES (57, 1, 'Account_ID', 'Account_ID', 'Account_ID');
INSERT IGNORE INTO `translations` VALUES (58, 1, 'Currency_ID', 'Currency_ID', 'Currency_ID');
INSERT IGNORE INTO `translations` VALUES (59, 1, 'Item_ID', 'Item_ID', 'Item_ID');
INSERT IGNORE INTO `translations` VALUES (60, 1, 'Barcode', 'Barcode', 'الباركود');
INSERT IGNORE INTO `translations` VALUES (61, 1, 'Description', 'Description', 'الوصف');
INSERT IGNORE INTO `translations` VALUES (62, 1, 'Category_ID', 'Category_ID', 'Category_ID');
INSERT IGNORE INTO `translations` VALUES (63, 1, 'Category', 'Category', 'الفئة');
INSERT IGNORE INTO `translations` VALUES (64, 1, 'Printer', 'Printer', 'الطابعة');
INSERT IGNORE INTO `translations` VALUES (65, 1, 'Show_In_Pos', 'Show In Pos', 'إظهار في نقاط البيع');
INSERT IGNORE INTO `translations` VALUES (66, 1, 'Show_In_Invoice', 'Show In Invoice', 'إظهار في الفاتورة');
INSERT IGNORE INTO `translations` VALUES (67, 1, 'Show_In_Extras', 'Show In Extras', 'إظهار في الإضافات');
INSERT IGNORE INTO `translations` VALUES (68, 1, 'Supplier_ID', 'Supplier_ID', 'Supplier_ID');
INSERT IGNORE INTO `translations` VALUES (69, 1, 'Supplier', 'Supplier', 'المورد');
INSERT IGNORE INTO `translations` VALUES (70, 1, 'Quantity', 'Quantity', 'الكمية');
INSERT IGNORE INTO `translations` VALUES (71, 1, 'Weight', 'Weight', 'الوزن');
INSERT IGNORE INTO `translations` VALUES (72, 1, 'Unit', 'Unit', 'الوحدة');
INSERT IGNORE INTO `translations` VALUES (73, 1, 'Pack', 'Pack', 'حزمة');
INSERT IGNORE INTO `translations` VALUES (74, 1, 'Cost_Price', 'Cost', 'التكلفة');
INSERT IGNORE INTO `translations` VALUES (75, 1, 'Sale_Price', 'Price 1', 'السعر 1');
INSERT IGNORE INTO `translations` VALUES (76, 1, 'Sale_Price2', 'Price 2', 'السعر 2');
INSERT IGNORE INTO `translations` VALUES (77, 1, 'Sale_Price3', 'Price 3', 'السعر 3');
INSERT IGNORE INTO `translations` VALUES (78, 1, 'Image', 'Image', 'الصورة');
INSERT IGNORE INTO `translations` VALUES (79, 1, 'Equation', 'Equation', 'المعادلة');
INSERT IGNORE INTO `translations` VALUES (80, 1, 'transaction_types_en', 'Type En', 'النوع إ');
INSERT IGNORE INTO `translations` VALUES (81, 1, 'transaction_types_ar', 'Type Ar', 'النوع ع');
INSERT IGNORE INTO `translations` VALUES (82, 1, 'transaction_types_fr', 'Type Fr', 'النوع ف');
INSERT IGNORE INTO `translations` VALUES (83, 1, 'DebitQty', 'Debit Qty', 'الكمية المدين');
INSERT IGNORE INTO `translations` VALUES (84, 1, 'CreditQty', 'Credit Qty', 'الكمية الائتمان');
INSERT IGNORE INTO `translations` VALUES (85, 1, 'Currency_Rate', 'Rate', 'المعدل');
INSERT IGNORE INTO `translations` VALUES (86, 1, 'Unit_Price', 'Price', 'السعر');
INSERT IGNORE INTO `translations` VALUES (87, 1, 'Sub_Total', 'Subtotal', 'المجموع الفرعي');
INSERT IGNORE INTO `translations` VALUES (88, 1, 'Discount_Perc', 'Discount %', 'خصم %');
INSERT IGNORE INTO `translations` VALUES (89, 1, 'Vat_Perc', 'Vat %', 'ضريبة القيمة المضافة %');
INSERT IGNORE INTO `translations` VALUES (90, 1, 'currency_Name', 'Currency', 'العملة');
INSERT IGNORE INTO `translations` VALUES (91, 1, 'Debit', 'Debit', 'المدين');
INSERT IGNORE INTO `translations` VALUES (92, 1, 'Credit', 'Credit', 'الائتمان');
INSERT IGNORE INTO `translations` VALUES (93, 1, 'Balance', 'Balance', 'المجموع');
INSERT IGNORE INTO `translations` VALUES (94, 1, 'stock_Pack', 'Pack', 'حزمة');
INSERT IGNORE INTO `translations` VALUES (95, 1, 'colDebit', 'Debit', 'المدين');
INSERT IGNORE INTO `translations` VALUES (96, 1, 'colCredit', 'Credit', 'الائتمان');

-- 
-- Definition of user_login
-- 

CREATE TABLE IF NOT EXISTS `user_login` (
  `ID` int(11) NOT NULL AUTO_INCREMENT,
  `Username` varchar(255) NOT NULL DEFAULT '',
  `Password` varchar(255) NOT NULL DEFAULT '',
  `Active` int(11) DEFAULT NULL,
  `Privileges` text,
  PRIMARY KEY (`ID`,`Username`),
  UNIQUE KEY `Username` (`Username`) USING BTREE,
  UNIQUE KEY `Password` (`Password`) USING BTREE
) ENGINE=InnoDB AUTO_INCREMENT=2 CHARACTER SET = utf8 COLLATE = utf8_general_ci ROW_FORMAT = Compact;

-- 
-- Dumping data for table user_login
-- 

/*!40000 ALTER TABLE `user_login` DISABLE KEYS */;
INSERT IGNORE INTO `user_login`(`ID`,`Username`,`Password`,`Active`,`Privileges`) VALUES
(1,'admin','12345',1,'900,901,902,903,904,905,906,800,801,802,803,804,805,806,807,500,501,502,503,505,504,506,400,401,402,403,404,600,601,602,603,605,604,606,700,701,703,702,704,705,706,300,301,302,303,304,305,306,307,201,202,203,100,101');
/*!40000 ALTER TABLE `user_login` ENABLE KEYS */;

-- 
-- Definition of vouchers
-- 

CREATE TABLE IF NOT EXISTS `vouchers` (
  `ID` int(11) NOT NULL AUTO_INCREMENT,
  `Ref` int(11) NOT NULL DEFAULT 0,
  `Transaction_Type` int(11) NOT NULL COMMENT 'Receipt, Payment, Check in, Check out',
  `Date` date NOT NULL,
  `Amount` double NOT NULL,
  `Account_ID` int(11) NOT NULL,
  `Currency_ID` int(11) NULL DEFAULT 1,
  `Currency_Rate` double NOT NULL DEFAULT 1,
  `Notes` text CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL,
  `User` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL,
  PRIMARY KEY (`ID`) USING BTREE,
  INDEX `Account_ID`(`Account_ID`) USING BTREE,
  INDEX `Currency_ID`(`Currency_ID`) USING BTREE,
  INDEX `vouchers_ibfk_1`(`Transaction_Type`) USING BTREE,
  CONSTRAINT `vouchers_ibfk_1` FOREIGN KEY (`Transaction_Type`) REFERENCES `transaction_types` (`ID`) ON DELETE RESTRICT ON UPDATE RESTRICT,
  CONSTRAINT `vouchers_ibfk_2` FOREIGN KEY (`Account_ID`) REFERENCES `accounts` (`ID`) ON DELETE RESTRICT ON UPDATE RESTRICT,
  CONSTRAINT `vouchers_ibfk_3` FOREIGN KEY (`Currency_ID`) REFERENCES `currencies` (`ID`) ON DELETE RESTRICT ON UPDATE RESTRICT
) ENGINE = InnoDB AUTO_INCREMENT = 10 CHARACTER SET = utf8 COLLATE = utf8_general_ci ROW_FORMAT = Compact;


-- ----------------------------
-- Remove old views
-- ----------------------------
DROP VIEW IF EXISTS `view_account`;


-- ----------------------------
-- View structure for view_invoices
-- ----------------------------
DROP VIEW IF EXISTS `view_invoices`;
CREATE ALGORITHM = UNDEFINED SQL SECURITY DEFINER VIEW `view_invoices` AS select `invoices`.`ID` AS `ID`,`invoices`.`Ref` AS `Ref`,`invoices`.`Transaction_Type` AS `TranxId`,`transaction_types`.`en` AS `TypeEn`,`transaction_types`.`ar` AS `TypeAr`,`transaction_types`.`fr` AS `TypeFr`,`invoices`.`Date` AS `Date`,`invoices`.`Notes` AS `Notes`,`invoices`.`Account_ID` AS `AID`,`accounts`.`Name` AS `Account`,`invoices`.`Currency_ID` AS `CID`,`currencies`.`Name` AS `Currency`,`invoices`.`Currency_Rate` AS `Rate`,`invoices`.`Currency_Rate2` AS `Rate2`,`invoices`.`Gross` AS `Gross`,`invoices`.`Discount` AS `Discount`,`invoices`.`Vat` AS `Vat`,`invoices`.`Others` AS `Others`,`invoices`.`Total` AS `Total`,`invoices`.`Closed` AS `Closed`,`invoices`.`User` AS `User`,`invoices`.`Closed_Day` AS `Closed_Day`,`invoices`.`Customer_Paid_Amount` AS `Customer_Paid_Amount`,`invoices`.`Customer_Remaining_Amount` AS `Customer_Remaining_Amount`,`invoices`.`Shift_ID` AS `Shift_ID`,`shifts`.`Name` AS `Shift`,count(`invoice_details`.`ID`) AS `ItemsCount` from (((((`invoices` join `accounts` on((`invoices`.`Account_ID` = `accounts`.`ID`))) join `currencies` on((`invoices`.`Currency_ID` = `currencies`.`ID`))) join `transaction_types` on((`invoices`.`Transaction_Type` = `transaction_types`.`ID`))) left join `shifts` on((`invoices`.`Shift_ID` = `shifts`.`ID`))) left join `invoice_details` on((`invoice_details`.`Invoice_ID` = `invoices`.`ID`))) group by `invoices`.`ID`,`invoices`.`Ref`,`invoices`.`Transaction_Type`,`transaction_types`.`en`,`transaction_types`.`ar`,`transaction_types`.`fr`,`invoices`.`Date`,`invoices`.`Notes`,`invoices`.`Account_ID`,`accounts`.`Name`,`invoices`.`Currency_ID`,`currencies`.`Name`,`invoices`.`Currency_Rate`,`invoices`.`Gross`,`invoices`.`Discount`,`invoices`.`Vat`,`invoices`.`Others`,`invoices`.`Total`,`invoices`.`Closed`,`invoices`.`User`,`invoices`.`Closed_Day`,`invoices`.`Customer_Paid_Amount`,`invoices`.`Customer_Remaining_Amount`,`invoices`.`Shift_ID`,`shifts`.`Name`;

-- ----------------------------
-- View structure for view_pos_sales
-- ----------------------------
DROP VIEW IF EXISTS `view_pos_sales`;
CREATE ALGORITHM = UNDEFINED SQL SECURITY DEFINER VIEW `view_pos_sales` AS select `invoices`.`Date` AS `Date`,`invoices`.`Ref` AS `Ref`,`tables`.`Table_Number` AS `Table`,`invoices`.`Gross` AS `Gross`,`invoices`.`Discount` AS `Discount`,`invoices`.`Total` AS `Total`,`invoices`.`Notes` AS `Notes`,`invoices`.`User` AS `User`,`invoices`.`Closed` AS `Closed`,`invoices`.`ID` AS `ID`,`invoices`.`Customer_Paid_Amount` AS `Customer_Paid_Amount`,`invoices`.`Customer_Remaining_Amount` AS `Customer_Remaining_Amount`,`invoices`.`Transaction_Type` AS `Transaction_Type`,`shifts`.`Name` AS `Shift` from (((`invoices` join `table_orders` on((`table_orders`.`Invoice_ID` = `invoices`.`ID`))) join `tables` on((`table_orders`.`Table_ID` = `tables`.`ID`))) left join `shifts` on((`invoices`.`Shift_ID` = `shifts`.`ID`)));

-- ----------------------------
-- View structure for view_sales_by_item
-- ----------------------------
DROP VIEW IF EXISTS `view_sales_by_item`;
CREATE ALGORITHM = UNDEFINED SQL SECURITY DEFINER VIEW `view_sales_by_item` AS select `invoice_details`.`Date` AS `Date`,`invoice_details`.`Barcode` AS `Barcode`,max(`stock`.`Description`) AS `Description`,sum((`invoice_details`.`CreditQty` - `invoice_details`.`DebitQty`)) AS `Qty`,avg(`invoice_details`.`Cost_Price_LC`) AS `Cost`,avg(`invoice_details`.`Cost_Price_Cur_2`) AS `Cost2`,avg((`invoice_details`.`Unit_Price` * `invoice_details`.`Currency_Rate`)) AS `Price`,sum((`invoice_details`.`Cost_Price_LC` * (`invoice_details`.`CreditQty` - `invoice_details`.`DebitQty`))) AS `TotalCost`,sum((`invoice_details`.`Cost_Price_Cur_2` * (`invoice_details`.`CreditQty` - `invoice_details`.`DebitQty`))) AS `TotalCost2`,sum(((`invoice_details`.`Total` * `invoice_details`.`Currency_Rate`) * ((`invoice_details`.`CreditQty` - `invoice_details`.`DebitQty`) / (`invoice_details`.`CreditQty` + `invoice_details`.`DebitQty`)))) AS `Total` from (`invoice_details` join `stock` on((`invoice_details`.`Item_ID` = `stock`.`Item_ID`))) where (`invoice_details`.`Transaction_Type` in (1,2,8)) group by `invoice_details`.`Date`,`invoice_details`.`Barcode` order by `invoice_details`.`Description`;

-- ----------------------------
-- View structure for view_stock
-- ----------------------------
DROP VIEW IF EXISTS `view_stock`;
CREATE ALGORITHM = UNDEFINED SQL SECURITY DEFINER VIEW `view_stock` AS select `stock`.`Item_ID` AS `Item_ID`,`stock`.`Barcode` AS `Barcode`,`stock`.`Description` AS `Description`,`stock`.`Category_ID` AS `Category_ID`,`categories`.`Name` AS `Category`,`categories`.`Printer` AS `Printer`,`categories`.`Show_In_Pos` AS `Show_In_Pos`,`categories`.`Show_In_Invoice` AS `Show_In_Invoice`,`categories`.`Show_In_Extras` AS `Show_In_Extras`,`stock`.`Supplier_ID` AS `Supplier_ID`,`accounts`.`Name` AS `Supplier`,`stock`.`Quantity` AS `Quantity`,`stock`.`Weight` AS `Weight`,`stock`.`Unit` AS `Unit`,`stock`.`Pack` AS `Pack`,`stock`.`Cost_Price` AS `Cost_Price`,`stock`.`Sale_Price` AS `Sale_Price`,`stock`.`Sale_Price2` AS `Sale_Price2`,`stock`.`Sale_Price3` AS `Sale_Price3`,`stock`.`Type` AS `Type`,`stock`.`Image` AS `Image`,if((`stock`.`Type` = 'BY_WEIGHT'),concat(`stock`.`Weight`,' ',`stock`.`Unit`,' = ',`stock`.`Pack`,' pcs.'),'') AS `Equation`,`stock`.`MinQty` AS `MinQty`,`stock`.`CostCur2` AS `CostCur2`,`stock`.`PriceCur2` AS `PriceCur2` from ((`stock` join `categories` on((`stock`.`Category_ID` = `categories`.`ID`))) join `accounts` on((`stock`.`Supplier_ID` = `accounts`.`ID`)));

-- ----------------------------
-- View structure for view_vouchers
-- ----------------------------
DROP VIEW IF EXISTS `view_vouchers`;
CREATE ALGORITHM = UNDEFINED SQL SECURITY DEFINER VIEW `view_vouchers` AS select `vouchers`.`ID` AS `ID`,`vouchers`.`Ref` AS `Ref`,`vouchers`.`Transaction_Type` AS `Transaction_Type`,`transaction_types`.`en` AS `en`,`transaction_types`.`ar` AS `ar`,`transaction_types`.`fr` AS `fr`,`vouchers`.`Date` AS `Date`,abs(`vouchers`.`Amount`) AS `Amount`,`vouchers`.`Account_ID` AS `Account_ID`,`accounts`.`Name` AS `Account`,`vouchers`.`Currency_ID` AS `Currency_ID`,`vouchers`.`Currency_Rate` AS `Rate`,`vouchers`.`Currency_Rate2` AS `Rate2`,`currencies`.`Name` AS `Currency`,`vouchers`.`Notes` AS `Notes`,`vouchers`.`User` AS `User` from (((`vouchers` join `transaction_types` on((`vouchers`.`Transaction_Type` = `transaction_types`.`ID`))) join `accounts` on((`vouchers`.`Account_ID` = `accounts`.`ID`))) join `currencies` on((`vouchers`.`Currency_ID` = `currencies`.`ID`)));


SET FOREIGN_KEY_CHECKS=1;
                ", DateTime.Today, DateTime.Today, DateTime.Today, DateTime.Today, DateTime.Today, DateTime.Today, DateTime.Today);
    }
}
