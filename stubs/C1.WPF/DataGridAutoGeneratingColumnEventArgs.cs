// Stand-in for ComponentOne's DataGridAutoGeneratingColumnEventArgs: the property a column is
// about to be made for, and whether to make none.
using System;
using System.Reflection;

namespace C1.WPF.DataGrid
{
    public class DataGridAutoGeneratingColumnEventArgs : EventArgs
    {
        public DataGridAutoGeneratingColumnEventArgs(PropertyInfo property)
        {
            Property = property;
        }

        public PropertyInfo Property { get; }

        public bool Cancel { get; set; }
    }
}
