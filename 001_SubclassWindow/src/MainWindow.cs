/*
 * Main window deriving from _WindowBase; its constructor loads the XAML-defined layout.
 */
using System.Windows;

namespace SubclassWindow
{
    public partial class MainWindow : _WindowBase
    {
        public MainWindow()
        {
            InitializeComponent();
        }
    }
}
