/*
 * Gives a user control a bindable, nullable Items property holding an observable collection of
 * hero models, stored in an Avalonia property, and loads the control's markup on construction.
 */
using System.Collections.ObjectModel;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Data;
using Avalonia.Markup.Xaml;
using Dorbeza.Client.Common.Models;

namespace Dorbeza.Client.Linux.Controls
{
    public partial class HeroControl : UserControl
    {
        /// <summary>
        /// Registered with a null default, no inheritance and one-way default binding, so a bound
        /// collection flows into the control but values set here are not pushed back to the source.
        /// </summary>
        public static readonly AvaloniaProperty<ObservableCollection<IHeroModel>?> ItemsProperty =
            AvaloniaProperty.Register<HeroControl, ObservableCollection<IHeroModel>?>(
                nameof(Items), default, false, BindingMode.OneWay);

        public ObservableCollection<IHeroModel>? Items
        {
            get => (ObservableCollection<IHeroModel>?)GetValue(ItemsProperty);
            set => SetValue(ItemsProperty, value);
        }

        public HeroControl()
        {
            InitializeComponent();
        }
    }
}
