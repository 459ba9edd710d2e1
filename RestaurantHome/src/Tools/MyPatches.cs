/*
 * Brings an existing restaurant_pos MySQL schema up to the current layout by running a fixed list
 * of ALTER statements, one private patch per step. Each patch first asks MyTools.TableColumnExists
 * whether its change is still pending, then sends its SQL through RunQuery. Patches that drop or
 * rename test for the old column; patches that add test for the new one. A patch that fails is
 * therefore tried again on the next run, and one that succeeded is skipped. Two patches also
 * update rows through the entity context after their ALTER, because the new columns must exist
 * first. Every patch swallows its own exceptions, so one failure does not stop the rest.
 */
using System;
using System.Linq;
using System.Transactions;
using RestaurantHome.Data;

namespace RestaurantHome.Tools {

    public static class MyPatches {

        /// <summary>
        /// Apply all the patches release by release
        /// </summary>
        public static void RunPatches () {
            // The calls run in release order. Because each patch checks the schema itself, running
            // the whole list again on an already patched database sends no SQL. New patches go at
            // the end so they run after the ones they build on.
            Patch_1_4_4_a();
            Patch_1_4_4_b();
            Patch_1_4_4_c();
            Patch_1_4_4_d();
            Patch_1_4_4_e();
            Patch_1_4_4_f();
            Patch_1_4_4_g();
            Patch_1_4_5_a();
            Patch_1_4_5_b();
            Patch_1_4_7_a();
            Patch_1_4_7_b();
            Patch_1_4_7_c();
            Patch_1_5_1_a();
            Patch_1_6_2();
            Patch_1_6_4();
        }

        /// <summary>
        /// Uses the ExecuteSqlCommad to exceute queries due to its fast speed
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public static bool RunQuery ( string query ) {
            // Runs the SQL text inside a TransactionScope. Complete is reached only when
            // ExecuteSqlCommand returns normally, so after a failing statement the scope is
            // disposed without being completed.
            using ( Restaurant_POS_Entities ctx = new Restaurant_POS_Entities() )
            using ( var scope = new TransactionScope() ) {
                try {
                    ctx.Database.ExecuteSqlCommand(query);
                    scope.Complete();
                    return true;
                } catch (Exception ex) {
                    // The error is shown and logged here, and the method falls through to return
                    // false. No patch checks that return value.
                    MyInformation.Msg.ShowErrorMessageWithLog(ex);
                }
            }
            return false;
        }

        private static void Patch_1_4_4_a () {
            try {
                // The whole ALTER is gated on the old Updated_By column alone. While it exists the
                // table is taken to be in its pre-patch layout; once it is dropped, the patch
                // returns at once.
                if (!MyTools.TableColumnExists("accounts", "Updated_By")) return;
                RunQuery(@"
ALTER TABLE `restaurant_pos`.`accounts`
DROP COLUMN `Updated_By`,
DROP COLUMN `Updated_At`,
CHANGE COLUMN `Account_Type` `TID` int(11) NOT NULL AFTER `ID`,
CHANGE COLUMN `Created_Date` `CreatedDate` date NOT NULL AFTER `Email`,
CHANGE COLUMN `Salary_LC` `SalaryLC` double NOT NULL DEFAULT 0 AFTER `Active`,
CHANGE COLUMN `Minutes_Per_Day` `MinutesPerDay` double NOT NULL DEFAULT 0 AFTER `SalaryLC`,
MODIFY COLUMN `Name` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL DEFAULT '' AFTER `TID`,
MODIFY COLUMN `Phone` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL DEFAULT '' AFTER `Name`,
MODIFY COLUMN `Address` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL DEFAULT '' AFTER `Phone`,
MODIFY COLUMN `Email` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL DEFAULT '' AFTER `Address`,
MODIFY COLUMN `Notes` text CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL AFTER `CreatedDate`,
MODIFY COLUMN `Website` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL AFTER `Notes`,
MODIFY COLUMN `Active` int(11) NOT NULL DEFAULT 1 AFTER `Website`;
                            ");
            } catch (Exception) {
            }
        }
        private static void Patch_1_4_4_b () {
            try {
                // Gated on Description, which the same statement drops.
                if (!MyTools.TableColumnExists("categories", "Description")) return;
                RunQuery(@"
ALTER TABLE `restaurant_pos`.`categories`
DROP COLUMN `Description`,
MODIFY COLUMN `Printer` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL DEFAULT '2' AFTER `Name`,
MODIFY COLUMN `Show_In_Pos` int(11) NOT NULL DEFAULT 1 AFTER `Printer`,
MODIFY COLUMN `Show_In_Invoice` int(11) NOT NULL DEFAULT 1 AFTER `Show_In_Pos`,
MODIFY COLUMN `Show_In_Extras` int(11) NOT NULL DEFAULT 0 AFTER `Show_In_Invoice`;
                            ");
            } catch (Exception) {
            }
        }
        private static void Patch_1_4_4_c () {
            try {
                // Both statements go to RunQuery as a single command. The foreign key is dropped
                // in the first, before the second changes columns and removes the Price_Type_ID
                // index.
                if (!MyTools.TableColumnExists("config", "Comments")) return;
                RunQuery(@"
ALTER TABLE `restaurant_pos`.`config` DROP FOREIGN KEY `config_ibfk_1`;

ALTER TABLE `restaurant_pos`.`config`
DROP COLUMN `Comments`,
DROP COLUMN `Auto_Close_Invoice`,
MODIFY COLUMN `Price_Type_ID` int(11) NOT NULL DEFAULT 2 AFTER `Config_ID`,
MODIFY COLUMN `Last_Invoice_Ref` int(11) NOT NULL DEFAULT 0 AFTER `Price_Type_ID`,
MODIFY COLUMN `Show_Discount` tinyint(4) NOT NULL DEFAULT 0 AFTER `Last_Invoice_Ref`,
MODIFY COLUMN `Show_Remaining_POS` tinyint(4) NOT NULL DEFAULT 0 AFTER `Show_Discount`,
MODIFY COLUMN `Allow_MultiPrice` tinyint(4) NOT NULL DEFAULT 0 AFTER `Show_Remaining_POS`,
MODIFY COLUMN `Show_Delivery` int(11) NOT NULL DEFAULT 0 AFTER `Allow_MultiPrice`,
ADD COLUMN `InvoiceMainFont` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL AFTER `Show_Delivery`,
ADD COLUMN `InvoiceSecondFont` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL AFTER `InvoiceMainFont`,
ADD COLUMN `InvoiceWidth` int(11) NOT NULL AFTER `InvoiceSecondFont`,
ADD COLUMN `ShowCurr2` int(0) NOT NULL DEFAULT 1 AFTER `InvoiceWidth`,
ADD COLUMN `ShowCurr3` int(0) NOT NULL DEFAULT 1 AFTER `ShowCurr2`,
ADD COLUMN `InvoiceMessage` varchar(255) NOT NULL AFTER `ShowCurr3`,
DROP INDEX `Price_Type_ID`;
                            ");
                // This runs after the ALTER so that the new InvoiceMainFont, InvoiceSecondFont and
                // InvoiceWidth columns exist when the context reads and saves the row. It also
                // runs when RunQuery reported failure.
                using (var ctx = new Restaurant_POS_Entities()) {
                    var config = ctx.configs.FirstOrDefault();
                    // Only the first config row is touched, and only when its main font is empty,
                    // so fonts already set are kept. With no config row, SaveChanges has nothing
                    // to write.
                    if (config != null && string.IsNullOrEmpty(config.InvoiceMainFont)) {
                        config.InvoiceMainFont = "Tahoma, 14pt, style=Bold";
                        config.InvoiceSecondFont = "Tahoma, 9pt, style=Bold";
                        config.InvoiceWidth = 280;
                    }
                    ctx.SaveChanges();
                }
            } catch (Exception) {
            }
        }
        private static void Patch_1_4_4_d () {
            try {
                // Dropping both columns is gated on Updated_By alone.
                if (!MyTools.TableColumnExists("currencies", "Updated_By")) return;
                RunQuery(@"
ALTER TABLE `restaurant_pos`.`currencies`
DROP COLUMN `Updated_By`,
DROP COLUMN `Updated_At`;
                            ");
            } catch (Exception) {
            }
        }
        private static void Patch_1_4_4_e () {
            try {
                // Gated on Updated_By, which is dropped together with Updated_At; the column
                // modifications run once along with them.
                if (!MyTools.TableColumnExists("stock", "Updated_By")) return;
                RunQuery(@"
ALTER TABLE `restaurant_pos`.`stock`
DROP COLUMN `Updated_By`,
DROP COLUMN `Updated_At`,
MODIFY COLUMN `Unit` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL DEFAULT '' AFTER `Weight`,
MODIFY COLUMN `Pack` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL DEFAULT '' AFTER `Unit`,
MODIFY COLUMN `Sale_Price3` double NOT NULL DEFAULT 0 AFTER `Sale_Price2`,
MODIFY COLUMN `Type` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL DEFAULT '0' AFTER `Sale_Price3`;
                            ");
            } catch (Exception) {
            }
        }
        private static void Patch_1_4_4_f () {
            try {
                // The guard checks Close_Date only; Close_Day is dropped in the same statement
                // without a separate check.
                if (!MyTools.TableColumnExists("table_orders", "Close_Date")) return;
                RunQuery(@"
ALTER TABLE `restaurant_pos`.`table_orders`
DROP COLUMN `Close_Date`,
DROP COLUMN `Close_Day`,
CHANGE COLUMN `Updated_By` `User` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL AFTER `Closed`,
MODIFY COLUMN `Date` date NOT NULL AFTER `Invoice_ID`,
MODIFY COLUMN `Closed` int(11) NOT NULL DEFAULT 0 AFTER `Date`;
                            ");
            } catch (Exception) {
            }
        }
        private static void Patch_1_4_4_g () {
            try {
                // Two statements on invoices are sent in one command. The first drops Closed_Date
                // and renames Updated_By to User. The second places Closed_Day AFTER `User`, so it
                // depends on that rename coming first.
                if (!MyTools.TableColumnExists("invoices", "Closed_Date")) return;
                RunQuery(@"
ALTER TABLE `restaurant_pos`.`invoices`
DROP COLUMN `Closed_Date`,
CHANGE COLUMN `Updated_By` `User` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL AFTER `Closed`;

ALTER TABLE `restaurant_pos`.`invoices`
MODIFY COLUMN `Ref` int(11) NOT NULL DEFAULT 0 AFTER `ID`,
MODIFY COLUMN `Date` date NOT NULL AFTER `Transaction_Type`,
MODIFY COLUMN `Notes` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL DEFAULT '' AFTER `Date`,
MODIFY COLUMN `Currency_Rate` double NOT NULL DEFAULT 1 AFTER `Currency_ID`,
MODIFY COLUMN `Gross` double NOT NULL DEFAULT 0 AFTER `Currency_Rate`,
MODIFY COLUMN `Discount` double NOT NULL DEFAULT 0 AFTER `Gross`,
MODIFY COLUMN `Vat` double NOT NULL DEFAULT 0 AFTER `Discount`,
MODIFY COLUMN `Others` double NOT NULL DEFAULT 0 AFTER `Vat`,
MODIFY COLUMN `Total` double NOT NULL DEFAULT 0 AFTER `Others`,
MODIFY COLUMN `Closed` int(11) NOT NULL DEFAULT 0 AFTER `Total`,
MODIFY COLUMN `Closed_Day` int(11) NOT NULL AFTER `User`,
MODIFY COLUMN `Customer_Paid_Amount` double NOT NULL AFTER `Closed_Day`,
MODIFY COLUMN `Customer_Remaining_Amount` double NOT NULL AFTER `Customer_Paid_Amount`;
                            ");
            } catch (Exception) {
            }
        }
        private static void Patch_1_4_5_a () {
            try {
                // This patch adds columns, so it runs only while WifiName is absent. The settings
                // column modifications in the same statement run once with it.
                if (MyTools.TableColumnExists("settings", "WifiName")) return;
                RunQuery(@"
ALTER TABLE `restaurant_pos`.`settings`
MODIFY COLUMN `Name` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL AFTER `ID`,
MODIFY COLUMN `Address` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL DEFAULT '' AFTER `Name`,
MODIFY COLUMN `Mobile` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL DEFAULT '' AFTER `Address`,
MODIFY COLUMN `Phone` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL DEFAULT '' AFTER `Mobile`,
MODIFY COLUMN `Email` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL DEFAULT '' AFTER `Phone`,
MODIFY COLUMN `Fax` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL DEFAULT '' AFTER `Email`,
MODIFY COLUMN `Website` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL DEFAULT '' AFTER `Fax`,
ADD COLUMN `WifiName` varchar(255) NOT NULL DEFAULT '' AFTER `Activation_Encrypted`,
ADD COLUMN `WifiPassword` varchar(255) NOT NULL DEFAULT '' AFTER `WifiName`;
                            ");
            } catch (Exception) {
            }
        }
        /// <summary>
        /// Adds Shift_ID with DEFAULT 0, as MyConnection.Query makes it, then moves the POS invoices
        /// to the first shift.
        /// </summary>
        private static void Patch_1_4_5_b () {
            try {
                // Returns when Shift_ID already exists, so the invoice update below happens only
                // in the run that adds the column.
                if (MyTools.TableColumnExists("invoices", "Shift_ID")) return;
                RunQuery(@"
ALTER TABLE `restaurant_pos`.`invoices`
ADD COLUMN `Shift_ID` int(0) NOT NULL DEFAULT 0 AFTER `Customer_Remaining_Amount`;
                            ");
                using (var ctx = new Restaurant_POS_Entities()) {
                    // Takes the ID of whichever shift row the query returns first. With no shift
                    // rows it is null, and every invoice keeps Shift_ID 0.
                    var shiftId = ctx.shifts.FirstOrDefault()?.ID;
                    // Only POS invoices still at 0 are loaded. ToList loads them so ForEach can
                    // set each value before a single SaveChanges writes them all.
                    var invoices = ctx.invoices.Where(s => s.Transaction_Type == MyTransactions.Invoice.Pos && s.Shift_ID == 0).ToList();
                    invoices.ForEach(s => { if (shiftId.HasValue) s.Shift_ID = shiftId.Value; });
                    ctx.SaveChanges();
                }
            } catch (Exception) {
            }
        }
        private static void Patch_1_4_7_a () {
            try {
                // Gated on Tranx_Category, which is dropped together with the comments column.
                if (!MyTools.TableColumnExists("transaction_types", "Tranx_Category")) return;
                RunQuery(@"
ALTER TABLE `restaurant_pos`.`transaction_types`
DROP COLUMN `Tranx_Category`,
DROP COLUMN `comments`,
MODIFY COLUMN `en` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL DEFAULT '' AFTER `ID`,
MODIFY COLUMN `ar` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL DEFAULT '' AFTER `en`,
MODIFY COLUMN `fr` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL DEFAULT '' AFTER `ar`;
                            ");
            } catch (Exception) {
            }
        }
        private static void Patch_1_4_7_b () {
            try {
                // Gated on the User column that the CHANGE creates from Created_By, so this runs
                // only while that rename is pending.
                if (MyTools.TableColumnExists("invoice_details", "User")) return;
                RunQuery(@"
ALTER TABLE `restaurant_pos`.`invoice_details`
CHANGE COLUMN `Created_By` `User` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL DEFAULT '' AFTER `Account_ID`,
MODIFY COLUMN `Ref` int(11) NOT NULL DEFAULT 0 AFTER `Invoice_ID`,
MODIFY COLUMN `Date` date NOT NULL AFTER `Transaction_Type`,
MODIFY COLUMN `Barcode` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL DEFAULT '' AFTER `Item_ID`,
MODIFY COLUMN `Description` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL DEFAULT '' AFTER `Barcode`,
MODIFY COLUMN `Notes` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL DEFAULT '' AFTER `Description`,
MODIFY COLUMN `DebitQty` double NOT NULL DEFAULT 0 AFTER `Notes`,
MODIFY COLUMN `CreditQty` double NOT NULL AFTER `DebitQty`,
MODIFY COLUMN `Currency_Rate` double NOT NULL DEFAULT 1 AFTER `Currency_ID`,
MODIFY COLUMN `Cost_Price_LC` double NOT NULL DEFAULT 0 AFTER `Currency_Rate`,
MODIFY COLUMN `Unit_Price` double NOT NULL DEFAULT 0 AFTER `Cost_Price_LC`,
MODIFY COLUMN `Sub_Total` double NOT NULL DEFAULT 0 COMMENT 'Qty * Unit Price' AFTER `Unit_Price`,
MODIFY COLUMN `Discount_Perc` double NOT NULL DEFAULT 0 AFTER `Sub_Total`,
MODIFY COLUMN `Vat_Perc` double NOT NULL DEFAULT 0 AFTER `Discount_Perc`,
MODIFY COLUMN `Total` double NOT NULL DEFAULT 0 COMMENT 'Total after discount and vat' AFTER `Vat_Perc`,
MODIFY COLUMN `Extras` int(11) NOT NULL DEFAULT 0 AFTER `User`,
MODIFY COLUMN `Row_ID` int(11) NOT NULL DEFAULT -100 AFTER `Extras`;
                            ");
            } catch (Exception) {
            }
        }
        private static void Patch_1_4_7_c () {
            try {
                // Gated on User, which the CHANGE creates from Updated_By in vouchers.
                if (MyTools.TableColumnExists("vouchers", "User")) return;
                RunQuery(@"
ALTER TABLE `restaurant_pos`.`vouchers`
CHANGE COLUMN `Updated_By` `User` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL AFTER `Notes`,
MODIFY COLUMN `Ref` int(11) NOT NULL DEFAULT 0 AFTER `ID`,
MODIFY COLUMN `Date` date NOT NULL AFTER `Transaction_Type`,
MODIFY COLUMN `Amount` double NOT NULL AFTER `Date`,
MODIFY COLUMN `Currency_Rate` double NOT NULL DEFAULT 1 AFTER `Currency_ID`,
MODIFY COLUMN `Notes` text CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL AFTER `Currency_Rate`;
                            ");
            } catch (Exception) {
            }
        }
        private static void Patch_1_5_1_a () {
            try {
                // Adds MinQty only while it is missing.
                if (MyTools.TableColumnExists("stock", "MinQty")) return;
                RunQuery(@"
ALTER TABLE `restaurant_pos`.`stock`
ADD COLUMN `MinQty` double NOT NULL DEFAULT 0 AFTER `Quantity`;
                            ");
            } catch (Exception) {
            }
        }
        private static void Patch_1_6_2 () {
            try {
                // Collects only the statements whose column is still missing, so a partly patched
                // database gets just the rest. For example, if CostCur2 exists but both
                // invoice_details columns are absent, the query holds two ALTER statements.
                var query = "";
                // This check also covers PriceCur2, which is added in the same statement.
                if (!MyTools.TableColumnExists("stock", "CostCur2"))
                    query += @"
ALTER TABLE `restaurant_pos`.`stock`
ADD COLUMN `CostCur2` double NOT NULL DEFAULT 0 AFTER `Sale_Price3`,
ADD COLUMN `PriceCur2` double NOT NULL DEFAULT 0 AFTER `CostCur2`;
                            ";
                if (!MyTools.TableColumnExists("invoice_details", "Cost_Price_Cur_2"))
                    query += @"
ALTER TABLE `restaurant_pos`.`invoice_details`
ADD COLUMN `Cost_Price_Cur_2` double NOT NULL DEFAULT 0 AFTER `Cost_Price_LC`;
                            ";
                if (!MyTools.TableColumnExists("invoice_details", "Currency_Rate2"))
                    query += @"
ALTER TABLE `restaurant_pos`.`invoice_details`
ADD COLUMN `Currency_Rate2` double NOT NULL DEFAULT 0 AFTER `Currency_Rate`;
                            ";
                // An empty query means every column is already present, so no command is sent.
                if (!string.IsNullOrEmpty(query)) RunQuery(query);
            } catch (Exception) {
            }
        }
        private static void Patch_1_6_4 () {
            try {
                var query = "";
                // Same pattern as Patch_1_6_2: vouchers and invoices each get Currency_Rate2 only
                // if it is absent, and RunQuery is skipped when both already have it.
                if (!MyTools.TableColumnExists("vouchers", "Currency_Rate2"))
                    // ReSharper disable all StringLiteralTypo
                    query += @"
ALTER TABLE `restaurant_pos`.`vouchers` 
ADD COLUMN `Currency_Rate2` double NOT NULL DEFAULT 0 AFTER `Currency_Rate`;
                            ";
                if (!MyTools.TableColumnExists("invoices", "Currency_Rate2"))
                    query += @"
ALTER TABLE `restaurant_pos`.`invoices` 
ADD COLUMN `Currency_Rate2` double NOT NULL DEFAULT 0 AFTER `Currency_Rate`;
                            ";
                if (!string.IsNullOrEmpty(query)) RunQuery(query);
            } catch (Exception) {
            }
        }

    }
}
