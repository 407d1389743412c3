using System.Windows;

namespace AxisDataTemplateAndFormat
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
    }
}
