// Stand-in of the SDK's DataGrid: rows for the items, columns from the XAML or generated from the
// items' properties, selection and LoadingRow.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Data;

namespace System.Windows.Controls
{
    public class DataGrid : Control
    {
        private IEnumerable itemsSource;
        private object selectedItem;
        private List<DataGridRow> rows = new List<DataGridRow>();
        private readonly List<DataGridColumn> generatedColumns = new List<DataGridColumn>();

        public DataGrid()
        {
            Columns = new ObservableCollection<DataGridColumn>();
        }

        public ObservableCollection<DataGridColumn> Columns { get; private set; }
        public bool AutoGenerateColumns { get; set; } = true;

        public event SelectionChangedEventHandler SelectionChanged;
        public event EventHandler<DataGridRowEventArgs> LoadingRow;

        // The rows shown, one for each item, in the items' order.
        public IList<DataGridRow> Rows
        {
            get { return rows; }
        }

        public IEnumerable ItemsSource
        {
            get { return itemsSource; }
            set
            {
                itemsSource = value;
                // The items are read once here. Unlike the SDK's DataGrid, later changes to an
                // observable source give no new rows.
                List<object> items = value == null ? new List<object>() : value.Cast<object>().ToList();
                GenerateColumns(value, items);
                rows = items.Select((item, i) => new DataGridRow(item, i)).ToList();
                foreach (DataGridRow row in rows)
                {
                    // LoadingRow is raised here once for every item, whereas the SDK's DataGrid
                    // raises it only as rows are made for display, and again when a row is reused.
                    Application.Dispatch(() => LoadingRow?.Invoke(this, new DataGridRowEventArgs(row)));
                }
                if (selectedItem != null && !items.Contains(selectedItem))
                {
                    SelectedItem = null;
                }
            }
        }

        public object SelectedItem
        {
            get { return selectedItem; }
            set
            {
                object old = selectedItem;
                selectedItem = value != null && rows.Any(r => Equals(r.DataContext, value)) ? value : null;
                if (!ReferenceEquals(old, selectedItem))
                {
                    object item = selectedItem;
                    Application.Dispatch(() => SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(old, item)));
                }
            }
        }

        private void GenerateColumns(IEnumerable source, List<object> items)
        {
            foreach (DataGridColumn column in generatedColumns)
            {
                Columns.Remove(column);
            }
            generatedColumns.Clear();
            if (!AutoGenerateColumns)
            {
                return;
            }
            Type itemType = source == null ? null : source.GetType().GetInterfaces()
                .Where(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IEnumerable<>))
                .Select(i => i.GetGenericArguments()[0]).FirstOrDefault();
            if ((itemType == null || itemType == typeof(object)) && items.Count > 0)
            {
                itemType = items[0].GetType();
            }
            if (itemType == null)
            {
                return;
            }
            foreach (var property in itemType.GetProperties().Where(p => p.CanRead && p.GetIndexParameters().Length == 0))
            {
                // Every property gets a text column here, whereas the SDK's DataGrid gives a bool
                // a DataGridCheckBoxColumn and raises AutoGeneratingColumn first.
                var column = new DataGridTextColumn { Header = property.Name, Binding = new Binding(property.Name) };
                generatedColumns.Add(column);
                Columns.Add(column);
            }
        }
    }

    public class DataGridColumn
    {
        public object Header { get; set; }
        public Visibility Visibility { get; set; }
    }

    public class DataGridTextColumn : DataGridColumn
    {
        public Binding Binding { get; set; }
    }

    public class DataGridRow : Control
    {
        private readonly int index;

        public DataGridRow(object item, int index)
        {
            DataContext = item;
            this.index = index;
        }

        public object Header { get; set; }

        public int GetIndex()
        {
            return index;
        }
    }

    public class DataGridRowEventArgs : EventArgs
    {
        public DataGridRowEventArgs(DataGridRow row)
        {
            Row = row;
        }

        public DataGridRow Row { get; private set; }
    }
}

namespace System.Windows.Data
{
    public interface IValueConverter
    {
        object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture);
        object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture);
    }

    public class Binding
    {
        public Binding()
        {
        }

        public Binding(string path)
        {
            Path = path;
        }

        public string Path { get; set; }
        public IValueConverter Converter { get; set; }

        // The value the binding shows for a source object: its property at Path, through Converter.
        public object Evaluate(object source)
        {
            object value = source;
            if (!string.IsNullOrEmpty(Path))
            {
                foreach (string part in Path.Split('.'))
                {
                    value = value == null ? null : value.GetType().GetProperty(part).GetValue(value, null);
                }
            }
            return Converter == null ? value : Converter.Convert(value, typeof(string), null, System.Globalization.CultureInfo.CurrentCulture);
        }
    }
}
