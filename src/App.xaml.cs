using System.Windows;

namespace DiagramSaveAndLoad {
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application {
    }
}
