/*
 * A templated list-row card that exposes a title, subtitle, image, beta flag, command data and
 * arbitrary right-side content as dependency properties for its default style. When its template
 * is applied, it hooks the click event of the template's PART_RootCard element. With
 * EnableConnectedAnimation on, a click prepares a connected animation from the PART_ProductImage
 * element so the next page can animate the image in. Its automation peer reports the card as a
 * list item, with its position and set size taken from a parent ItemsRepeater.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation.Peers;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media.Animation;
using System.Windows.Input;

namespace Dorbeza.Controls.Cards;

[TemplatePart(Name = ProductImageName, Type = typeof(DorbezaImage))]
[TemplatePart(Name = CardName, Type = typeof(Card))]
public class ListItemCard : Control
{
    /// <summary>
    /// These names must match the x:Name values in the control template; a missing part disables
    /// the feature that depends on it.
    /// </summary>
    private const string ProductImageName = "PART_ProductImage";
    private const string CardName = "PART_RootCard";

    public static readonly DependencyProperty TitleProperty =
        DependencyProperty.Register(nameof(Title), typeof(string), typeof(ListItemCard), new PropertyMetadata(null));

    public string Title
    {
        get => (string)GetValue(TitleProperty);
        set => SetValue(TitleProperty, value);
    }

    public static readonly DependencyProperty SubtitleProperty =
        DependencyProperty.Register(nameof(Subtitle), typeof(string), typeof(ListItemCard), new PropertyMetadata(null));

    public string Subtitle
    {
        get => (string)GetValue(SubtitleProperty);
        set => SetValue(SubtitleProperty, value);
    }

    public static readonly DependencyProperty ImageProperty =
        DependencyProperty.Register(nameof(Image), typeof(string), typeof(ListItemCard), new PropertyMetadata(null));

    public string Image
    {
        get => (string)GetValue(ImageProperty);
        set => SetValue(ImageProperty, value);
    }

    public static readonly DependencyProperty IsBetaProperty =
      DependencyProperty.Register(nameof(IsBeta), typeof(bool), typeof(ListItemCard), new PropertyMetadata(false));

    public bool IsBeta
    {
        get => (bool)GetValue(IsBetaProperty);
        set => SetValue(IsBetaProperty, value);
    }

    public static readonly DependencyProperty ClickCommandProperty =
        DependencyProperty.Register(nameof(ClickCommand), typeof(ICommand), typeof(ListItemCard), new PropertyMetadata(null));

    public ICommand ClickCommand
    {
        get => (ICommand)GetValue(ClickCommandProperty);
        set => SetValue(ClickCommandProperty, value);
    }

    public static readonly DependencyProperty ClickCommandParameterProperty =
        DependencyProperty.Register(nameof(ClickCommandParameter), typeof(object), typeof(ListItemCard), new PropertyMetadata(null));

    public object ClickCommandParameter
    {
        get => GetValue(ClickCommandParameterProperty);
        set => SetValue(ClickCommandParameterProperty, value);
    }

    /// <summary>
    /// Typed as object so the template can present any content, such as text or another control, on
    /// the right side.
    /// </summary>
    public static readonly DependencyProperty RightContentProperty =
     DependencyProperty.Register(nameof(RightContent), typeof(object), typeof(ListItemCard), new PropertyMetadata(null));

    public object RightContent
    {
        get => GetValue(RightContentProperty);
        set => SetValue(RightContentProperty, value);
    }

    /// <summary>
    /// Off by default, so clicks prepare no connected animation unless this is set.
    /// </summary>
    public static readonly DependencyProperty EnableConnectedAnimationProperty =
     DependencyProperty.Register(nameof(EnableConnectedAnimation), typeof(bool), typeof(ListItemCard), new PropertyMetadata(false));

    public bool EnableConnectedAnimation
    {
        get => (bool)GetValue(EnableConnectedAnimationProperty);
        set => SetValue(EnableConnectedAnimationProperty, value);
    }

    public ListItemCard()
    {
        // Makes the framework look up the style keyed by the ListItemCard type to obtain the
        // control template.
        DefaultStyleKey = typeof(ListItemCard);
    }

    protected override void OnApplyTemplate()
    {
        // The as cast yields null when the template has no Card named PART_RootCard, and the click
        // hook is then skipped.
        var card = GetTemplateChild(CardName) as Card;

        if (card != null)
        {
            // Card clicks are the only route to the connected animation, so a template without the
            // root card never prepares one.
            card.CardClick += Card_CardClick;
        }
    }

    private void Card_CardClick(object sender, EventArgs e)
    {
        // The image part is looked up at click time, not cached, so the lookup always reflects the
        // template currently applied.
        if (EnableConnectedAnimation && GetTemplateChild(ProductImageName) is DorbezaImage productImage)
        {
            // The key is shared by every card type, so only the latest click before navigation is
            // the source. If PART_ProductImage is absent the animation is skipped.
            var imageAnimation = ConnectedAnimationService.GetForCurrentView().PrepareToAnimate("ProductImageAnimation", productImage);
        }
    }

    protected override AutomationPeer OnCreateAutomationPeer()
    {
        return new ListItemCardAutomationPeer(this);
    }

    /// <summary>
    /// Exposes the row to assistive technology as a list item named by its Title.
    /// </summary>
    private class ListItemCardAutomationPeer : FrameworkElementAutomationPeer
    {
        private readonly ListItemCard _owner;

        public ListItemCardAutomationPeer(ListItemCard owner) : base(owner)
        {
            _owner = owner;
        }

        protected override string GetClassNameCore() => "ListItemCard";
        protected override string GetNameCore() => _owner.Title;
        protected override AutomationControlType GetAutomationControlTypeCore() => AutomationControlType.ListItem;

        protected override int GetPositionInSetCore()
        {
            var itemsRepeater = _owner.Parent as ItemsRepeater;
            // Position is one-based: the element at repeater index 0 reports 1. A parent that is
            // not an ItemsRepeater falls back to the base implementation.
            return itemsRepeater?.GetElementIndex(_owner) + 1 ?? base.GetPositionInSetCore();
        }

        protected override int GetSizeOfSetCore()
        {
            var itemsRepeater = _owner.Parent as ItemsRepeater;
            // Set size is the number of items in the repeater's source view; a null repeater or
            // view uses the base value.
            return itemsRepeater?.ItemsSourceView?.Count ?? base.GetSizeOfSetCore();
        }
    }
}
