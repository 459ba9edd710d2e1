// Replacement in stubs/ for FastReport's Report (the report engine is not served here), written from
// the project's callers: it loads the .frx file, takes parameters and data tables, and Show opens a
// window listing the parameters and the registered rows instead of a rendered report.
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace FastReport
{
    public class Report : Component
    {
        private readonly Dictionary<string, object> _parameters = new Dictionary<string, object>();
        private readonly Dictionary<string, DataTable> _data = new Dictionary<string, DataTable>();
        private string _fileName;

        public bool StoreInResources { get; set; }

        /// <summary>Reads the report file; a missing file throws FileNotFoundException, a file that is
        /// not a report layout (XML) throws XmlException.</summary>
        public void Load(string fileName)
        {
            if (!File.Exists(fileName)) throw new FileNotFoundException("Could not find file " + fileName, fileName);
            new XmlDocument().Load(fileName);
            _fileName = fileName;
        }

        public void SetParameterValue(string complexName, object value)
        {
            _parameters[complexName] = value;
        }

        public void RegisterData(DataTable data, string name)
        {
            _data[name] = data;
        }

        /// <summary>Shows, in a modal window, the parameters and a grid for each registered table.</summary>
        public void Show()
        {
            var parameters = new DataTable();
            parameters.Columns.Add("Parameter");
            parameters.Columns.Add("Value");
            foreach (var p in _parameters) parameters.Rows.Add(p.Key, p.Value);
            var tabs = new TabControl { Dock = DockStyle.Fill };
            AddPage(tabs, "Parameters", parameters);
            foreach (var d in _data) AddPage(tabs, d.Key, d.Value);
            using (var form = new Form { Text = Path.GetFileName(_fileName?.Replace('\\', '/')), Size = new System.Drawing.Size(900, 600) })
            {
                form.Controls.Add(tabs);
                form.ShowDialog();
            }
        }

        private static void AddPage(TabControl tabs, string title, DataTable table)
        {
            var page = new TabPage(title);
            page.Controls.Add(new DataGridView
            {
                Dock = DockStyle.Fill, DataSource = table, ReadOnly = true, AllowUserToAddRows = false,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells
            });
            tabs.TabPages.Add(page);
        }
    }
}
