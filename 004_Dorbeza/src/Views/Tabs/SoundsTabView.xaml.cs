/*
 * Sets the page's DataContext to a view model taken from the app's service container, runs its
 * load command on each navigation here, and its refresh command when F5 is released.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Navigation;
using Dorbeza.ViewModels.Tabs;
using Windows.System;

namespace Dorbeza.Views.Tabs;

public sealed partial class SoundsTabView : Page {
  public SoundsTabView() {
    InitializeComponent();
    DataContext = App.Current.Services.GetRequiredService<SoundsTabViewModel>();
  }

  /// <summary>
  /// Casts DataContext, so anything other than that view model set as DataContext makes this throw.
  /// </summary>
  public SoundsTabViewModel ViewModel => (SoundsTabViewModel)DataContext;

  protected override void OnNavigatedTo(NavigationEventArgs e) {
    ViewModel.LoadedCommand.Execute(null);
  }

  private void Page_KeyUp(object sender, KeyRoutedEventArgs e) {
    if (e.Key == VirtualKey.F5)
      ViewModel.RefreshCommand.Execute(null);
  }
}
