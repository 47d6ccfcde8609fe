/*
 * Dialog window whose result is RetVal, a dependency property of type T, so a binding can set it.
 * The constructor starts RetVal as a new T and makes the window fixed-size with a single border.
 */
using System.Windows;

namespace MVVMDialogWithReturnProperty
{
  public class _DialogBase<T> : Window where T : new()
  {
    #region props

    /// <summary>
    /// this dependency property links to the return value of the dialog.
    /// </summary>
    public T RetVal
    {
      get { return (T)GetValue(RetValDP); }
      set { SetValue(RetValDP, value); }
    }

    public static readonly DependencyProperty RetValDP = 
      DependencyProperty.Register("RetVal", 
                                  typeof(T), 
                                  typeof(_DialogBase<T>),
                                  new FrameworkPropertyMetadata());
    #endregion props

    public _DialogBase()
    {

      RetVal = new T();

      WindowStyle = System.Windows.WindowStyle.SingleBorderWindow;
      ResizeMode = System.Windows.ResizeMode.NoResize;

    }

  }
}
