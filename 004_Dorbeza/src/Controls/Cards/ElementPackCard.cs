/*
 * Defines a card control whose text, media, beta flag, discount, action button and click command
 * are dependency properties, and whose look comes from the default style keyed to its own type.
 * The only template wiring is in OnApplyTemplate. When both template parts are present, it hands
 * the root Card to the background video as its HoverTarget. A nested automation peer exposes the
 * card as a list item named by Title. Inside an ItemsRepeater, the peer reports its 1-based
 * position and the repeater's item count.
 */
namespace Dorbeza.Controls.Cards
{
    using Microsoft.UI.Xaml;
    using Microsoft.UI.Xaml.Automation.Peers;
    using Microsoft.UI.Xaml.Controls;
    using Microsoft.UI.Xaml.Media.Imaging;
    using System;
    using System.Runtime.InteropServices.WindowsRuntime;
    using System.Windows.Input;
    using Windows.Storage.Streams;

    [TemplatePart(Name = RootCardName, Type = typeof(Card))]
    [TemplatePart(Name = BackgroundVideoName, Type = typeof(DorbezaVideo))]
    public class ElementPackCard : Control
    {
        /// <summary>
        /// Each property here is registered without a change callback, so setting one runs no code
        /// in this class. The string properties default to null.
        /// </summary>
        public static readonly DependencyProperty TitleProperty = DependencyProperty.Register(nameof(Title), typeof(string), typeof(ElementPackCard), new PropertyMetadata(default));
        public static readonly DependencyProperty SubtitleProperty = DependencyProperty.Register(nameof(Subtitle), typeof(string), typeof(ElementPackCard), new PropertyMetadata(default));
        public static readonly DependencyProperty DescriptionProperty = DependencyProperty.Register(nameof(Description), typeof(string), typeof(ElementPackCard), new PropertyMetadata(default));
        public static readonly DependencyProperty ImageProperty = DependencyProperty.Register(nameof(Image), typeof(string), typeof(ElementPackCard), new PropertyMetadata(default));
        public static readonly DependencyProperty VideoProperty = DependencyProperty.Register(nameof(Video), typeof(string), typeof(ElementPackCard), new PropertyMetadata(default));
        public static readonly DependencyProperty AudioProperty = DependencyProperty.Register(nameof(Audio), typeof(string), typeof(ElementPackCard), new PropertyMetadata(default));
        /// <summary>
        /// Defaults to false; the second argument is the change callback, which is null.
        /// </summary>
        public static readonly DependencyProperty IsBetaProperty = DependencyProperty.Register(nameof(IsBeta), typeof(bool), typeof(ElementPackCard), new PropertyMetadata(false, default));
        public static readonly DependencyProperty DiscountAmountProperty = DependencyProperty.Register(nameof(DiscountAmount), typeof(string), typeof(ElementPackCard), new PropertyMetadata(default));
        public static readonly DependencyProperty ClickCommandProperty = DependencyProperty.Register(nameof(ClickCommand), typeof(ICommand), typeof(ElementPackCard), new PropertyMetadata(default));
        public static readonly DependencyProperty ClickCommandParameterProperty = DependencyProperty.Register(nameof(ClickCommandParameter), typeof(object), typeof(ElementPackCard), new PropertyMetadata(default));
        public static readonly DependencyProperty ActionButtonProperty = DependencyProperty.Register(nameof(ActionButton), typeof(ActionButton), typeof(ElementPackCard), new PropertyMetadata(default));

        /// <summary>
        /// Both names use the Part_ prefix and must match the template's x:Name values exactly.
        /// GetTemplateChild returns null for any mismatch, and the dependent wiring is skipped.
        /// </summary>
        private const string RootCardName = "Part_RootCard";
        private const string BackgroundVideoName = "Part_BackgroundVideo";

        public string Title
        {
            get { return (string)GetValue(TitleProperty); }
            set { SetValue(TitleProperty, value); }
        }

        public string Subtitle
        {
            get { return (string)GetValue(SubtitleProperty); }
            set { SetValue(SubtitleProperty, value); }
        }

        public string Description
        {
            get { return (string)GetValue(DescriptionProperty); }
            set { SetValue(DescriptionProperty, value); }
        }

        public string Image
        {
            get { return (string)GetValue(ImageProperty); }
            set { SetValue(ImageProperty, value); }
        }

        public string Video
        {
            get { return (string)GetValue(VideoProperty); }
            set { SetValue(VideoProperty, value); }
        }

        public string Audio
        {
            get { return (string)GetValue(AudioProperty); }
            set { SetValue(AudioProperty, value); }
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

        public ElementPackCard()
        {
            // Selects the default style keyed by this type. Without a matching style no template
            // is applied, and OnApplyTemplate finds neither part.
            DefaultStyleKey = typeof(ElementPackCard);
        }

        protected override void OnApplyTemplate()
        {
            // The video's HoverTarget is set only when both a Card named Part_RootCard and a
            // DorbezaVideo named Part_BackgroundVideo exist. If either is missing or of another
            // type, nothing is assigned.
            if (GetTemplateChild(RootCardName) is Card rootControl)
            {
                if (GetTemplateChild(BackgroundVideoName) is DorbezaVideo backgroundVideo)
                {
                    // The video is given the enclosing root Card as its hover target rather than
                    // itself.
                    backgroundVideo.HoverTarget = rootControl;
                }
            }
        }

        protected override AutomationPeer OnCreateAutomationPeer()
        {
            return new ElementPackCardAutomationPeer(this);
        }

        private class ElementPackCardAutomationPeer : FrameworkElementAutomationPeer
        {
            private readonly ElementPackCard _owner;
            public ElementPackCardAutomationPeer(ElementPackCard owner) : base(owner)
            {
                _owner = owner;
            }

            protected override string GetClassNameCore() => "ElementPackCard";
            /// <summary>
            /// Narrator reads Title as the card's name; a null Title yields a null name.
            /// </summary>
            protected override string GetNameCore() => _owner.Title;
            protected override AutomationControlType GetAutomationControlTypeCore() => AutomationControlType.ListItem;

            // Helps Narrator know the item count in the parent list
            protected override int GetPositionInSetCore()
            {
                var parent = _owner.Parent as ItemsRepeater;
                // Only a direct ItemsRepeater parent counts. The zero-based GetElementIndex gets
                // +1, so index 0 is announced as position 1. Any other parent falls back to the
                // base value.
                return parent != null ? parent.GetElementIndex(_owner) + 1 : base.GetPositionInSetCore();
            }

            protected override int GetSizeOfSetCore()
            {
                // Uses the source item count, so a repeater bound to 8 items reports 8 however
                // many are realized. A missing repeater or ItemsSourceView makes the ?. chain
                // null, and ?? returns the base value.
                return ((_owner.Parent as ItemsRepeater)?.ItemsSourceView?.Count) ?? base.GetSizeOfSetCore();
            }
        }
    }
}
