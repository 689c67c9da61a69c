// Stand-in for ComponentOne's C1FullTextSearchBehavior: filters the rows of the C1DataGrid that
// it is attached to, keeping those where the text of a visible column contains the filter.
using System;
using System.Linq;
using System.Windows;

namespace C1.WPF.DataGrid.Filters
{
    public class C1FullTextSearchBehavior
    {
        public static readonly DependencyProperty FullTextSearchBehaviorProperty = DependencyProperty.RegisterAttached(
            "FullTextSearchBehavior", typeof(C1FullTextSearchBehavior), typeof(C1FullTextSearchBehavior),
            new PropertyMetadata(null, OnFullTextSearchBehaviorChanged));

        private C1DataGrid grid;

        private string filter;

        public static C1FullTextSearchBehavior GetFullTextSearchBehavior(DependencyObject element)
        {
            return (C1FullTextSearchBehavior)element.GetValue(FullTextSearchBehaviorProperty);
        }

        public static void SetFullTextSearchBehavior(DependencyObject element, C1FullTextSearchBehavior value)
        {
            element.SetValue(FullTextSearchBehaviorProperty, value);
        }

        /// <summary>
        /// Null or empty shows every row; other text shows the rows where a visible column's text
        /// contains it, ignoring case.
        /// </summary>
        public string Filter
        {
            get { return filter; }
            set
            {
                filter = value;
                grid.Rows.Filter = string.IsNullOrEmpty(value) ? null : (Predicate<object>)Matches;
            }
        }

        private static void OnFullTextSearchBehaviorChanged(DependencyObject element, DependencyPropertyChangedEventArgs e)
        {
            if (e.NewValue is C1FullTextSearchBehavior behavior)
                behavior.grid = (C1DataGrid)element;
        }

        private bool Matches(object item)
        {
            return grid.Columns.Where(c => c.Visibility == Visibility.Visible).Any(c =>
            {
                object value = item.GetType().GetProperty(c.Name).GetValue(item);
                return value != null && value.ToString().IndexOf(filter, StringComparison.OrdinalIgnoreCase) >= 0;
            });
        }
    }
}
