using System.Linq;
using System.Windows;
using GalaSoft.MvvmLight.Messaging;

namespace MVVMDialogWithReturnProperty
{
  /// <summary>
  /// I am the dialog object.
  ///    I am sub-classed from the _DialogBase class. The base class provides the plumbing
  ///    for the evaluation of the RetVal property.
  ///    
  ///     The Model is in RetVal. Set the properties of the Model in the View (aka BaseCode)
  ///     and bind them in the XAML
  /// </summary>
  public partial class MyDialog : _DialogBase<DialogOptions>
  {
    /// <summary>
    /// RetVal is bound one-way to the view model's Options. Cancel nulls Options and so returns
    /// null, while Save returns the filled object.
    /// </summary>
    public MyDialog()
    {
      InitializeComponent();

      // set the ViewModel to the data context of the View
      this.DataContext = new MyDialogViewModel();

      // register with the messager
      Messenger.Default.Register<WindowMessages>(this, _RecieveMessage);

      // self bind the dependency property
      this.SetBinding(RetValDP, "Options");

    }

    /// <summary>
    /// Any CloseWindow sent on Messenger.Default closes this dialog, whichever view model sent it.
    /// </summary>
    private void _RecieveMessage(WindowMessages Message)
    {
      if (Message == WindowMessages.CloseWindow)
      {
        this.Close();
      }
    }
  }
}
