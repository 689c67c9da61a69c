// Stand-in for ComponentOne's DataGridTextColumn: WPF's own text column, carrying the name of
// the property that it shows.
namespace C1.WPF.DataGrid
{
    public class DataGridTextColumn : System.Windows.Controls.DataGridTextColumn
    {
        public string Name { get; set; }
    }
}
