/*
 * Backs a store product header control whose title, subtitle, description, icon and cover images,
 * audio source, action button, loading and beta flags and partner command are dependency
 * properties that can be set from XAML or bindings. Only CoverImage has a change callback. When a
 * cover image is set, the right-hand content and the action button holder switch to the Dark theme
 * and a solid background is shown. When the value is null or empty, they go back to the default
 * theme and the background is collapsed. The constructor applies the same rule once, because the
 * callback fires only on later changes.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using System.Windows.Input;
using Windows.Foundation;
using Windows.Foundation.Collections;
using Dorbeza.Converters;
using Dorbeza.Services;

namespace Dorbeza.Controls.Store
{
    public sealed partial class ProductHeader : UserControl
    {
        private static readonly DependencyProperty TitleProperty = DependencyProperty.Register(nameof(Title), typeof(string), typeof(ProductHeader), new PropertyMetadata(null));
        
        public string Title
        {
            get => (string)GetValue(TitleProperty);
            set => SetValue(TitleProperty, value);
        }

        private static readonly DependencyProperty SubtitleProperty = DependencyProperty.Register(nameof(Subtitle), typeof(string), typeof(ProductHeader), new PropertyMetadata(null));
        
        public string Subtitle
        {
            get => (string)GetValue(SubtitleProperty);
            set => SetValue(SubtitleProperty, value);
        }

        private static readonly DependencyProperty DescriptionProperty = DependencyProperty.Register(nameof(Description), typeof(string), typeof(ProductHeader), new PropertyMetadata(null));
        
        public string Description
        {
            get => (string)GetValue(DescriptionProperty);
            set => SetValue(DescriptionProperty, value);
        }

        public static readonly DependencyProperty IconImageProperty = DependencyProperty.Register(nameof(IconImage), typeof(string), typeof(ProductHeader), new PropertyMetadata(null));
        
        public string IconImage
        {
            get => (string)GetValue(IconImageProperty);
            set => SetValue(IconImageProperty, value);
        }

        /// <summary>
        /// Registered with CoverImagePropertyChanged, so each new value, including a reset,
        /// re-evaluates theme and background. For example, setting a non-empty path gives Dark and
        /// Visible, and then setting "" gives Default and Collapsed.
        /// </summary>
        public static readonly DependencyProperty CoverImageProperty = DependencyProperty.Register(nameof(CoverImage), typeof(string), typeof(ProductHeader), new PropertyMetadata(null, CoverImagePropertyChanged));
        
        public string CoverImage
        {
            get => (string)GetValue(CoverImageProperty);
            set => SetValue(CoverImageProperty, value);
        }

        private static readonly DependencyProperty AudioSourceUriProperty = DependencyProperty.Register(nameof(AudioSourceUri), typeof(string), typeof(ProductHeader), new PropertyMetadata(null));
        
        public string AudioSourceUri
        {
            get => (string)GetValue(AudioSourceUriProperty);
            set => SetValue(AudioSourceUriProperty, value);
        }

        public static readonly DependencyProperty ActionButtonProperty = DependencyProperty.Register(nameof(ActionButton), typeof(ActionButton), typeof(ProductHeader), new PropertyMetadata(null));
        
        public ActionButton ActionButton
        {
            get => (ActionButton)GetValue(ActionButtonProperty);
            set => SetValue(ActionButtonProperty, value);
        }

        /// <summary>
        /// Defaults to false and, like every property here except CoverImage, has no change
        /// callback in this class.
        /// </summary>
        public static readonly DependencyProperty IsLoadingProperty = DependencyProperty.Register(nameof(IsLoading), typeof(bool), typeof(ProductHeader), new(false));

        public bool IsLoading
        {
            get => (bool)GetValue(IsLoadingProperty);
            set => SetValue(IsLoadingProperty, value);
        }

        public static readonly DependencyProperty IsBetaProperty = DependencyProperty.Register(nameof(IsBeta), typeof(bool), typeof(ProductHeader), new(false));

        public bool IsBeta
        {
            get => (bool)GetValue(IsBetaProperty);
            set => SetValue(IsBetaProperty, value);
        }

        public static readonly DependencyProperty ViewPartnerCommandProperty = DependencyProperty.Register(nameof(ViewPartnerCommand), typeof(ICommand), typeof(ProductHeader), new(null, null));

        public ICommand ViewPartnerCommand
        {
            get => (ICommand)GetValue(ViewPartnerCommandProperty);
            set => SetValue(ViewPartnerCommandProperty, value);
        }

        public ProductHeader()
        {
            // Must run first, because it creates RightContent, ActionButtonHolder and
            // SolidBackground, which the following lines use.
            this.InitializeComponent();

            // With CoverImage still at its null default, these lines give the Default theme and a
            // collapsed background until a value is assigned.
            RightContent.RequestedTheme = string.IsNullOrEmpty(CoverImage) ? ElementTheme.Default : ElementTheme.Dark;
            ActionButtonHolder.RequestedTheme = string.IsNullOrEmpty(CoverImage) ? ElementTheme.Default : ElementTheme.Dark;
            SolidBackground.Visibility = string.IsNullOrEmpty(CoverImage) ? Visibility.Collapsed : Visibility.Visible;
        }

        /// <summary>
        /// Static callback shared by all instances, where d is the header whose CoverImage changed,
        /// so the type pattern guards access to its named elements. It reads header.CoverImage
        /// instead of e.NewValue, which gives the same value because the callback runs after the
        /// new value is stored.
        /// </summary>
        private static void CoverImagePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is ProductHeader header)
            {
                header.RightContent.RequestedTheme = string.IsNullOrEmpty(header.CoverImage) ? ElementTheme.Default : ElementTheme.Dark;
                header.ActionButtonHolder.RequestedTheme = string.IsNullOrEmpty(header.CoverImage) ? ElementTheme.Default : ElementTheme.Dark;
                header.SolidBackground.Visibility = string.IsNullOrEmpty(header.CoverImage) ? Visibility.Collapsed : Visibility.Visible;
            }
        }

        /// <summary>
        /// Returns the named IconImageControl element, so callers can reach the icon image control
        /// itself rather than only the IconImage string.
        /// </summary>
        public DorbezaImage GetIconImageControl()
        {
            return IconImageControl;
        }
    }
}
