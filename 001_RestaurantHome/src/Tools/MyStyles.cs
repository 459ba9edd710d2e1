using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Syncfusion.Windows.Forms.Grid.Grouping;

namespace RestaurantHome.Tools
{
    /// <summary>
    /// The common look of the screens: user controls, grids and forms.
    /// </summary>
    public static class MyStyles
    {
        #region Controls
        /// <summary>
        /// A list screen fills the main window's area it is put in.
        /// </summary>
        public static void UserControlStyle(UserControl control)
        {
            control.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Column headers from the translations (Key = column MappingName), English or Other per
        /// UseEnglishTranslation; fontName, when given, sets the grid's font.
        /// </summary>
        public static void GridGroupingControlStyle(GridGroupingControl grid, string fontName = "Tahoma")
        {
            if (fontName != "") grid.Font = new Font(fontName, grid.Font.Size);
            if (MyInformation.Translations == null) return;
            foreach (GridColumnDescriptor column in grid.TableDescriptor.Columns)
            {
                var translation = MyInformation.Translations.FirstOrDefault(t => t.Key == column.MappingName);
                if (translation == null) continue;
                column.HeaderText = Properties.Settings.Default.UseEnglishTranslation ? translation.English : translation.Other;
            }
        }

        /// <summary>
        /// Read-only look for a list grid; fillColumns spreads the columns over the grid's width.
        /// </summary>
        public static void DataGridViewStyle(DataGridView grid, bool fillColumns)
        {
            grid.BackgroundColor = Color.White;
            grid.AlternatingRowsDefaultCellStyle.BackColor = Color.AliceBlue;
            grid.RowHeadersVisible = false;
            if (fillColumns) grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        }
        #endregion

        #region Forms
        /// <summary>
        /// A dialog in the middle of the screen, or the main window's centre when centerScreen is
        /// false; maximized opens it over the whole screen.
        /// </summary>
        public static void FormStyle(Form form, bool centerScreen, bool maximized)
        {
            form.StartPosition = centerScreen ? FormStartPosition.CenterScreen : FormStartPosition.CenterParent;
            if (maximized) form.WindowState = FormWindowState.Maximized;
        }
        #endregion
    }
}
