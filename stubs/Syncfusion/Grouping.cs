// Replacement in stubs/ for Syncfusion's grouping engine types (Syncfusion.Grouping): the records,
// unbound field descriptors and descriptor lists behind the grid grouping control, written from the
// project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Syncfusion.Grouping
{
    /// <summary>A row of the grid; GetData returns the bound object (an entity or a DataRowView).</summary>
    public class Record
    {
        private readonly object _data;

        internal Record(object data) { _data = data; }

        public object GetData() => _data;
    }

    /// <summary>The records the grid shows, in the order of its data source.</summary>
    public class FilteredRecordsInTableCollection : IEnumerable<Record>
    {
        private readonly List<Record> _records;

        internal FilteredRecordsInTableCollection(IEnumerable<Record> records) { _records = records.ToList(); }

        public IEnumerator<Record> GetEnumerator() => _records.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class Table
    {
        private readonly Func<IEnumerable<object>> _rows;

        internal Table(Func<IEnumerable<object>> rows) { _rows = rows; }

        public FilteredRecordsInTableCollection FilteredRecords =>
            new FilteredRecordsInTableCollection(_rows().Select(r => new Record(r)));
    }

    /// <summary>A field with no property behind it; its values come from the QueryValue event.</summary>
    public class FieldDescriptor
    {
        internal readonly string DefaultValue;

        public FieldDescriptor(string name, string mappingName, bool readOnly, string defaultValue)
        {
            Name = name;
            DefaultValue = defaultValue;
        }

        public string Name { get; }
    }

    public class FieldValueEventArgs : EventArgs
    {
        internal FieldValueEventArgs(FieldDescriptor field, Record record)
        {
            Field = field;
            Record = record;
            Value = field.DefaultValue;
        }

        public FieldDescriptor Field { get; }
        public Record Record { get; }
        public object Value { get; set; }
    }

    /// <summary>A list of descriptors, reached by index or by name, that reports every change.</summary>
    public class DescriptorCollection<T> : Collection<T> where T : class
    {
        private readonly Func<T, string> _name;
        private readonly Action<T> _attach;
        internal Action Changed;

        internal DescriptorCollection(Func<T, string> name, Action<T> attach = null)
        {
            _name = name;
            _attach = attach;
        }

        public T this[string name] => this.FirstOrDefault(i => _name(i) == name);

        public void AddRange(T[] items)
        {
            foreach (var item in items) Add(item);
        }

        public void Remove(string name)
        {
            var item = this[name];
            if (item != null) Remove(item);
        }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            _attach?.Invoke(item);
            Changed?.Invoke();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            Changed?.Invoke();
        }
    }
}
