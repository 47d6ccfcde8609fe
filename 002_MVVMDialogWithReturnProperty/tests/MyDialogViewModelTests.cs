/*
 * Each test collects every WindowMessages sent on Messenger.Default, runs the view model's
 * commands, then checks Options, change notifications and the close message. Because xUnit builds
 * a fresh instance per test, the constructor and Dispose register and unregister around each test.
 */
using System;
using System.Collections.Generic;
using GalaSoft.MvvmLight.Messaging;
using Xunit;

namespace MVVMDialogWithReturnProperty.Tests
{
  /// <summary>
  /// Drives MyDialogViewModel as MyDialog does: its buttons run the commands, RetVal is bound to
  /// Options, and the dialog closes on CloseWindow sent on Messenger.Default.
  /// </summary>
  public class MyDialogViewModelTests : IDisposable
  {
    private readonly List<WindowMessages> _Sent = new List<WindowMessages>();

    public MyDialogViewModelTests()
    {
      // This instance is the recipient, so Dispose removes only this test's handler.
      Messenger.Default.Register<WindowMessages>(this, m => _Sent.Add(m));
    }

    public void Dispose()
    {
      Messenger.Default.Unregister(this);
    }

    [Fact]
    public void SaveWritesIntoTheBoundOptionsAndCloses()
    {
      var vm = new MyDialogViewModel();
      // Captured before Save, so the Assert.Same below proves Save fills this same object rather
      // than replacing it.
      DialogOptions retVal = vm.Options;
      vm.Title = "Dune";
      vm.Age = 42;

      Assert.True(vm.SaveCommand.CanExecute(null));
      vm.SaveCommand.Execute(null);

      Assert.Same(retVal, vm.Options);
      Assert.Equal("Dune", retVal.Title);
      Assert.Equal(42, retVal.Age);
      Assert.Contains(WindowMessages.CloseWindow, _Sent);
    }

    [Fact]
    public void CancelNullsOptionsAndCloses()
    {
      var vm = new MyDialogViewModel();
      var changed = new List<string>();
      // Recording names shows that nulling Options raises a notification a binding can see.
      vm.PropertyChanged += (s, e) => changed.Add(e.PropertyName);

      vm.CancelCommand.Execute(null);

      Assert.Null(vm.Options);
      Assert.Contains("Options", changed);
      Assert.Contains(WindowMessages.CloseWindow, _Sent);
    }

    [Fact]
    public void SaveNeedsATitleAndAnAgeOfAtLeastOne()
    {
      // Age 1 without a Title, then a Title with Age 0: each check alone blocks Save.
      var vm = new MyDialogViewModel { Age = 1 };
      Assert.False(vm.SaveCommand.CanExecute(null));

      vm.Title = "Dune";
      vm.Age = 0;
      Assert.False(vm.SaveCommand.CanExecute(null));
    }
  }
}
