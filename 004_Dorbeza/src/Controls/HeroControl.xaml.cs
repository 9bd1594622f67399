/*
 * Code-behind for a user control that exposes a bindable collection of hero models as a dependency
 * property, with warning 1591 (missing XML comments) switched off around it.
 */
#pragma warning disable 1591

namespace Dorbeza.Controls
{
    /// <summary>
    /// HeroControl
    /// </summary>
    public sealed partial class HeroControl : global::Microsoft.UI.Xaml.Controls.UserControl
    {

        /// <summary>
        /// The default collection in the metadata is created once at registration, so every
        /// instance that never sets Items reads the same shared collection.
        /// </summary>
        public static readonly global::Microsoft.UI.Xaml.DependencyProperty ItemsProperty = global::Microsoft.UI.Xaml.DependencyProperty.Register("Items", typeof(global::System.Collections.ObjectModel.ObservableCollection<global::Dorbeza.Client.Common.Models.IHeroModel>), typeof(global::Dorbeza.Controls.HeroControl), new global::Microsoft.UI.Xaml.PropertyMetadata(new global::System.Collections.ObjectModel.ObservableCollection<global::Dorbeza.Client.Common.Models.IHeroModel>()));        public global::System.Collections.ObjectModel.ObservableCollection<global::Dorbeza.Client.Common.Models.IHeroModel> Items
        {
            get
            {
                return (global::System.Collections.ObjectModel.ObservableCollection<global::Dorbeza.Client.Common.Models.IHeroModel>)base.GetValue(ItemsProperty);
            }
            set
            {
                // Assigning replaces the whole collection; adding to the existing one does not go
                // through this setter.
                base.SetValue(ItemsProperty, value);
            }
        }

        public HeroControl()
        {
            // Loads the XAML-defined content, so named elements exist only after this call.
            this.InitializeComponent();
        }
    }
}

#pragma warning restore 1591
