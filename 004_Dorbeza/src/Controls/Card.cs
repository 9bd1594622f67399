/*
 * Clickable card control whose default template supplies a root button. A click on that button
 * raises CardClick and then runs the bound Command. Pointer entry and exit lift the button visual
 * and fade its drop shadow in or out, then switch between the Hover and NotHover visual states.
 * These hover effects run only while a Command is set. Content is the XAML content property, so
 * elements written inside the tag fill it.
 */
using System;
using System.Windows.Input;
using CommunityToolkit.WinUI.Animations;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Hosting;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Markup;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Animation;
using Windows.Foundation;

namespace Dorbeza.Controls;

[ContentProperty(Name = nameof(Content))]
[TemplatePart(Name = RootButtonName, Type = typeof(Button))]
[TemplatePart(Name = OverlayName, Type = typeof(Border))]
public sealed class Card : Control
{
    /// <summary>
    /// The button is found by this name in OnApplyTemplate, so the template must use it.
    /// </summary>
    private const string RootButtonName = "PART_RootButton";
    private const string OverlayName = "PART_Overlay";
    /// <summary>
    /// State names the template's visual state groups must define for the hover switch to show.
    /// </summary>
    private const string HoverState = "Hover";
    private const string NotHoverState = "NotHover";

    /// <summary>
    /// Raised on every root button click before Command runs, with the card as sender and empty
    /// event data.
    /// </summary>
    public event EventHandler? CardClick;
    /// <summary>
    /// Stays null when the template has no Button named PART_RootButton, and then clicks are never
    /// wired.
    /// </summary>
    private Button? _rootButton;

    public static readonly DependencyProperty ContentProperty =
        DependencyProperty.Register(nameof(Content), typeof(UIElement), typeof(Card),
            new PropertyMetadata(null, null));

    public static readonly DependencyProperty CommandProperty =
        DependencyProperty.Register(nameof(Command), typeof(ICommand), typeof(Card),
            new PropertyMetadata(null, null));

    public static readonly DependencyProperty CommandParameterProperty =
        DependencyProperty.Register(nameof(CommandParameter), typeof(object), typeof(Card),
            new PropertyMetadata(null, null));

    /// <summary>
    /// This class only stores these brushes; nothing in its code reads them.
    /// </summary>
    public static readonly DependencyProperty HoverBackgroundProperty =
        DependencyProperty.Register(nameof(HoverBackground), typeof(Brush),
            typeof(Card), new PropertyMetadata(null, null));

    public static readonly DependencyProperty HoverBorderBrushProperty =
        DependencyProperty.Register(nameof(HoverBorderBrush), typeof(Brush),
            typeof(Card), new PropertyMetadata(null, null));

    public UIElement Content
    {
        get => (UIElement)this.GetValue(ContentProperty);
        set => this.SetValue(ContentProperty, value);
    }

    public ICommand Command
    {
        get => (ICommand)this.GetValue(CommandProperty);
        set => this.SetValue(CommandProperty, value);
    }

    public object CommandParameter
    {
        get => this.GetValue(CommandParameterProperty);
        set => this.SetValue(CommandParameterProperty, value);
    }

    public Brush HoverBackground
    {
        get => (Brush)this.GetValue(HoverBackgroundProperty);
        set => this.SetValue(HoverBackgroundProperty, value);
    }
    
    public Brush HoverBorderBrush
    {
        get => (Brush)this.GetValue(HoverBorderBrushProperty);
        set => this.SetValue(HoverBorderBrushProperty, value);
    }

    public Card()
    {
        this.DefaultStyleKey = typeof(Card);
    }

    /// <summary>
    /// Pointer handlers go on the card itself, so hovering anywhere over it counts, not only over
    /// the button.
    /// </summary>
    protected override void OnApplyTemplate()
    {
        // The as-cast yields null instead of throwing when the part is missing or is not a Button.
        _rootButton = this.GetTemplateChild(RootButtonName) as Button;
        if (_rootButton != null)
        {
            _rootButton.Click += RootButton_Click;
        }

        this.PointerEntered += Card_PointerEntered;
        this.PointerExited += Card_PointerExited;
    }

    private void RootButton_Click(object sender, RoutedEventArgs e)
    {
        CardClick?.Invoke(this, EventArgs.Empty);
        // The command runs after the CardClick event fires, only when it reports it can
        // execute.
        if (Command?.CanExecute(CommandParameter) == true) Command.Execute(CommandParameter);
    }

    private void Card_PointerEntered(object sender, PointerRoutedEventArgs e)
    {
        // Cards without a Command get no lift or shadow and stay flat.
        if (Command == null) return;
        // An offset of (0, -2, 0) moves the button's composition visual up two pixels at once,
        // without animation.
        ElementCompositionPreview.GetElementVisual(_rootButton!).Offset = new System.Numerics.Vector3(0.0f, -2.0f, 0.0f);
        var builder = AnimationBuilder.Create();
        // Shadow opacity eases in and out to 0.18 over 250 ms, then the builder starts it on the
        // button.
        new OpacityDropShadowAnimation
        {
            To = 0.18,
            Duration = TimeSpan.FromMilliseconds(250.0),
            EasingMode = EasingMode.EaseInOut
        }.AppendToBuilder(builder, _rootButton!);
        builder.Start(_rootButton!);
        
        // Passing true plays any transitions the template defines.
        VisualStateManager.GoToState(this, HoverState, true);
    }

    private void Card_PointerExited(object sender, PointerRoutedEventArgs e)
    {
        if (Command == null) return;
        // Vector3(0) sets every component to zero, returning the visual to its resting position.
        ElementCompositionPreview.GetElementVisual(_rootButton!).Offset = new System.Numerics.Vector3(0.0f);
        var builder = AnimationBuilder.Create();
        new OpacityDropShadowAnimation
        {
            // Fades the shadow back to fully transparent over the same 250 ms.
            To = 0.0,
            Duration = TimeSpan.FromMilliseconds(250.0),
            EasingMode = EasingMode.EaseInOut
        }.AppendToBuilder(builder, _rootButton!);
        builder.Start(_rootButton!);
        
        VisualStateManager.GoToState(this, NotHoverState, true);
    }
}
