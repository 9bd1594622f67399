/*
 * A templated card that stores its title, description, image, beta flag, discount text, command,
 * command parameter and action button as dependency properties for its default style to bind. The
 * class adds no behaviour of its own. Its automation peer reports the card as a list item. When
 * the card sits directly in an ItemsRepeater, the peer also reports the card's one-based position
 * and the item count.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation.Peers;
using Microsoft.UI.Xaml.Controls;
using System.Windows.Input;

namespace Dorbeza.Controls.Cards;

public class LargeCard : Control
{
    /// <summary>
    /// The title also becomes the automation name through the peer below.
    /// </summary>
    private static readonly DependencyProperty TitleProperty =
       DependencyProperty.Register("Title", typeof(string), typeof(LargeCard), new PropertyMetadata(null));

    public string Title
    {
        get => (string)GetValue(TitleProperty);
        set => SetValue(TitleProperty, value);
    }

    public static readonly DependencyProperty DescriptionProperty =
        DependencyProperty.Register("Description", typeof(string), typeof(LargeCard), new PropertyMetadata(null));

    public string Description
    {
        get => (string)GetValue(DescriptionProperty);
        set => SetValue(DescriptionProperty, value);
    }

    public static readonly DependencyProperty ImageProperty =
        DependencyProperty.Register("Image", typeof(string), typeof(LargeCard), new PropertyMetadata(null));

    public string Image
    {
        get => (string)GetValue(ImageProperty);
        set => SetValue(ImageProperty, value);
    }

    /// <summary>
    /// Defaults to false, so the beta state stays off unless it is set.
    /// </summary>
    public static readonly DependencyProperty IsBetaProperty =
      DependencyProperty.Register("IsBeta", typeof(bool), typeof(LargeCard), new PropertyMetadata(false));

    public bool IsBeta
    {
        get => (bool)GetValue(IsBetaProperty);
        set => SetValue(IsBetaProperty, value);
    }

    public static readonly DependencyProperty DiscountAmountProperty =
      DependencyProperty.Register("DiscountAmount", typeof(string), typeof(LargeCard), new PropertyMetadata(null));

    public string DiscountAmount
    {
        get => (string)GetValue(DiscountAmountProperty);
        set => SetValue(DiscountAmountProperty, value);
    }

    /// <summary>
    /// Only stored here; this class never executes the command, so any invocation must come from
    /// bindings in the template.
    /// </summary>
    public static readonly DependencyProperty ClickCommandProperty =
        DependencyProperty.Register("ClickCommand", typeof(ICommand), typeof(LargeCard), new PropertyMetadata(null));

    public ICommand ClickCommand
    {
        get => (ICommand)GetValue(ClickCommandProperty);
        set => SetValue(ClickCommandProperty, value);
    }

    public static readonly DependencyProperty ClickCommandParameterProperty =
        DependencyProperty.Register("ClickCommandParameter", typeof(object), typeof(LargeCard), new PropertyMetadata(null));

    public object ClickCommandParameter
    {
        get => GetValue(ClickCommandParameterProperty);
        set => SetValue(ClickCommandParameterProperty, value);
    }

    public static readonly DependencyProperty ActionButtonProperty =
        DependencyProperty.Register(nameof(ActionButton), typeof(ActionButton), typeof(LargeCard), new PropertyMetadata(null));

    public ActionButton ActionButton
    {
        get => (ActionButton)GetValue(ActionButtonProperty);
        set => SetValue(ActionButtonProperty, value);
    }

    public LargeCard()
    {
        // Makes the framework look up the style keyed by the LargeCard type to obtain the control
        // template.
        DefaultStyleKey = typeof(LargeCard);
    }

    protected override AutomationPeer OnCreateAutomationPeer()
    {
        return new LargeCardAutomationPeer(this);
    }

    /// <summary>
    /// Exposes the card to assistive technology as a list item named by its Title; a null Title
    /// gives no name.
    /// </summary>
    private class LargeCardAutomationPeer : FrameworkElementAutomationPeer
    {
        private readonly LargeCard _owner;

        public LargeCardAutomationPeer(LargeCard owner) : base(owner)
        {
            _owner = owner;
        }

        protected override string GetClassNameCore() => "LargeCard";
        protected override string GetNameCore() => _owner.Title;
        protected override AutomationControlType GetAutomationControlTypeCore() => AutomationControlType.ListItem;

        protected override int GetPositionInSetCore()
        {
            var itemsRepeater = _owner.Parent as ItemsRepeater;
            // GetElementIndex is zero-based, so the third element (index 2) reports position 3. If
            // the parent is not an ItemsRepeater, the null result falls back to the base peer's
            // value.
            return itemsRepeater?.GetElementIndex(_owner) + 1 ?? base.GetPositionInSetCore();
        }

        protected override int GetSizeOfSetCore()
        {
            var itemsRepeater = _owner.Parent as ItemsRepeater;
            // Set size is the repeater's item count, for example 12 items gives 12. Without a
            // repeater parent or without an items source view, the base value is used.
            return itemsRepeater?.ItemsSourceView?.Count ?? base.GetSizeOfSetCore();
        }
    }
}
