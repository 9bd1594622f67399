namespace Dorbeza.Views.Tabs
{
    using Microsoft.Extensions.DependencyInjection;

    /// <summary>
    /// A page that displays home.
    /// </summary>
    public sealed partial class HomeTabView
    {
        /// <summary>
        /// Gets the <see cref="Client.Common.ViewModels.Tabs.HomeTabViewModel"/> instance.
        /// </summary>
        public Client.Common.ViewModels.Tabs.HomeTabViewModel ViewModel => (Client.Common.ViewModels.Tabs.HomeTabViewModel)this.DataContext;

        /// <summary>
        /// Initializes a new instance of the <see cref="HomeTabView"/> class.
        /// </summary>
        public HomeTabView()
        {
            // GetRequiredService throws if the view model is not registered. DataContext must be
            // set before the page loads, when x:Bind reads ViewModel.Sections.
            this.InitializeComponent();

            // Set the datacontext
            this.DataContext = App.Current.Services.GetRequiredService<Client.Common.ViewModels.Tabs.HomeTabViewModel>();
        }

        /// <summary>
        /// Called on every navigation to this tab, so the load command reruns each time it is
        /// shown.
        /// </summary>
        protected override void OnNavigatedTo(Microsoft.UI.Xaml.Navigation.NavigationEventArgs e)
        {
            this.ViewModel.LoadedCommand.Execute(null);
        }

        private void Page_KeyUp(object sender, Microsoft.UI.Xaml.Input.KeyRoutedEventArgs e)
        {
            if (e.Key == Windows.System.VirtualKey.F5)
            {
                this.ViewModel.RefreshCommand.Execute(null);
            }
        }
    }
}
