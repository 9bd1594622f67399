// Stands in for CommunityToolkit.WinUI.Controls (SettingsCard, Segmented, SegmentedItem,
// SwitchPresenter and Case, RangeSelector, WrapLayout), CommunityToolkit.WinUI (ControlSizeTrigger),
// CommunityToolkit.WinUI.Animations (ImplicitAnimationSet, OpacityAnimation, Implicit),
// CommunityToolkit.WinUI.DeveloperTools (FocusTracker) and CommunityToolkit.WinUI.Behaviors
// (StackedNotificationsBehavior): the members 004_Dorbeza's pages and code-behind use.
using Microsoft.UI.Dispatching;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;

namespace CommunityToolkit.WinUI.Controls
{
    public partial class SettingsCard : ButtonBase
    {
        /// <summary>
        /// Only Header and Description are here; the toolkit card also has HeaderIcon, ActionIcon,
        /// IsClickEnabled and its own content.
        /// </summary>
        public static readonly DependencyProperty HeaderProperty =
            DependencyProperty.Register(nameof(Header), typeof(object), typeof(SettingsCard), new PropertyMetadata(null));
        public static readonly DependencyProperty DescriptionProperty =
            DependencyProperty.Register(nameof(Description), typeof(object), typeof(SettingsCard), new PropertyMetadata(null));

        public SettingsCard() => DefaultStyleKey = typeof(SettingsCard);

        public object? Header { get => GetValue(HeaderProperty); set => SetValue(HeaderProperty, value); }
        public object? Description { get => GetValue(DescriptionProperty); set => SetValue(DescriptionProperty, value); }
    }

    /// <summary>A row of options to pick one from; it takes the list's own look.</summary>
    public partial class Segmented : ListView
    {
    }

    /// <summary>
    /// Shows the content of the Case whose value equals Value (compared as text, so an enum name,
    /// a number or a string written in XAML matches); a Case marked IsDefault is shown otherwise.
    /// </summary>
    [Microsoft.UI.Xaml.Markup.ContentProperty(Name = nameof(SwitchCases))]
    public partial class SwitchPresenter : ContentPresenter
    {
        public static readonly DependencyProperty ValueProperty =
            DependencyProperty.Register(nameof(Value), typeof(object), typeof(SwitchPresenter), new PropertyMetadata(null, (d, _) => ((SwitchPresenter)d).ShowCase()));
        public static readonly DependencyProperty TargetTypeProperty =
            DependencyProperty.Register(nameof(TargetType), typeof(Type), typeof(SwitchPresenter), new PropertyMetadata(null));

        public SwitchPresenter() => Loaded += (_, _) => ShowCase();

        public object? Value { get => GetValue(ValueProperty); set => SetValue(ValueProperty, value); }
        /// <summary>The type the cases' values are written for; the comparison is by text either way.</summary>
        public Type? TargetType { get => (Type?)GetValue(TargetTypeProperty); set => SetValue(TargetTypeProperty, value); }
        public CaseCollection SwitchCases { get; } = new();

        private void ShowCase()
        {
            var cases = SwitchCases.OfType<Case>().ToList();
            var value = Value?.ToString();
            var match = cases.FirstOrDefault(c => c.Value?.ToString() == value) ?? cases.FirstOrDefault(c => c.IsDefault);
            Content = match?.Content;
        }
    }

    public partial class CaseCollection : DependencyObjectCollection
    {
    }

    [Microsoft.UI.Xaml.Markup.ContentProperty(Name = nameof(Content))]
    public partial class Case : DependencyObject
    {
        public static readonly DependencyProperty ContentProperty =
            DependencyProperty.Register(nameof(Content), typeof(object), typeof(Case), new PropertyMetadata(null));
        public static readonly DependencyProperty ValueProperty =
            DependencyProperty.Register(nameof(Value), typeof(object), typeof(Case), new PropertyMetadata(null));
        public static readonly DependencyProperty IsDefaultProperty =
            DependencyProperty.Register(nameof(IsDefault), typeof(bool), typeof(Case), new PropertyMetadata(false));

        public object? Content { get => GetValue(ContentProperty); set => SetValue(ContentProperty, value); }
        public object? Value { get => GetValue(ValueProperty); set => SetValue(ValueProperty, value); }
        public bool IsDefault { get => (bool)GetValue(IsDefaultProperty); set => SetValue(IsDefaultProperty, value); }
    }

    /// <summary>One option of a Segmented (a list item with the list's item look).</summary>
    public partial class SegmentedItem : ListViewItem
    {
    }

    /// <summary>
    /// Lays the items out left to right and starts a new row when the next one does not fit.
    /// </summary>
    public partial class WrapLayout : NonVirtualizingLayout
    {
        /// <summary>
        /// These are plain properties, unlike the toolkit's dependency properties, so they cannot
        /// be bound or styled and changing one does not start a new layout pass. There is also no
        /// Orientation, so items always flow left to right in rows.
        /// </summary>
        public double HorizontalSpacing { get; set; }
        public double VerticalSpacing { get; set; }

        /// <summary>
        /// Every child is measured on each pass because this layout derives from
        /// NonVirtualizingLayout; the toolkit WrapLayout is a virtualizing layout.
        /// </summary>
        protected override Windows.Foundation.Size MeasureOverride(NonVirtualizingLayoutContext context, Windows.Foundation.Size availableSize)
        {
            foreach (var child in context.Children)
                child.Measure(availableSize);
            return Place(context, availableSize.Width, arrange: false);
        }

        protected override Windows.Foundation.Size ArrangeOverride(NonVirtualizingLayoutContext context, Windows.Foundation.Size finalSize)
            => Place(context, finalSize.Width, arrange: true);

        private Windows.Foundation.Size Place(NonVirtualizingLayoutContext context, double width, bool arrange)
        {
            double x = 0, y = 0, rowHeight = 0, usedWidth = 0;
            foreach (var child in context.Children)
            {
                var size = child.DesiredSize;
                if (x > 0 && x + size.Width > width)
                {
                    x = 0;
                    y += rowHeight + VerticalSpacing;
                    rowHeight = 0;
                }
                if (arrange)
                    child.Arrange(new Windows.Foundation.Rect(x, y, size.Width, size.Height));
                usedWidth = Math.Max(usedWidth, x + size.Width);
                x += size.Width + HorizontalSpacing;
                rowHeight = Math.Max(rowHeight, size.Height);
            }
            return new Windows.Foundation.Size(usedWidth, y + rowHeight);
        }
    }

    public enum RangeSelectorProperty
    {
        MinimumValue,
        MaximumValue
    }

    public sealed class RangeChangedEventArgs : EventArgs
    {
        public RangeChangedEventArgs(double oldValue, double newValue, RangeSelectorProperty changedRangeProperty)
        {
            OldValue = oldValue;
            NewValue = newValue;
            ChangedRangeProperty = changedRangeProperty;
        }

        public double OldValue { get; }
        public double NewValue { get; }
        public RangeSelectorProperty ChangedRangeProperty { get; }
    }

    public partial class RangeSelector : Control
    {
        /// <summary>
        /// There are no Minimum, Maximum or StepFrequency properties here, so RangeStart is neither
        /// kept within bounds nor held at or below RangeEnd, as the toolkit control does.
        /// </summary>
        public static readonly DependencyProperty RangeStartProperty =
            DependencyProperty.Register(nameof(RangeStart), typeof(double), typeof(RangeSelector),
                new PropertyMetadata(0.0, (d, e) => ((RangeSelector)d).ValueChanged?.Invoke(d, new RangeChangedEventArgs((double)e.OldValue, (double)e.NewValue, RangeSelectorProperty.MinimumValue))));
        public static readonly DependencyProperty RangeEndProperty =
            DependencyProperty.Register(nameof(RangeEnd), typeof(double), typeof(RangeSelector),
                new PropertyMetadata(1.0, (d, e) => ((RangeSelector)d).ValueChanged?.Invoke(d, new RangeChangedEventArgs((double)e.OldValue, (double)e.NewValue, RangeSelectorProperty.MaximumValue))));

        public RangeSelector() => DefaultStyleKey = typeof(RangeSelector);

        public double RangeStart { get => (double)GetValue(RangeStartProperty); set => SetValue(RangeStartProperty, value); }
        public double RangeEnd { get => (double)GetValue(RangeEndProperty); set => SetValue(RangeEndProperty, value); }

        public event EventHandler<RangeChangedEventArgs>? ValueChanged;
    }
}

namespace CommunityToolkit.WinUI.Behaviors
{
    public class Notification
    {
        public string? Title { get; set; }
        public string? Message { get; set; }
        /// <summary>Null keeps the notification until it is closed.</summary>
        public TimeSpan? Duration { get; set; }
        public InfoBarSeverity Severity { get; set; } = InfoBarSeverity.Informational;
    }

    /// <summary>
    /// Shows queued notifications one at a time on its InfoBar (the element Interaction.Behaviors
    /// attaches it to).
    /// </summary>
    public partial class StackedNotificationsBehavior : DependencyObject, Microsoft.Xaml.Interactivity.IBehavior
    {
        private readonly Queue<Notification> _queue = new();
        private InfoBar? _infoBar;
        private DispatcherQueueTimer? _timer;

        public InfoBar? AssociatedObject
        {
            get => _infoBar;
            set
            {
                if (_infoBar != null)
                    _infoBar.Closed -= InfoBar_Closed;
                _infoBar = value;
                if (_infoBar != null)
                    _infoBar.Closed += InfoBar_Closed;
            }
        }

        DependencyObject? Microsoft.Xaml.Interactivity.IBehavior.AssociatedObject => _infoBar;

        /// <summary>
        /// An element that is not an InfoBar is dropped silently here, whereas the toolkit's typed
        /// behavior throws InvalidOperationException when attached to the wrong type.
        /// </summary>
        public void Attach(DependencyObject associatedObject) => AssociatedObject = associatedObject as InfoBar;

        public void Show(Notification notification)
        {
            _queue.Enqueue(notification);
            if (_infoBar is { IsOpen: false })
                ShowNext();
        }

        private void ShowNext()
        {
            if (_infoBar == null || !_queue.TryDequeue(out var notification))
                return;
            _infoBar.Title = notification.Title;
            _infoBar.Message = notification.Message;
            _infoBar.Severity = notification.Severity;
            _infoBar.IsOpen = true;
            _timer?.Stop();
            if (notification.Duration is { } duration)
            {
                _timer = DispatcherQueue.GetForCurrentThread().CreateTimer();
                _timer.Interval = duration;
                _timer.IsRepeating = false;
                _timer.Tick += (_, _) => _infoBar.IsOpen = false;
                _timer.Start();
            }
        }

        private void InfoBar_Closed(InfoBar sender, InfoBarClosedEventArgs args) => ShowNext();
    }
}

namespace CommunityToolkit.WinUI.Animations
{
    /// <summary>A set of implicit (show/hide) animations an element gets in XAML.</summary>
    public partial class ImplicitAnimationSet : DependencyObjectCollection
    {
    }

    /// <summary>Fades the element's visual from From to To over Duration.</summary>
    public partial class OpacityAnimation : DependencyObject
    {
        /// <summary>
        /// These are plain properties; the toolkit's animation also has Delay, EasingType and
        /// EasingMode.
        /// </summary>
        public double From { get; set; }
        public double To { get; set; } = 1;
        public TimeSpan Duration { get; set; } = TimeSpan.FromMilliseconds(400);
    }

    /// <summary>
    /// Runs the set's animations as the element's composition implicit show / hide animations,
    /// which play when the element enters or leaves the visual tree or changes visibility.
    /// </summary>
    public static class Implicit
    {
        public static readonly DependencyProperty ShowAnimationsProperty =
            DependencyProperty.RegisterAttached("ShowAnimations", typeof(ImplicitAnimationSet), typeof(Implicit), new PropertyMetadata(null, (d, e) => Apply(d, e.NewValue, show: true)));
        public static readonly DependencyProperty HideAnimationsProperty =
            DependencyProperty.RegisterAttached("HideAnimations", typeof(ImplicitAnimationSet), typeof(Implicit), new PropertyMetadata(null, (d, e) => Apply(d, e.NewValue, show: false)));

        public static ImplicitAnimationSet? GetShowAnimations(UIElement element) => (ImplicitAnimationSet?)element.GetValue(ShowAnimationsProperty);
        public static void SetShowAnimations(UIElement element, ImplicitAnimationSet? value) => element.SetValue(ShowAnimationsProperty, value);
        public static ImplicitAnimationSet? GetHideAnimations(UIElement element) => (ImplicitAnimationSet?)element.GetValue(HideAnimationsProperty);
        public static void SetHideAnimations(UIElement element, ImplicitAnimationSet? value) => element.SetValue(HideAnimationsProperty, value);

        /// <summary>
        /// Only OpacityAnimation entries become composition animations, and the group is built
        /// once, when the property is set. The toolkit set also holds translation, scale, rotation
        /// and other animations.
        /// </summary>
        private static void Apply(DependencyObject d, object? value, bool show)
        {
            if (d is not UIElement element || value is not ImplicitAnimationSet set)
                return;
            var compositor = Microsoft.UI.Xaml.Hosting.ElementCompositionPreview.GetElementVisual(element).Compositor;
            var group = compositor.CreateAnimationGroup();
            foreach (var opacity in set.OfType<OpacityAnimation>())
            {
                var animation = compositor.CreateScalarKeyFrameAnimation();
                animation.Target = "Opacity";
                animation.InsertKeyFrame(0f, (float)opacity.From);
                animation.InsertKeyFrame(1f, (float)opacity.To);
                animation.Duration = opacity.Duration;
                group.Add(animation);
            }
            if (show)
                Microsoft.UI.Xaml.Hosting.ElementCompositionPreview.SetImplicitShowAnimation(element, group);
            else
                Microsoft.UI.Xaml.Hosting.ElementCompositionPreview.SetImplicitHideAnimation(element, group);
        }
    }
}

namespace CommunityToolkit.WinUI
{
    /// <summary>
    /// A visual state trigger that is active while TargetElement's width is at least MinWidth and
    /// below MaxWidth.
    /// </summary>
    public partial class ControlSizeTrigger : StateTriggerBase
    {
        public static readonly DependencyProperty TargetElementProperty =
            DependencyProperty.Register(nameof(TargetElement), typeof(FrameworkElement), typeof(ControlSizeTrigger), new PropertyMetadata(null, OnTargetElementChanged));
        public static readonly DependencyProperty MinWidthProperty =
            DependencyProperty.Register(nameof(MinWidth), typeof(double), typeof(ControlSizeTrigger), new PropertyMetadata(0.0, (d, _) => ((ControlSizeTrigger)d).Update()));
        public static readonly DependencyProperty MaxWidthProperty =
            DependencyProperty.Register(nameof(MaxWidth), typeof(double), typeof(ControlSizeTrigger), new PropertyMetadata(double.PositiveInfinity, (d, _) => ((ControlSizeTrigger)d).Update()));

        public FrameworkElement? TargetElement { get => (FrameworkElement?)GetValue(TargetElementProperty); set => SetValue(TargetElementProperty, value); }
        public double MinWidth { get => (double)GetValue(MinWidthProperty); set => SetValue(MinWidthProperty, value); }
        public double MaxWidth { get => (double)GetValue(MaxWidthProperty); set => SetValue(MaxWidthProperty, value); }

        private static void OnTargetElementChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var trigger = (ControlSizeTrigger)d;
            if (e.OldValue is FrameworkElement old)
                old.SizeChanged -= trigger.TargetElement_SizeChanged;
            if (e.NewValue is FrameworkElement element)
                element.SizeChanged += trigger.TargetElement_SizeChanged;
            trigger.Update();
        }

        private void TargetElement_SizeChanged(object sender, SizeChangedEventArgs e) => Update();

        /// <summary>
        /// Checks width only; the toolkit trigger also has MinHeight, MaxHeight and CanTrigger.
        /// </summary>
        private void Update()
        {
            var width = TargetElement?.ActualWidth ?? 0;
            SetActive(TargetElement != null && MinWidth <= width && width < MaxWidth);
        }
    }
}

namespace CommunityToolkit.WinUI.DeveloperTools
{
    /// <summary>While IsActive, shows the type and name of the element that has keyboard focus.</summary>
    public partial class FocusTracker : ContentControl
    {
        public static readonly DependencyProperty IsActiveProperty =
            DependencyProperty.Register(nameof(IsActive), typeof(bool), typeof(FocusTracker), new PropertyMetadata(false, OnIsActiveChanged));

        public bool IsActive { get => (bool)GetValue(IsActiveProperty); set => SetValue(IsActiveProperty, value); }

        private static void OnIsActiveChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var tracker = (FocusTracker)d;
            Microsoft.UI.Xaml.Input.FocusManager.GotFocus -= tracker.FocusManager_GotFocus;
            if ((bool)e.NewValue)
                Microsoft.UI.Xaml.Input.FocusManager.GotFocus += tracker.FocusManager_GotFocus;
            else
                tracker.Content = null;
        }

        /// <summary>
        /// Shows a single line of text; the toolkit tracker shows more about the focused element,
        /// such as its automation name and its first parent that has a name.
        /// </summary>
        private void FocusManager_GotFocus(object? sender, Microsoft.UI.Xaml.Input.FocusManagerGotFocusEventArgs e)
            => Content = e.NewFocusedElement is FrameworkElement element
                ? $"{element.GetType().Name} {element.Name}".TrimEnd()
                : e.NewFocusedElement?.GetType().Name;
    }
}

namespace CommunityToolkit.WinUI.UI
{
    /// <summary>Older namespace of the toolkit's UI extensions; kept because a page imports it.</summary>
    public static class FrameworkElementExtensions
    {
    }
}

namespace CommunityToolkit.WinUI.Helpers
{
    public static class ColorHelper
    {
        /// <summary>"#RRGGBB", "#AARRGGBB", "#RGB", "#ARGB" or a named colour (Microsoft.UI.Colors).</summary>
        public static Windows.UI.Color ToColor(this string colorString)
        {
            ArgumentException.ThrowIfNullOrEmpty(colorString);
            // Text starting with "sc#" (scRGB values), which the toolkit parses, is not handled
            // here: it falls through to the name lookup and throws FormatException.
            if (colorString[0] == '#')
            {
                var hex = colorString.Substring(1);
                if (hex.Length is 3 or 4)
                    hex = string.Concat(hex.Select(c => new string(c, 2)));
                if (hex.Length == 6)
                    hex = "FF" + hex;
                if (hex.Length == 8 && uint.TryParse(hex, System.Globalization.NumberStyles.HexNumber, null, out var argb))
                    return Windows.UI.Color.FromArgb((byte)(argb >> 24), (byte)(argb >> 16), (byte)(argb >> 8), (byte)argb);
                throw new FormatException($"The {colorString} string passed in the colorString argument is not a recognized Color format.");
            }

            var property = typeof(Microsoft.UI.Colors).GetProperty(colorString, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.IgnoreCase);
            if (property?.GetValue(null) is Windows.UI.Color named)
                return named;
            throw new FormatException($"The {colorString} string passed in the colorString argument is not a recognized Color.");
        }
    }
}
