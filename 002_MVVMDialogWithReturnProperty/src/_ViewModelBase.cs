/*
 * Adds nothing to MvvmLight's ViewModelBase, which supplies RaisePropertyChanged to derived view
 * models.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;

namespace MVVMDialogWithReturnProperty
{
  public class _ViewModelBase : ViewModelBase
  {

    public _ViewModelBase()
    {
    }
  }
}
