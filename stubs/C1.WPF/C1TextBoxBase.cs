// Stand-in for ComponentOne's C1TextBoxBase: a plain WPF text box.
using System.Windows.Controls;

namespace C1.WPF
{
    public class C1TextBoxBase : TextBox
    {
    }
}
