using System.Windows;

namespace WpfApplication3 {
    public partial class App : Application {
    }
}
