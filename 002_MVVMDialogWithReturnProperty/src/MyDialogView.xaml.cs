using System.Windows.Controls;

namespace MVVMDialogWithReturnProperty
{
  /// <summary>
  /// I am the view for the dialog options
  /// </summary>
  public partial class MyDialogView : _ViewBase
  {
    /// <summary>
    /// Layout and bindings come from the XAML; the DataContext is inherited from the hosting
    /// dialog.
    /// </summary>
    public MyDialogView()
    {
      InitializeComponent();
    }



  }
}
