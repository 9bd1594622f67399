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
            InitializeComponent();
            // The view model comes from the app's service container, so whether each view gets its
            // own instance depends on how HomeTabViewModel is registered there.
            DataContext = App.Current.Services.GetRequiredService<HomeTabViewModel>();
        }

        public void InitializeComponent(bool loadXaml = true)
        {
            if (loadXaml)
                AvaloniaXamlLoader.Load(this);
        }

        /// <summary>
        /// Loading waits for Initialized, which fires after construction, so LoadedCommand runs
        /// once and only after DataContext is set.
        /// </summary>
        private void OnInitialized(object sender, EventArgs e)
        {
            ((HomeTabViewModel)DataContext!).LoadedCommand.Execute(null);
        }
    }
}
