namespace Dorbeza.Views.Tabs
{
    using Microsoft.Extensions.DependencyInjection;

    /// <summary>
    /// A page that displays effects.
    /// </summary>
    public sealed partial class EffectsTabView
    {
        /// <summary>
        /// Gets the <see cref="ViewModels.Tabs.EffectsTabViewModel"/> instance.
        /// </summary>
        public ViewModels.Tabs.EffectsTabViewModel ViewModel => (ViewModels.Tabs.EffectsTabViewModel)this.DataContext;

        /// <summary>
        /// Initializes a new instance of the <see cref="EffectsTabView"/> class.
        /// </summary>
        public EffectsTabView()
        {
            // ViewModel casts DataContext, so it is set in the constructor, before x:Bind reads
            // ViewModel.Sections when the page loads.
            this.InitializeComponent();

            // Set the datacontext
            this.DataContext = App.Current.Services.GetRequiredService<ViewModels.Tabs.EffectsTabViewModel>();
        }

        protected override void OnNavigatedTo(Microsoft.UI.Xaml.Navigation.NavigationEventArgs e)
        {
            this.ViewModel.LoadedCommand.Execute(null);
        }

        private void Page_KeyUp(object sender, Microsoft.UI.Xaml.Input.KeyRoutedEventArgs e)
        {
            // KeyUp bubbles up from focused controls, so F5 anywhere in the page refreshes. Other
            // keys do nothing.
            if (e.Key == Windows.System.VirtualKey.F5)
            {
                this.ViewModel.RefreshCommand.Execute(null);
            }
        }
    }
}
