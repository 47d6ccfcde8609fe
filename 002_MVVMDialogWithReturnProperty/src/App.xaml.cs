using System.Windows;

namespace MVVMDialogWithReturnProperty
{
  /// <summary>
  /// The App.xaml class
  /// </summary>
  public partial class App : Application
  {
  }
}
