namespace FullTextSearchSample
{
    /// <summary>
    /// This is the class for the main execution of the Application.
    /// </summary>
    public partial class App : System.Windows.Application
    {       
    }
}
