/*
 * Holds the dialog's Title and Age in their own fields and copies them into the Options object
 * only when Save runs, so edits never reach Options otherwise. Save is enabled only for a
 * non-empty Title and a positive Age, while Cancel replaces Options with null. Both commands then
 * send CloseWindow through the default Messenger, and MyDialog closes itself on that message.
 * Because MyDialog binds RetVal to Options, the caller gets either the filled object or null.
 */
using System.Linq;
using GalaSoft.MvvmLight;
using System.Windows.Input;
using GalaSoft.MvvmLight.CommandWpf;
using GalaSoft.MvvmLight.Messaging;

namespace MVVMDialogWithReturnProperty
{
  /// <summary>
  /// I am the class used for the data in the Dialog
  /// </summary>
  public class DialogOptions
  {
    public string Title { get; set; }
    public int Age { get; set; } 
  }

  public enum WindowMessages
  {
    CloseWindow,
  }

  /// <summary>
  /// I am the ViewModel for the dialog. I am derived from the _ViewModelBase.
  /// </summary>
  public class MyDialogViewModel : _ViewModelBase
  {
    #region props
    /// <summary>
    /// I am a reflector property of the base classes. See _Options.Title or _Options.Age
    /// </summary>
    public DialogOptions Options
    {
      get { return _Options; }
      set
      {
        _Options = value;
        // The change notice pushes the new value through MyDialog's RetVal binding.
        RaisePropertyChanged("Options");
      }
    }


    public string Title
    {
      get { return _Title; }
      set
      {
        _Title = value;
        RaisePropertyChanged("Title");
      }
    }

    public int Age
    {
      get { return _Age; }
      set
      {
        _Age = value;
        RaisePropertyChanged("Age");
      }
    }


    #region ICommands

    #region cancelCommand

    private ICommand cancelCommand = null;

    public ICommand CancelCommand
    {
      get
      {
        // Built on first read and reused after that, so each binding gets the same command.
        if (cancelCommand == null)
          cancelCommand = new RelayCommand(() => CancelExecuted(), () => CancelCanExecute());
        return cancelCommand;
      }
    }

    public bool CancelCanExecute()
    {
      return true;
    }

    public void CancelExecuted()
    {
      // Set to null before the close message, so RetVal is already null when the window closes.
      Options = null;
      Messenger.Default.Send<WindowMessages>(WindowMessages.CloseWindow);
    }

    #endregion cancelCommand

    #region SaveCommand

    private ICommand saveCommand = null;

    public ICommand SaveCommand
    {
      get
      {
        if (saveCommand == null)
          saveCommand = new RelayCommand(() => SaveExecuted(), () => SaveCanExecute());
        return saveCommand;
      }
    }

    public bool SaveCanExecute()
    {
      // For example, Title "Bob" with Age 0 gives false, and Title "" with Age 5 gives false.
      return Title != string.Empty && Age > 0;
    }

    public void SaveExecuted()
    {
      // Writes into the object RetVal already holds, so no change notice is needed for the caller
      // to see these values.
      _Options.Title = _Title;
      _Options.Age = _Age;

      Messenger.Default.Send<WindowMessages>(WindowMessages.CloseWindow);

    }

    #endregion SaveCommand

    #endregion ICommands

    #endregion props

    #region vars

    private DialogOptions _Options = new DialogOptions();

    private string _Title = string.Empty;
    private int _Age = 0;

    #endregion vars
  }
}
