using System.Windows;

namespace WpfApplication7
{
    public partial class App : Application
    {
    }
}
