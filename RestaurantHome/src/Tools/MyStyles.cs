using System.Linq;
using System.Windows.Forms;
using RestaurantHome.Properties;
using Syncfusion.Windows.Forms.Grid.Grouping;

namespace RestaurantHome.Tools
{
    /// <summary>
    /// The look shared by the screens: the fonts of the settings and the grids' headers from the
    /// translations.
    /// </summary>
    public static class MyStyles
    {
        public static void UserControlStyle(UserControl control)
        {
            control.Font = Settings.Default.FontForm;
        }

        public static void FormStyle(Form form, bool centerScreen, bool maximized)
        {
            form.Font = Settings.Default.FontForm;
            if (centerScreen) form.StartPosition = FormStartPosition.CenterScreen;
            if (maximized) form.WindowState = FormWindowState.Maximized;
        }

        /// <summary>
        /// Headers from the translations whose Key is keyPrefix and the column's mapping name,
        /// English or Other per UseEnglishTranslation.
        /// </summary>
        public static void GridGroupingControlStyle(GridGroupingControl grid, string keyPrefix = "")
        {
            grid.Font = Settings.Default.FontForm;
            foreach (GridColumnDescriptor column in grid.TableDescriptor.Columns)
            {
                var tr = MyInformation.Translations?.FirstOrDefault(t => t.Key == keyPrefix + column.MappingName);
                if (tr != null) column.HeaderText = Settings.Default.UseEnglishTranslation ? tr.English : tr.Other;
            }
        }

        public static void DataGridViewStyle(DataGridView grid, bool fillColumns)
        {
            grid.Font = Settings.Default.FontForm;
            grid.ColumnHeadersDefaultCellStyle.Font = Settings.Default.FontHeader;
            if (fillColumns) grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        }
    }
}
