namespace Dorbeza.Views.Tabs
{
    using Microsoft.Extensions.DependencyInjection;

    /// <summary>
    /// A page that displays discover.
    /// </summary>
    public sealed partial class DiscoverTabView
    {
        /// <summary>
        /// Gets the <see cref="ViewModels.Tabs.InspirationTabViewModel"/> instance.
        /// </summary>
        public ViewModels.Tabs.InspirationTabViewModel ViewModel => (ViewModels.Tabs.InspirationTabViewModel)this.DataContext;

        /// <summary>
        /// Initializes a new instance of the <see cref="DiscoverTabView"/> class.
        /// </summary>
        public DiscoverTabView()
        {
            // ViewModel casts DataContext, so it is set here, before the page loads and x:Bind
            // reads ViewModel.Sections. GetRequiredService throws if the view model is not
            // registered.
            this.InitializeComponent();

            // Set the datacontext
            this.DataContext = App.Current.Services.GetRequiredService<ViewModels.Tabs.InspirationTabViewModel>();
        }

        /// <summary>
        /// Runs on each navigation here, so content loads every time the tab is shown.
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
