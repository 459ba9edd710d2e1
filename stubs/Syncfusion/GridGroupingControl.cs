// Replacement in stubs/ for Syncfusion's grid grouping control (GridGroupingControl and the
// descriptors and styles its designers set), written from the project's callers: a UserControl
// holding a WinForms DataGridView that shows the bound rows through the table descriptor's columns.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Syncfusion.Grouping;
using Syncfusion.Windows.Forms.Grid;

namespace Syncfusion.Windows.Forms.Grid
{
    public enum GridShowCurrentCellBorder { GrayAlways, GrayWhenLostFocus }

    public enum GridHorizontalAlignment { Left, Center, Right }

    /// <summary>How a cell shows its value: format string, cell type, alignment and text colour.</summary>
    public class GridStyleInfo
    {
        private string _format = "", _cellType = "TextBox";
        private GridHorizontalAlignment _alignment;
        private Color _textColor;
        internal Action Changed;

        public string Format { get => _format; set { _format = value; Changed?.Invoke(); } }
        public string CellType { get => _cellType; set { _cellType = value; Changed?.Invoke(); } }
        public GridHorizontalAlignment HorizontalAlignment { get => _alignment; set { _alignment = value; Changed?.Invoke(); } }
        public Color TextColor { get => _textColor; set { _textColor = value; Changed?.Invoke(); } }

        internal string Show(object value)
        {
            // A Currency cell with no format shows the culture's currency format.
            var format = _format == "" && _cellType == "Currency" ? "C" : _format;
            if (value is TimeSpan time && format != "") value = DateTime.Today.Add(time);
            if (format != "" && value is IFormattable formattable)
                try { return formattable.ToString(format, CultureInfo.CurrentCulture); }
                catch (FormatException) { }
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }
    }
}

namespace Syncfusion.Windows.Forms.Grid.Grouping
{
    /// <summary>
    /// Holds only AnyRecordFieldCell in this stub, unlike Syncfusion's appearance, which also
    /// carries styles for other kinds of cells such as headers.
    /// </summary>
    public class GridTableCellAppearance
    {
        public GridStyleInfo AnyRecordFieldCell { get; } = new GridStyleInfo();
    }

    public class GridColumnDescriptor
    {
        private string _mappingName, _headerText;
        private int _width;
        internal Action Changed;

        public GridColumnDescriptor() { Appearance.AnyRecordFieldCell.Changed = () => Changed?.Invoke(); }

        public GridColumnDescriptor(string name) : this() { _mappingName = name; }

        public GridTableCellAppearance Appearance { get; } = new GridTableCellAppearance();
        public string MappingName { get => _mappingName; set { _mappingName = value; Changed?.Invoke(); } }
        public string HeaderText { get => _headerText ?? _mappingName; set { _headerText = value; Changed?.Invoke(); } }
        public int Width { get => _width; set { _width = value; Changed?.Invoke(); } }
    }

    public class GridVisibleColumnDescriptor
    {
        internal readonly string Name;

        public GridVisibleColumnDescriptor(string name) { Name = name; }
    }

    /// <summary>Applies its appearance to the records for which Expression holds, e.g. "[Quantity] &lt; [MinQty]".</summary>
    public class GridConditionalFormatDescriptor
    {
        /// <summary>
        /// Only a single comparison of a field with another field or a number is understood, and
        /// any other expression matches nothing in this stub, unlike Syncfusion, whose filter
        /// expressions can also join conditions with AND and OR and use operators such as LIKE.
        /// </summary>
        private static readonly Regex Comparison =
            new Regex(@"^\s*\[(\w+)\]\s*(<=|>=|<>|=|<|>)\s*(?:\[(\w+)\]|(-?[\d.]+))\s*$");

        public GridTableCellAppearance Appearance { get; } = new GridTableCellAppearance();
        public string Expression { get; set; }
        public string Name { get; set; }

        internal bool Matches(Func<string, object> field)
        {
            var m = Comparison.Match(Expression ?? "");
            if (!m.Success) return false;
            var left = field(m.Groups[1].Value);
            var right = m.Groups[3].Success ? field(m.Groups[3].Value) : m.Groups[4].Value;
            var c = double.TryParse(Convert.ToString(left, CultureInfo.InvariantCulture), NumberStyles.Any, CultureInfo.InvariantCulture, out var l)
                    && double.TryParse(Convert.ToString(right, CultureInfo.InvariantCulture), NumberStyles.Any, CultureInfo.InvariantCulture, out var r)
                ? l.CompareTo(r)
                : string.Compare(Convert.ToString(left), Convert.ToString(right), StringComparison.CurrentCultureIgnoreCase);
            switch (m.Groups[2].Value)
            {
                case "<": return c < 0;
                case "<=": return c <= 0;
                case ">": return c > 0;
                case ">=": return c >= 0;
                case "=": return c == 0;
                default: return c != 0;
            }
        }
    }

    public class GridTableDescriptor
    {
        internal Action Changed;

        internal GridTableDescriptor()
        {
            Action changed = () => Changed?.Invoke();
            Columns = new DescriptorCollection<GridColumnDescriptor>(c => c.MappingName, c => c.Changed = changed) { Changed = changed };
            VisibleColumns = new DescriptorCollection<GridVisibleColumnDescriptor>(v => v.Name) { Changed = changed };
            UnboundFields = new DescriptorCollection<FieldDescriptor>(f => f.Name) { Changed = changed };
            ConditionalFormats = new DescriptorCollection<GridConditionalFormatDescriptor>(f => f.Name) { Changed = changed };
        }

        public DescriptorCollection<GridColumnDescriptor> Columns { get; }
        public DescriptorCollection<GridVisibleColumnDescriptor> VisibleColumns { get; }
        public DescriptorCollection<FieldDescriptor> UnboundFields { get; }
        public DescriptorCollection<GridConditionalFormatDescriptor> ConditionalFormats { get; }

        /// <summary>Asks for the value of an unbound field of a record.</summary>
        public event EventHandler<FieldValueEventArgs> QueryValue;

        /// <summary>The value of a field of a bound object: an unbound field's from QueryValue, else the property's.</summary>
        internal object ValueOf(object item, string name)
        {
            var field = UnboundFields[name];
            if (field == null) return Property(item, name);
            var e = new FieldValueEventArgs(field, new Record(item));
            QueryValue?.Invoke(this, e);
            return e.Value;
        }

        /// <summary>A property's value; a name the object lacks may name a property of a related
        /// object after an underscore, e.g. "currency_Name" for currency.Name.</summary>
        private static object Property(object item, string name)
        {
            var properties = TypeDescriptor.GetProperties(item);
            if (properties[name] != null) return properties[name].GetValue(item);
            for (var i = name.IndexOf('_'); i > 0; i = name.IndexOf('_', i + 1))
            {
                var related = properties[name.Substring(0, i)]?.GetValue(item);
                if (related != null) return Property(related, name.Substring(i + 1));
            }
            return null;
        }
    }

    /// <summary>
    /// Carries no data in this stub, unlike Syncfusion's, which gives the table control and the
    /// clicked cell.
    /// </summary>
    public class GridTableControlCellClickEventArgs : EventArgs
    {
    }

    public delegate void GridTableControlCellClickEventHandler(object sender, GridTableControlCellClickEventArgs e);

    public class GridGroupingControl : UserControl, ISupportInitialize
    {
        /// <summary>
        /// Cells can't be edited in this stub, unlike Syncfusion's grid grouping control, whose
        /// record cells can be edited unless editing is turned off.
        /// </summary>
        private readonly DataGridView _grid = new DataGridView
        {
            Dock = DockStyle.Fill, AutoGenerateColumns = false, ReadOnly = true, AllowUserToAddRows = false,
            AllowUserToDeleteRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false,
            VirtualMode = true
        };
        private object _dataSource;
        private Color _alphaBlendSelectionColor;
        private bool _initializing;

        public GridGroupingControl()
        {
            TableDescriptor.Changed = Rebuild;
            Table = new Table(() => (ListBindingHelper.GetList(_dataSource) as IEnumerable)?.Cast<object>() ?? Enumerable.Empty<object>());
            _grid.CellValueNeeded += CellValueNeeded;
            _grid.CellFormatting += FormatCell;
            _grid.CellDoubleClick += (s, e) =>
            {
                if (e.RowIndex >= 0) TableControlCellDoubleClick?.Invoke(this, new GridTableControlCellClickEventArgs());
            };
            Controls.Add(_grid);
        }

        public GridTableDescriptor TableDescriptor { get; } = new GridTableDescriptor();
        public Table Table { get; }
        /// <summary>
        /// These three properties are only stored in this stub and change nothing, unlike
        /// Syncfusion, where ShowCurrentCellBorderBehavior sets how the current cell's border is
        /// shown.
        /// </summary>
        public GridShowCurrentCellBorder ShowCurrentCellBorderBehavior { get; set; }
        public bool UseRightToLeftCompatibleTextBox { get; set; }
        public string VersionInfo { get; set; }

        public event GridTableControlCellClickEventHandler TableControlCellDoubleClick;

        public object DataSource
        {
            get => _dataSource;
            set
            {
                if (_dataSource is ICurrencyManagerProvider old) old.CurrencyManager.ListChanged -= FirstRowOnShorterList;
                _dataSource = value;
                // Heard before the grid binds, so it runs before the grid's own handler.
                if (value is ICurrencyManagerProvider source) source.CurrencyManager.ListChanged += FirstRowOnShorterList;
                Rebuild();
            }
        }

        /// <summary>Mono's DataGridView moves to the old position when a shorter list comes in and
        /// throws: the grid lets go of the list until its manager has moved, then binds again.</summary>
        private void FirstRowOnShorterList(object sender, ListChangedEventArgs e)
        {
            var manager = (CurrencyManager)sender;
            if (manager.Position < manager.Count || _grid.DataSource == null || !IsHandleCreated) return;
            _grid.DataSource = null;
            BeginInvoke(new Action(() => _grid.DataSource = _dataSource));
        }

        /// <summary>The selection colour, blended over the back colour.</summary>
        public Color AlphaBlendSelectionColor
        {
            get => _alphaBlendSelectionColor;
            set { _alphaBlendSelectionColor = value; ApplyColors(); }
        }

        public void BeginInit() { _initializing = true; }

        public void EndInit()
        {
            _initializing = false;
            Rebuild();
        }

        protected override void OnBackColorChanged(EventArgs e)
        {
            base.OnBackColorChanged(e);
            ApplyColors();
        }

        protected override void OnContextMenuStripChanged(EventArgs e)
        {
            base.OnContextMenuStripChanged(e);
            _grid.ContextMenuStrip = ContextMenuStrip;
        }

        private void ApplyColors()
        {
            _grid.BackgroundColor = _grid.DefaultCellStyle.BackColor = BackColor;
            if (_alphaBlendSelectionColor.IsEmpty) return;
            var a = _alphaBlendSelectionColor.A / 255f;
            Func<int, int, int> mix = (top, under) => (int)(top * a + under * (1 - a));
            _grid.DefaultCellStyle.SelectionForeColor = ForeColor;
            _grid.DefaultCellStyle.SelectionBackColor = Color.FromArgb(mix(_alphaBlendSelectionColor.R, BackColor.R),
                mix(_alphaBlendSelectionColor.G, BackColor.G), mix(_alphaBlendSelectionColor.B, BackColor.B));
        }

        /// <summary>Makes the grid's columns again: the visible columns (all columns when none are
        /// named, or the data's properties when no column is described), then binds the rows.</summary>
        private void Rebuild()
        {
            if (_initializing) return;
            var columns = TableDescriptor.Columns.Count > 0
                ? TableDescriptor.Columns.ToList()
                : ListBindingHelper.GetListItemProperties(_dataSource).Cast<PropertyDescriptor>()
                    .Select(p => new GridColumnDescriptor(p.Name)).ToList();
            if (TableDescriptor.VisibleColumns.Count > 0)
                columns = TableDescriptor.VisibleColumns.Select(v => columns.FirstOrDefault(c => c.MappingName == v.Name))
                    .Where(c => c != null).ToList();
            _grid.DataSource = null;
            _grid.Columns.Clear();
            foreach (var descriptor in columns)
            {
                var column = descriptor.Appearance.AnyRecordFieldCell.CellType == "CheckBox"
                    ? new DataGridViewCheckBoxColumn()
                    : (DataGridViewColumn)new DataGridViewTextBoxColumn();
                column.HeaderText = descriptor.HeaderText;
                column.Tag = descriptor;
                if (descriptor.Width > 0) column.Width = descriptor.Width;
                _grid.Columns.Add(column);
            }
            _grid.DataSource = _dataSource;
        }

        /// <summary>Every column is unbound: its value is the field of the row's bound object.</summary>
        private void CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            var item = _grid.Rows[e.RowIndex].DataBoundItem;
            if (item == null || !(_grid.Columns[e.ColumnIndex].Tag is GridColumnDescriptor descriptor)) return;
            var value = TableDescriptor.ValueOf(item, descriptor.MappingName);
            e.Value = descriptor.Appearance.AnyRecordFieldCell.CellType == "CheckBox"
                ? value != null && value != DBNull.Value && Convert.ToBoolean(value)
                : value;
        }

        private void FormatCell(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || !(_grid.Columns[e.ColumnIndex].Tag is GridColumnDescriptor descriptor)) return;
            var item = _grid.Rows[e.RowIndex].DataBoundItem;
            var style = descriptor.Appearance.AnyRecordFieldCell;
            if (style.CellType != "CheckBox")
            {
                e.Value = style.Show(e.Value);
                e.FormattingApplied = true;
            }
            e.CellStyle.Alignment = style.HorizontalAlignment == GridHorizontalAlignment.Center
                ? DataGridViewContentAlignment.MiddleCenter
                : style.HorizontalAlignment == GridHorizontalAlignment.Right
                    ? DataGridViewContentAlignment.MiddleRight
                    : DataGridViewContentAlignment.MiddleLeft;
            foreach (var format in TableDescriptor.ConditionalFormats)
            {
                var color = format.Appearance.AnyRecordFieldCell.TextColor;
                if (item != null && !color.IsEmpty && format.Matches(name => TableDescriptor.ValueOf(item, name)))
                    e.CellStyle.ForeColor = e.CellStyle.SelectionForeColor = color;
            }
        }
    }
}
