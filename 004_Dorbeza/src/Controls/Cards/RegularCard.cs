/*
 * A templated product card that exposes title, description, image, beta flag, discount text,
 * command data and an action button as dependency properties for its default style. Applying the
 * template subscribes to the CardClick event of the template's PART_RootCard. When
 * EnableConnectedAnimation is true, a click prepares a connected animation from PART_ProductImage
 * under a key shared with other card types. An automation peer reports the card as a list item,
 * with its position and set size taken from a parent ItemsRepeater when there is one.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation.Peers;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media.Animation;
using System.Windows.Input;

namespace Dorbeza.Controls.Cards;

[TemplatePart(Name = ProductImageName, Type = typeof(DorbezaImage))]
[TemplatePart(Name = CardName, Type = typeof(Card))]
public class RegularCard : Control
{
    /// <summary>
    /// These names must match the x:Name values in the control template; the click hook and the
    /// animation each depend on one of them.
    /// </summary>
    private const string ProductImageName = "PART_ProductImage";
    private const string CardName = "PART_RootCard";

   /// <summary>
   /// The title also becomes the automation name through the peer below.
   /// </summary>
   public static readonly DependencyProperty TitleProperty =
       DependencyProperty.Register(nameof(Title), typeof(string), typeof(RegularCard), new PropertyMetadata(null));

    public string Title
    {
        get => (string)GetValue(TitleProperty);
        set => SetValue(TitleProperty, value);
    }

    public static readonly DependencyProperty DescriptionProperty =
        DependencyProperty.Register(nameof(Description), typeof(string), typeof(RegularCard), new PropertyMetadata(null));

    public string Description
    {
        get => (string)GetValue(DescriptionProperty);
        set => SetValue(DescriptionProperty, value);
    }

    public static readonly DependencyProperty ImageProperty =
        DependencyProperty.Register(nameof(Image), typeof(string), typeof(RegularCard), new PropertyMetadata(null));

    public string Image
    {
        get => (string)GetValue(ImageProperty);
        set => SetValue(ImageProperty, value);
    }

    public static readonly DependencyProperty IsBetaProperty =
      DependencyProperty.Register(nameof(IsBeta), typeof(bool), typeof(RegularCard), new PropertyMetadata(false));

    public bool IsBeta
    {
        get => (bool)GetValue(IsBetaProperty);
        set => SetValue(IsBetaProperty, value);
    }

    /// <summary>
    /// Stored as a string, so the template shows the text as given without parsing or formatting
    /// it.
    /// </summary>
    public static readonly DependencyProperty DiscountAmountProperty =
      DependencyProperty.Register(nameof(DiscountAmount), typeof(string), typeof(RegularCard), new PropertyMetadata(null));

    public string DiscountAmount
    {
        get => (string)GetValue(DiscountAmountProperty);
        set => SetValue(DiscountAmountProperty, value);
    }

    public static readonly DependencyProperty ClickCommandProperty =
        DependencyProperty.Register(nameof(ClickCommand), typeof(ICommand), typeof(RegularCard), new PropertyMetadata(null));

    public ICommand ClickCommand
    {
        get => (ICommand)GetValue(ClickCommandProperty);
        set => SetValue(ClickCommandProperty, value);
    }

    public static readonly DependencyProperty ClickCommandParameterProperty =
        DependencyProperty.Register(nameof(ClickCommandParameter), typeof(object), typeof(RegularCard), new PropertyMetadata(null));

    public object ClickCommandParameter
    {
        get => GetValue(ClickCommandParameterProperty);
        set => SetValue(ClickCommandParameterProperty, value);
    }

    /// <summary>
    /// Holds an ActionButton instance for the template to place; the class itself does not interact
    /// with it.
    /// </summary>
    public static readonly DependencyProperty ActionButtonProperty =
        DependencyProperty.Register(nameof(ActionButton), typeof(ActionButton), typeof(RegularCard), new PropertyMetadata(null));

    public ActionButton ActionButton
    {
        get => (ActionButton)GetValue(ActionButtonProperty);
        set => SetValue(ActionButtonProperty, value);
    }

    /// <summary>
    /// Off by default, so clicks prepare no connected animation unless this is set.
    /// </summary>
    public static readonly DependencyProperty EnableConnectedAnimationProperty =
     DependencyProperty.Register(nameof(EnableConnectedAnimation), typeof(bool), typeof(RegularCard), new PropertyMetadata(false));

    public bool EnableConnectedAnimation
    {
        get => (bool)GetValue(EnableConnectedAnimationProperty);
        set => SetValue(EnableConnectedAnimationProperty, value);
    }


    public RegularCard()
    {
        // Makes the framework look up the style keyed by the RegularCard type to obtain the
        // control template.
        DefaultStyleKey = typeof(RegularCard);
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
        // The image part is looked up at click time, so the lookup always reflects the template
        // currently applied.
        if (EnableConnectedAnimation && GetTemplateChild(ProductImageName) is DorbezaImage productImage)
        {
            // Every card type uses this key, so the most recent click before navigation wins. A
            // missing PART_ProductImage skips the animation.
            var imageAnimation = ConnectedAnimationService.GetForCurrentView().PrepareToAnimate("ProductImageAnimation", productImage);
        }
    }

    protected override AutomationPeer OnCreateAutomationPeer()
    {
        return new ProductRegularCardAutomationPeer(this);
    }

    /// <summary>
    /// Exposes the card to assistive technology as a list item named by its Title; a null Title
    /// gives no name.
    /// </summary>
    private class ProductRegularCardAutomationPeer : FrameworkElementAutomationPeer
    {
        private readonly RegularCard _owner;

        public ProductRegularCardAutomationPeer(RegularCard owner) : base(owner)
        {
            _owner = owner;
        }

        protected override string GetClassNameCore() => "RegularCard";
        protected override string GetNameCore() => _owner.Title;
        protected override AutomationControlType GetAutomationControlTypeCore() => AutomationControlType.ListItem;

        protected override int GetPositionInSetCore()
        {
            var itemsRepeater = _owner.Parent as ItemsRepeater;
            // GetElementIndex is zero-based, so the fifth element (index 4) reports position 5. A
            // parent that is not an ItemsRepeater falls back to the base implementation.
            return itemsRepeater?.GetElementIndex(_owner) + 1 ?? base.GetPositionInSetCore();
        }

        protected override int GetSizeOfSetCore()
        {
            var itemsRepeater = _owner.Parent as ItemsRepeater;
            // Set size is the item count of the repeater's source view, for example 8 items gives
            // 8. A null repeater or view uses the base value.
            return itemsRepeater?.ItemsSourceView?.Count ?? base.GetSizeOfSetCore();
        }
    }
}
