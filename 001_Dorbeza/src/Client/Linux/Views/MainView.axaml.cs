using System;
using Avalonia.Controls;
using Avalonia.Interactivity;
using Avalonia.Markup.Xaml;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.DependencyInjection;
using Dorbeza.Client.Common.ViewModels.Tabs;

namespace Dorbeza.Client.Linux.Views
{
    public class MainView : UserControl
    {
        public MainView()
        {
            // The view model comes from the app's service container, so whether each view gets its
            // own instance depends on how HomeTabViewModel is registered there. It is set before
            // the markup loads, since the loader raises Initialized.
            DataContext = App.Current.Services.GetRequiredService<HomeTabViewModel>();
            InitializeComponent();
        }

        public void InitializeComponent(bool loadXaml = true)
        {
            if (loadXaml)
                AvaloniaXamlLoader.Load(this);
        }

        /// <summary>
        /// Loading waits for Initialized, which the markup loader raises once DataContext is set,
        /// so LoadedCommand runs once.
        /// </summary>
        private void OnInitialized(object sender, EventArgs e)
        {
            ((HomeTabViewModel)DataContext!).LoadedCommand.Execute(null);
        }
    }
}
