// Stand-in for ComponentOne's C1DataGrid: shows the rows of ItemsSource in WPF's own DataGrid,
// with one column per public property of the list's item type.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace C1.WPF.DataGrid
{
    public class C1DataGrid : ContentControl
    {
        private static readonly Style ErrorStyle = CreateErrorStyle();

        private readonly System.Windows.Controls.DataGrid view = new System.Windows.Controls.DataGrid { AutoGenerateColumns = false };

        private IEnumerable itemsSource;

        public C1DataGrid()
        {
            Content = view;
        }

        public event EventHandler<DataGridAutoGeneratingColumnEventArgs> AutoGeneratingColumn;

        public List<DataGridTextColumn> Columns { get; } = new List<DataGridTextColumn>();

        /// <summary>
        /// The rows as the grid shows them; C1FullTextSearchBehavior filters this view.
        /// </summary>
        internal ListCollectionView Rows { get; private set; }

        /// <summary>
        /// Setting the list makes its columns at once.
        /// </summary>
        public IEnumerable ItemsSource
        {
            get { return itemsSource; }
            set
            {
                itemsSource = value;
                Columns.Clear();
                view.Columns.Clear();
                // The item type is read from the list's IList<T> interface, so a null list or one
                // without IList<T> is not accepted, unlike ComponentOne's grid, which takes any
                // IEnumerable and null.
                Type itemType = value.GetType().GetInterfaces()
                    .First(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IList<>))
                    .GetGenericArguments()[0];
                // Columns are remade for every public non-indexed property each time the list is
                // set, unlike ComponentOne's grid, which does this only while AutoGenerateColumns
                // is true.
                foreach (PropertyInfo property in itemType.GetProperties().Where(p => p.GetIndexParameters().Length == 0))
                {
                    var args = new DataGridAutoGeneratingColumnEventArgs(property);
                    AutoGeneratingColumn?.Invoke(this, args);
                    if (args.Cancel)
                        continue;
                    bool readOnly = property.GetSetMethod() == null;
                    var column = new DataGridTextColumn
                    {
                        Name = property.Name,
                        Header = property.Name,
                        IsReadOnly = readOnly,
                        ElementStyle = ErrorStyle,
                        Binding = new Binding(property.Name)
                        {
                            Mode = readOnly ? BindingMode.OneWay : BindingMode.TwoWay,
                            ValidatesOnDataErrors = true
                        }
                    };
                    Columns.Add(column);
                    view.Columns.Add(column);
                }
                Rows = new ListCollectionView((IList)value);
                view.ItemsSource = Rows;
            }
        }

        /// <summary>
        /// Shows a cell's IDataErrorInfo messages as its tooltip.
        /// </summary>
        private static Style CreateErrorStyle()
        {
            var trigger = new Trigger { Property = Validation.HasErrorProperty, Value = true };
            trigger.Setters.Add(new Setter(ToolTipProperty, new Binding
            {
                RelativeSource = RelativeSource.Self,
                Path = new PropertyPath("(Validation.Errors)[0].ErrorContent")
            }));
            var style = new Style(typeof(TextBlock));
            style.Triggers.Add(trigger);
            return style;
        }
    }
}
