// Stands in for CommunityToolkit.WinUI.Controls (SettingsCard, Segmented, SwitchPresenter,
// RangeSelector) and CommunityToolkit.WinUI.Behaviors (StackedNotificationsBehavior): the members
// 004_Dorbeza's pages and code-behind use.
using Microsoft.UI.Dispatching;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;

namespace CommunityToolkit.WinUI.Controls
{
    public partial class SettingsCard : ButtonBase
    {
        public static readonly DependencyProperty HeaderProperty =
            DependencyProperty.Register(nameof(Header), typeof(object), typeof(SettingsCard), new PropertyMetadata(null));
        public static readonly DependencyProperty DescriptionProperty =
            DependencyProperty.Register(nameof(Description), typeof(object), typeof(SettingsCard), new PropertyMetadata(null));

        public SettingsCard() => DefaultStyleKey = typeof(SettingsCard);

        public object? Header { get => GetValue(HeaderProperty); set => SetValue(HeaderProperty, value); }
        public object? Description { get => GetValue(DescriptionProperty); set => SetValue(DescriptionProperty, value); }
    }

    public partial class Segmented : ListView
    {
        public Segmented() => DefaultStyleKey = typeof(Segmented);
    }

    /// <summary>Shows the content of the Case whose value equals Value.</summary>
    public partial class SwitchPresenter : ContentPresenter
    {
        public static readonly DependencyProperty ValueProperty =
            DependencyProperty.Register(nameof(Value), typeof(object), typeof(SwitchPresenter), new PropertyMetadata(null, (d, e) => ((SwitchPresenter)d).Content = e.NewValue));

        public object? Value { get => GetValue(ValueProperty); set => SetValue(ValueProperty, value); }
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

    /// <summary>Shows queued notifications one at a time on its InfoBar.</summary>
    public partial class StackedNotificationsBehavior : DependencyObject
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
