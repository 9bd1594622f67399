/*
 * Defines a sealed hero card control whose look comes from the default style keyed to its own
 * type. Its text, image, icon, video, beta flag, discount, action button and click command are
 * dependency properties. OnApplyTemplate links the template's root button and background video:
 * the video gets the button as its HoverTarget, and the button's Click runs ClickCommand with
 * ClickCommandParameter when CanExecute allows. Both links are made only when both parts exist. A
 * nested automation peer describes the card as a list item named by Title, with position and set
 * size taken from a parent ItemsRepeater.
 */
namespace Dorbeza.Controls.Cards;

using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation.Peers;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using System;
using System.Windows.Input;

[TemplatePart(Name = RootButtonName, Type = typeof(Button))]
[TemplatePart(Name = BackgroundVideoName, Type = typeof(DorbezaVideo))]
public sealed class HeroCard : Control
{
    public static readonly DependencyProperty TitleProperty = DependencyProperty.Register(nameof(Title), typeof(string), typeof(HeroCard), new PropertyMetadata(default));
    public static readonly DependencyProperty SubtitleProperty = DependencyProperty.Register(nameof(Subtitle), typeof(string), typeof(HeroCard), new PropertyMetadata(default));
    public static readonly DependencyProperty DescriptionProperty = DependencyProperty.Register(nameof(Description), typeof(string), typeof(HeroCard), new PropertyMetadata(default));
    public static readonly DependencyProperty ImageProperty = DependencyProperty.Register(nameof(Image), typeof(string), typeof(HeroCard), new PropertyMetadata(default));
    public static readonly DependencyProperty IconImageProperty = DependencyProperty.Register(nameof(IconImage), typeof(string), typeof(HeroCard), new PropertyMetadata(default));
    public static readonly DependencyProperty VideoProperty = DependencyProperty.Register(nameof(Video), typeof(string), typeof(HeroCard), new PropertyMetadata(default));
    /// <summary>
    /// Defaults to false with no change callback, like every property registered here.
    /// </summary>
    public static readonly DependencyProperty IsBetaProperty = DependencyProperty.Register(nameof(IsBeta), typeof(bool), typeof(HeroCard), new PropertyMetadata(false, default));
    public static readonly DependencyProperty DiscountAmountProperty = DependencyProperty.Register(nameof(DiscountAmount), typeof(string), typeof(HeroCard), new PropertyMetadata(default));
    public static readonly DependencyProperty ClickCommandProperty = DependencyProperty.Register(nameof(ClickCommand), typeof(ICommand), typeof(HeroCard), new PropertyMetadata(default));
    public static readonly DependencyProperty ClickCommandParameterProperty = DependencyProperty.Register(nameof(ClickCommandParameter), typeof(object), typeof(HeroCard), new PropertyMetadata(default));
    public static readonly DependencyProperty ActionButtonProperty = DependencyProperty.Register(nameof(ActionButton), typeof(ActionButton), typeof(HeroCard), new PropertyMetadata(default));

    /// <summary>
    /// The Part_ names must equal the template's x:Name values. A mismatch on either one leaves
    /// OnApplyTemplate with no wiring at all.
    /// </summary>
    private const string RootButtonName = "Part_RootButton";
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

    public string IconImage
    {
        get { return (string)GetValue(IconImageProperty); }
        set { SetValue(IconImageProperty, value); }
    }

    public string Video
    {
        get { return (string)GetValue(VideoProperty); }
        set { SetValue(VideoProperty, value); }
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

    public HeroCard()
    {
        // Without the default style found under this key, no template is applied, and the card
        // neither reacts to clicks nor links its video.
        DefaultStyleKey = typeof(HeroCard);
    }

    protected override void OnApplyTemplate()
    {
        if (GetTemplateChild(RootButtonName) is Button rootButton)
        {
            // The Click handler is attached inside this check. A template with a root button but
            // no Part_BackgroundVideo therefore gives a button whose click never reaches
            // ClickCommand.
            if (GetTemplateChild(BackgroundVideoName) is DorbezaVideo backgroundVideo)
            {
                backgroundVideo.HoverTarget = rootButton;
                // The lambda reads ClickCommand and ClickCommandParameter at click time, so values
                // bound after the template is applied are still used.
                rootButton.Click += new RoutedEventHandler((s, e) =>
                {
                    // A null command yields false here, so nothing runs. CanExecute and Execute
                    // get the same parameter.
                    if (ClickCommand?.CanExecute(ClickCommandParameter) ?? false)
                    {
                        ClickCommand?.Execute(ClickCommandParameter);
                    }
                });
            }
        }
    }

    protected override AutomationPeer OnCreateAutomationPeer()
    {
        return new HeroCardAutomationPeer(this);
    }

    private class HeroCardAutomationPeer : FrameworkElementAutomationPeer
    {
        private readonly HeroCard _owner;
        public HeroCardAutomationPeer(HeroCard owner) : base(owner)
        {
            _owner = owner;
        }

        protected override string GetClassNameCore() => "HeroCard";
        /// <summary>
        /// The accessible name here comes from Title, as in the other cards.
        /// </summary>
        protected override string GetNameCore() => _owner.Title;
        protected override AutomationControlType GetAutomationControlTypeCore() => AutomationControlType.ListItem;

        /// <summary>
        /// Gives the 1-based place of this card within its ItemsRepeater, so index 4 becomes
        /// position 5. With any other parent, the base value is returned.
        /// </summary>
        protected override int GetPositionInSetCore()
        {
            var parent = _owner.Parent as ItemsRepeater;
            return parent != null ? parent.GetElementIndex(_owner) + 1 : base.GetPositionInSetCore();
        }

        protected override int GetSizeOfSetCore()
        {
            // Reports the number of items in the repeater's source. If Parent is not an
            // ItemsRepeater or it has no ItemsSourceView, the base implementation decides.
            return ((_owner.Parent as ItemsRepeater)?.ItemsSourceView?.Count) ?? base.GetSizeOfSetCore();
        }
    }
}
