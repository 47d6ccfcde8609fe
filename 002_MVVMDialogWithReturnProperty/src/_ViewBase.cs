/*
 * Empty UserControl base for dialog views; it adds no members.
 */
using System.Windows.Controls;

namespace MVVMDialogWithReturnProperty
{
  public class _ViewBase:UserControl
  {
  }
}
