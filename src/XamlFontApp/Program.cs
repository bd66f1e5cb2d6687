using System.Windows;
using System.Windows.Controls;

namespace XamlFontApp
{
    public partial class App : Application
    {
    }

    public partial class MainWindow : Window
    {
        /// <summary>
        /// MainWindow
        /// </summary>
        public MainWindow()
        {
            this.InitializeComponent();
        }
    }
}
