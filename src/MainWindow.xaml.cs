/*
 * Shows an employee list in a C1 data grid and keeps five named columns visible. It also skips any
 * column generated for ImageUrl and filters rows with the search box's text.
 */
using System;
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Controls;
using C1.WPF.DataGrid.Filters;

namespace FullTextSearchSample
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();

            grid.ItemsSource = new EmployeePreviewList(1);

            string[] visibleColumns = {"Code", "Reference", "LastName", "FirstName", "NickName"};
            foreach (var c in grid.Columns)
            {
                // Array.IndexOf matches column names exactly and case-sensitively. Every other
                // column is collapsed but stays in grid.Columns.
                var index = Array.IndexOf(visibleColumns, c.Name);
                if (index > -1)
                {
                    c.Visibility = Visibility.Visible;
                }
                else
                {
                    c.Visibility = Visibility.Collapsed;
                }
            }
        }

        private void grid_AutoGeneratingColumn(object sender, C1.WPF.DataGrid.DataGridAutoGeneratingColumnEventArgs e)
        {
            if (e.Property.Name == "ImageUrl")
            {
                e.Cancel = true;
            }
        }

        private void filter_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Each text change passes the box's whole current text to the grid's full-text search
            // behavior.
            C1FullTextSearchBehavior.GetFullTextSearchBehavior(grid).Filter = filter.Text;
        }
    }
}
