#pragma warning disable 1591
namespace Dorbeza.Controls.Store
{
    /// <summary>
    /// ReviewCard.
    /// </summary>
    [global::CommunityToolkit.Mvvm.ComponentModel.ObservableObject]
    public sealed partial class ReviewCard : global::Microsoft.UI.Xaml.Controls.UserControl
    {
        /// <summary>
        /// ReviewProperty
        /// </summary>
        public static readonly global::Microsoft.UI.Xaml.DependencyProperty ReviewProperty = global::Microsoft.UI.Xaml.DependencyProperty.Register(
            "Review", typeof(global::Dorbeza.Models.Store.Review),
            typeof(global::Dorbeza.Controls.Store.ReviewCard), new global::Microsoft.UI.Xaml.PropertyMetadata(default(global::Dorbeza.Models.Store.Review)));

        /// <summary>
        /// Gets or sets the Review property. This dependency property 
        /// indicates Review.
        /// </summary>
        public global::Dorbeza.Models.Store.Review Review
        {
            get
            {
                return (global::Dorbeza.Models.Store.Review)( this.GetValue(ReviewProperty));
            }
            set
            {
                this.SetValue(ReviewProperty, value);
            }
        }

        /// <summary>
        /// IsDimmedProperty
        /// </summary>
        public static readonly global::Microsoft.UI.Xaml.DependencyProperty IsDimmedProperty = global::Microsoft.UI.Xaml.DependencyProperty.Register(
            "IsDimmed", typeof(bool),
            typeof(global::Dorbeza.Controls.Store.ReviewCard), new global::Microsoft.UI.Xaml.PropertyMetadata(false, DimmedStatusPropertyChanged));

        /// <summary>
        /// Gets or sets the IsDimmed property. This dependency property 
        /// indicates IsDimmed.
        /// </summary>
        public bool IsDimmed
        {
            get
            {
                return (bool)( this.GetValue(IsDimmedProperty));
            }
            set
            {
                this.SetValue(IsDimmedProperty, value);
            }
        }

        /// <summary>
        /// IsEditableProperty
        /// </summary>
        public static readonly global::Microsoft.UI.Xaml.DependencyProperty IsEditableProperty = global::Microsoft.UI.Xaml.DependencyProperty.Register(
            "IsEditable", typeof(bool),
            typeof(global::Dorbeza.Controls.Store.ReviewCard), new global::Microsoft.UI.Xaml.PropertyMetadata(false, IsEditablePropertyChanged));

        /// <summary>
        /// Gets or sets the IsEditable property. This dependency property 
        /// indicates IsEditable.
        /// </summary>
        public bool IsEditable
        {
            get
            {
                return (bool)( this.GetValue(IsEditableProperty));
            }
            set
            {
                this.SetValue(IsEditableProperty, value);
            }
        }

        /// <summary>
        /// IsDeletableProperty
        /// </summary>
        public static readonly global::Microsoft.UI.Xaml.DependencyProperty IsDeletableProperty = global::Microsoft.UI.Xaml.DependencyProperty.Register(
            "IsDeletable", typeof(bool),
            typeof(global::Dorbeza.Controls.Store.ReviewCard), new global::Microsoft.UI.Xaml.PropertyMetadata(false, IsDeletablePropertyChanged));

        /// <summary>
        /// Gets or sets the IsDeletable property. This dependency property 
        /// indicates IsDeletable.
        /// </summary>
        public bool IsDeletable
        {
            get
            {
                return (bool)( this.GetValue(IsDeletableProperty));
            }
            set
            {
                this.SetValue(IsDeletableProperty, value);
            }
        }

        /// <summary>
        /// IsExtendedProperty
        /// </summary>
        public static readonly global::Microsoft.UI.Xaml.DependencyProperty IsExtendedProperty = global::Microsoft.UI.Xaml.DependencyProperty.Register(
            "IsExtended", typeof(bool),
            typeof(global::Dorbeza.Controls.Store.ReviewCard), new global::Microsoft.UI.Xaml.PropertyMetadata(false, IsExtendedPropertyChanged));

        /// <summary>
        /// Gets or sets the IsExtended property. This dependency property 
        /// indicates IsExtended.
        /// </summary>
        public bool IsExtended
        {
            get
            {
                return (bool)( this.GetValue(IsExtendedProperty));
            }
            set
            {
                this.SetValue(IsExtendedProperty, value);
            }
        }

        /// <summary>
        /// Gets the ClickCommand property.
        /// </summary>
        public global::System.Windows.Input.ICommand ClickCommand
        {
            get
            {
                if (this.IsDimmed || this.IsEditable || this.IsExtended) {
                    return null;
                }
                else {
                    return this._clickCommand;
                }
            }
        }

        private readonly global::System.Windows.Input.ICommand _clickCommand;

        /// <summary>
        /// Raised when a card has been submitted.
        /// </summary>
        public event global::System.EventHandler<global::Dorbeza.Models.Store.Review> ReviewSubmitted;

        /// <summary>
        /// Raised when a card has been canceled.
        /// </summary>
        public event global::System.EventHandler<global::Dorbeza.Models.Store.Review> ReviewCanceled;

        /// <summary>
        /// Raised when a card has been removed.
        /// </summary>
        public event global::System.EventHandler<global::Dorbeza.Models.Store.Review> ReviewRemoved;

        /// <summary>
        /// Raised when the positivity of a card has been changed.
        /// </summary>
        public event global::System.EventHandler<global::Dorbeza.Models.Store.Review> ReviewPositiveChanged;

        /// <summary>
        /// Raised when a card has been clicked.
        /// </summary>
        public event global::System.EventHandler<global::Dorbeza.Models.Store.Review> ReviewClicked;

        /// <summary>
        /// ReviewCard
        /// </summary>
        public ReviewCard()
        {
            this.InitializeComponent();
            this.UpdateRemoveButtonVisualState();
            this.UpdateExtendedStyles();
            this.UpdateEditableVisualState();

            this._clickCommand = new CommunityToolkit.Mvvm.Input.RelayCommand(this.OnCardClick);

            this.OnPropertyChanged(nameof(this.ClickCommand));
        }

        /// <summary>
        /// IsEditablePropertyChanged
        /// </summary>
        private static void IsEditablePropertyChanged(global::Microsoft.UI.Xaml.DependencyObject d, global::Microsoft.UI.Xaml.DependencyPropertyChangedEventArgs e)
        {
            if (d is ReviewCard self)
            {
                self.UpdateEditableVisualState();
                self.UpdateRemoveButtonVisualState();
                self.UpdateExtendedStyles();
                self.OnPropertyChanged(nameof(self.ClickCommand));

                if (self.IsEditable)
                {
                    self.EditableReviewTitle.Focus(global::Microsoft.UI.Xaml.FocusState.Programmatic);
                }
            }
        }

        /// <summary>
        /// IsDeletablePropertyChanged
        /// </summary>
        private static void IsDeletablePropertyChanged(global::Microsoft.UI.Xaml.DependencyObject d, global::Microsoft.UI.Xaml.DependencyPropertyChangedEventArgs e)
        {
            if (d is ReviewCard self)
            {
                self.UpdateRemoveButtonVisualState();
            }
        }

        /// <summary>
        /// IsExtendedPropertyChanged
        /// </summary>
        private static void IsExtendedPropertyChanged(global::Microsoft.UI.Xaml.DependencyObject d, global::Microsoft.UI.Xaml.DependencyPropertyChangedEventArgs e)
        {
            if (d is ReviewCard self)
            {
                self.OnPropertyChanged(nameof(self.ClickCommand));
                self.UpdateExtendedStyles();
            }
        }

        /// <summary>
        /// DimmedStatusPropertyChanged
        /// </summary>
        private static void DimmedStatusPropertyChanged(global::Microsoft.UI.Xaml.DependencyObject d, global::Microsoft.UI.Xaml.DependencyPropertyChangedEventArgs e)
        {
            if (d is ReviewCard self)
            {
                self.OnPropertyChanged(nameof(self.ClickCommand));
                self.UpdateEditableVisualState();
            }
        }

        /// <summary>
        /// UpdateEditableVisualState
        /// </summary>
        private void UpdateEditableVisualState()
        {
            if (this.IsDimmed && !this.IsEditable)
            {
                CommunityToolkit.WinUI.Animations.AnimationBuilder
                        .Create().Opacity(0.2, null, null, global::System.TimeSpan.FromMilliseconds(150))
                        .Start(this);
            }
            else
            {
                CommunityToolkit.WinUI.Animations.AnimationBuilder
                        .Create().Opacity(1, null, null, global::System.TimeSpan.FromMilliseconds(150))
                        .Start(this);
            }
        }

        /// <summary>
        /// UpdateRemoveButtonVisualState
        /// </summary>
        private void UpdateRemoveButtonVisualState()
        {
            if (this.IsDeletable && !this.IsEditable)
            {
                this.RemoveButton.Visibility = global::Microsoft.UI.Xaml.Visibility.Visible;
            }
            else
            {
                this.RemoveButton.Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed;
            }
        }

        /// <summary>
        /// UpdateExtendedStyles
        /// </summary>
        private void UpdateExtendedStyles()
        {
            if (this.IsExtended)
            {
                this.DescriptionHeight.Height = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Star);
                this.ScrollableDescription.Visibility = global::Microsoft.UI.Xaml.Visibility.Visible;
                this.Description.Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed;
            }
            else
            {
                this.DescriptionHeight.Height = new global::Microsoft.UI.Xaml.GridLength(78);
                this.ScrollableDescription.Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed;
                this.Description.Visibility = this.IsEditable ? global::Microsoft.UI.Xaml.Visibility.Collapsed : global::Microsoft.UI.Xaml.Visibility.Visible;
            }
        }

        /// <summary>
        /// EditableReviewTitle_Loaded
        /// </summary>
        private void EditableReviewTitle_Loaded(object sender, global::Microsoft.UI.Xaml.RoutedEventArgs e)
        {
            if (this.IsEditable)
            {
                this.EditableReviewTitle.Focus(global::Microsoft.UI.Xaml.FocusState.Programmatic);
            }
        }

        /// <summary>
        /// SubmitButton_Click
        /// </summary>
        private void SubmitButton_Click(object sender, global::Microsoft.UI.Xaml.RoutedEventArgs e)
        {
            this.ReviewSubmitted?.Invoke(this, this.Review);
        }

        /// <summary>
        /// CancelButton_Click
        /// </summary>
        private void CancelButton_Click(object sender, global::Microsoft.UI.Xaml.RoutedEventArgs e)
        {
            this.ReviewCanceled?.Invoke(this, this.Review);
        }

        /// <summary>
        /// RemoveButton_Click
        /// </summary>
        private void RemoveButton_Click(object sender, global::Microsoft.UI.Xaml.RoutedEventArgs e)
        {
            this.ReviewRemoved?.Invoke(this, this.Review);
        }

        /// <summary>
        /// SetReviewPositive
        /// </summary>
        private void SetReviewPositive(object sender, global::Microsoft.UI.Xaml.RoutedEventArgs e)
        {
            this.Review.IsPositive = true;
            this.ReviewPositiveChanged?.Invoke(this, this.Review);
        }

        /// <summary>
        /// SetReviewNegative
        /// </summary>
        private void SetReviewNegative(object sender, global::Microsoft.UI.Xaml.RoutedEventArgs e)
        {
            this.Review.IsPositive = false;
            this.ReviewPositiveChanged?.Invoke(this, this.Review);
        }

        /// <summary>
        /// OnCardClick
        /// </summary>
        private void OnCardClick()
        {
            this.ReviewClicked?.Invoke(this, this.Review);
        }

        /// <summary>
        /// Create an <see cref="T:Microsoft.UI.Xaml.Automation.Peers.AutomationPeer" /> for the current control. To create a custom automation peer, derive from this method and return the new instance
        /// </summary>
        /// <returns>An <see cref="T:Microsoft.UI.Xaml.Automation.Peers.AutomationPeer" /> for the current <see cref="T:Microsoft.UI.Xaml.Controls.UserControl" />. </returns>
        protected override global::Microsoft.UI.Xaml.Automation.Peers.AutomationPeer OnCreateAutomationPeer()
        {
            return new ReviewCardAutomationPeer(this);
        }

        /// <summary>
        /// Exposes a review card to UIA as a list item named after the review heading.
        /// </summary>
        private class ReviewCardAutomationPeer : global::Microsoft.UI.Xaml.Automation.Peers.FrameworkElementAutomationPeer
        {
            private readonly ReviewCard _owner;

            public ReviewCardAutomationPeer(ReviewCard owner)
                : base(owner)
            {
                this._owner = owner;
            }

            protected override string GetClassNameCore() => "ReviewCard";

            protected override string GetNameCore()
            {
                return this._owner.Review?.Heading ?? base.GetNameCore();
            }

            protected override global::Microsoft.UI.Xaml.Automation.Peers.AutomationControlType GetAutomationControlTypeCore()
            {
                return global::Microsoft.UI.Xaml.Automation.Peers.AutomationControlType.ListItem;
            }

            protected override int GetPositionInSetCore()
            {
                if (this._owner.Parent is not global::Microsoft.UI.Xaml.Controls.ItemsRepeater itemsRepeater)
                {
                    return base.GetPositionInSetCore();
                }

                return itemsRepeater.GetElementIndex(this._owner) + 1;
            }

            protected override int GetSizeOfSetCore()
            {
                global::Microsoft.UI.Xaml.Controls.ItemsRepeater itemsRepeater = this._owner.Parent as global::Microsoft.UI.Xaml.Controls.ItemsRepeater;
                int? size = itemsRepeater?.ItemsSourceView?.Count;

                return size ?? base.GetSizeOfSetCore();
            }
        }
    }
}
#pragma warning restore 1591
