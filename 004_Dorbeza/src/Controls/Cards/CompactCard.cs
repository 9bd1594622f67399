/*
 * Defines a card control whose look comes from the default style keyed to its own type, and whose
 * title, image, beta flag, discount text, action button and click command are dependency
 * properties. When the template is applied, the root button's Click is routed to Button_Click.
 * Button_Click checks the command, may prepare a connected animation from the product image, and
 * then runs the command. A nested automation peer reports the card as a list item named by Title.
 * When the card's parent is an ItemsRepeater, the peer also reports its 1-based position and the
 * item count.
 */
namespace Dorbeza.Controls.Cards
{
    using Microsoft.UI.Xaml;
    using Microsoft.UI.Xaml.Automation.Peers;
    using Microsoft.UI.Xaml.Controls;
    using Microsoft.UI.Xaml.Media;
    using Microsoft.UI.Xaml.Media.Animation;
    using System;
    using System.Windows.Input;

    [TemplatePart(Name = ProductImageName, Type = typeof(DorbezaImage))]
    [TemplatePart(Name = ButtonName, Type = typeof(Button))]
    public class CompactCard : Control
    {
        public static readonly DependencyProperty TitleProperty = DependencyProperty.Register(nameof(Title), typeof(string), typeof(CompactCard), new PropertyMetadata(default));
        public static readonly DependencyProperty ImageProperty = DependencyProperty.Register(nameof(Image), typeof(string), typeof(CompactCard), new PropertyMetadata(default));
        /// <summary>
        /// The second metadata argument is the change callback, left null, so IsBeta defaults to
        /// false and changing it runs no code here.
        /// </summary>
        public static readonly DependencyProperty IsBetaProperty = DependencyProperty.Register(nameof(IsBeta), typeof(bool), typeof(CompactCard), new PropertyMetadata(false, default));
        public static readonly DependencyProperty DiscountAmountProperty = DependencyProperty.Register(nameof(DiscountAmount), typeof(string), typeof(CompactCard), new PropertyMetadata(default));
        public static readonly DependencyProperty ClickCommandProperty = DependencyProperty.Register(nameof(ClickCommand), typeof(ICommand), typeof(CompactCard), new PropertyMetadata(default));
        public static readonly DependencyProperty ClickCommandParameterProperty = DependencyProperty.Register(nameof(ClickCommandParameter), typeof(object), typeof(CompactCard), new PropertyMetadata(default));
        public static readonly DependencyProperty ActionButtonProperty = DependencyProperty.Register(nameof(ActionButton), typeof(ActionButton), typeof(CompactCard), new PropertyMetadata(default));
        /// <summary>
        /// Defaults to false, so a click prepares no connected animation unless a consumer opts in.
        /// </summary>
        public static readonly DependencyProperty EnableConnectedAnimationProperty = DependencyProperty.Register(nameof(EnableConnectedAnimation), typeof(bool), typeof(CompactCard), new PropertyMetadata(false, default));

        /// <summary>
        /// Uses the upper-case PART_ prefix, unlike the Part_ names in the other card controls.
        /// GetTemplateChild matches the template's x:Name exactly, so any mismatch returns null and
        /// that part is skipped.
        /// </summary>
        private const string ProductImageName = "PART_ProductImage";
        private const string ButtonName = "PART_RootButton";

        public string Title
        {
            get { return (string)GetValue(TitleProperty); }
            set { SetValue(TitleProperty, value); }
        }

        public string Image
        {
            get { return (string)GetValue(ImageProperty); }
            set { SetValue(ImageProperty, value); }
        }

        public bool IsBeta
        {
            get { return (bool)GetValue(IsBetaProperty); }
            set { SetValue(IsBetaProperty, value); }
        }

        public string DiscountAmount
        {
            get { return (string)GetValue(DiscountAmountProperty); }
            set { SetValue(DiscountAmountProperty, value); }
        }

        public ICommand ClickCommand
        {
            get { return (ICommand)GetValue(ClickCommandProperty); }
            set { SetValue(ClickCommandProperty, value); }
        }

        public object ClickCommandParameter
        {
            get { return GetValue(ClickCommandParameterProperty); }
            set { SetValue(ClickCommandParameterProperty, value); }
        }

        public ActionButton ActionButton
        {
            get { return (ActionButton)GetValue(ActionButtonProperty); }
            set { SetValue(ActionButtonProperty, value); }
        }

        public bool EnableConnectedAnimation
        {
            get { return (bool)GetValue(EnableConnectedAnimationProperty); }
            set { SetValue(EnableConnectedAnimationProperty, value); }
        }

        public CompactCard()
        {
            // Selects the default style keyed by this type; that style supplies the template whose
            // named parts OnApplyTemplate and Button_Click look up.
            DefaultStyleKey = typeof(CompactCard);
        }

        protected override void OnApplyTemplate()
        {
            // The handler is added only if the template has a Button named PART_RootButton;
            // otherwise clicking the card does nothing.
            if (GetTemplateChild(ButtonName) is Button rootButton)
            {
                rootButton.Click += Button_Click;
            }
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // A null command makes the ?. chain yield null, which ?? turns into false, so neither
            // the animation nor Execute runs. CanExecute gets the same parameter that Execute
            // later receives.
            if (ClickCommand?.CanExecute(ClickCommandParameter) ?? false)
            {
                if (EnableConnectedAnimation && GetTemplateChild(ProductImageName) is DorbezaImage productImage)
                {
                    // The destination must use the same "ProductImageAnimation" key. The part is
                    // fetched on every click, so a missing part skips the animation here.
                    ConnectedAnimationService.GetForCurrentView().PrepareToAnimate("ProductImageAnimation", productImage);
                }

                // The animation is prepared before Execute, so it is already registered under its
                // key when the command runs.
                ClickCommand.Execute(ClickCommandParameter);
            }
        }

        protected override AutomationPeer OnCreateAutomationPeer()
        {
            return new CompactCardAutomationPeer(this);
        }

        private class CompactCardAutomationPeer : FrameworkElementAutomationPeer
        {
            private readonly CompactCard _owner;
            public CompactCardAutomationPeer(CompactCard owner) : base(owner)
            {
                _owner = owner;
            }

            protected override string GetClassNameCore() => "CompactCard";
            protected override string GetNameCore() => _owner.Title;
            protected override AutomationControlType GetAutomationControlTypeCore() => AutomationControlType.ListItem;

            // Helps Narrator know the item count in the parent list
            protected override int GetPositionInSetCore()
            {
                // Position is reported only when the direct Parent is an ItemsRepeater.
                // GetElementIndex is zero-based, so the third element (index 2) is announced as 3.
                var parent = _owner.Parent as ItemsRepeater;
                return parent != null ? parent.GetElementIndex(_owner) + 1 : base.GetPositionInSetCore();
            }

            protected override int GetSizeOfSetCore()
            {
                // Counts every item in the repeater's source, not only realized ones, so 12 items
                // give a size of 12. If Parent is not an ItemsRepeater or it has no
                // ItemsSourceView, the base value is used.
                return ((_owner.Parent as ItemsRepeater)?.ItemsSourceView?.Count) ?? base.GetSizeOfSetCore();
            }
        }
    }
}
