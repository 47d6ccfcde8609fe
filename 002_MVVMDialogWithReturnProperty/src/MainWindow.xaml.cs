using System.Windows;

namespace MVVMDialogWithReturnProperty
{
  /// <summary>
  /// Interaction logic for MainWindow.xaml
  /// </summary>
  public partial class MainWindow : Window
  {
    public MainWindow()
    {
      InitializeComponent();

      // build opbject and collect options from dialog.
      MyDialog d = new MyDialog();
      d.ShowDialog();
      // RetVal is null only after Cancel. Closing from the title bar leaves the default object,
      // with Title null and Age 0.
      if (d.RetVal != null)
      {
        string s = d.RetVal.Title;
        int    x = d.RetVal.Age;
      }
    }
  }
}
