// Stand-in for the Projektanker.Icons.Avalonia package (Icon control, IconProvider) and its
// Projektanker.Icons.Avalonia.FontAwesome provider, which are not served for Avalonia 11.
// Only what the Linux client calls: IconProvider.Current.Register<FontAwesomeIconProvider>(),
// the Icon control with Value ("fa-solid fa-<name>") and Animation ("Spin"), drawn in Foreground
// at FontSize, for the glyphs the client names.
using System;
using System.Collections.Generic;
using Avalonia;
using Avalonia.Controls.Primitives;
using Avalonia.Media;
using Avalonia.Metadata;
using Avalonia.Threading;

[assembly: XmlnsDefinition("https://github.com/projektanker/icons.avalonia", "Projektanker.Icons.Avalonia")]

namespace Projektanker.Icons.Avalonia
{
    /// <summary>Gives the path data (16x16 box) for an icon value, or null when it does not know it.</summary>
    public interface IIconProvider
    {
        string? GetIconPath(string value);
    }

    public class IconProvider
    {
        public static IconProvider Current { get; } = new();

        private readonly List<IIconProvider> _providers = new();

        public IconProvider Register<TProvider>() where TProvider : IIconProvider, new()
        {
            _providers.Add(new TProvider());
            return this;
        }

        public string? GetIconPath(string? value)
        {
            if (string.IsNullOrWhiteSpace(value))
                return null;
            foreach (var provider in _providers)
            {
                if (provider.GetIconPath(value) is { } path)
                    return path;
            }
            return null;
        }
    }

    public enum IconAnimation
    {
        None,
        Spin,
        Pulse
    }

    /// <summary>Draws the glyph named by Value, filled with Foreground, FontSize wide and high.</summary>
    public class Icon : TemplatedControl
    {
        public static readonly StyledProperty<string?> ValueProperty =
            AvaloniaProperty.Register<Icon, string?>(nameof(Value));

        public static readonly StyledProperty<IconAnimation> AnimationProperty =
            AvaloniaProperty.Register<Icon, IconAnimation>(nameof(Animation));

        private Geometry? _geometry;
        private DispatcherTimer? _spinTimer;
        private double _angle;

        static Icon()
        {
            AffectsRender<Icon>(ValueProperty, ForegroundProperty, FontSizeProperty);
            AffectsMeasure<Icon>(ValueProperty, FontSizeProperty);
        }

        public string? Value
        {
            get => GetValue(ValueProperty);
            set => SetValue(ValueProperty, value);
        }

        public IconAnimation Animation
        {
            get => GetValue(AnimationProperty);
            set => SetValue(AnimationProperty, value);
        }

        protected override void OnPropertyChanged(AvaloniaPropertyChangedEventArgs change)
        {
            base.OnPropertyChanged(change);
            if (change.Property == ValueProperty)
            {
                var path = IconProvider.Current.GetIconPath(Value);
                _geometry = path is null ? null : Geometry.Parse(path);
            }
            else if (change.Property == AnimationProperty || change.Property == IsVisibleProperty)
            {
                UpdateSpin();
            }
        }

        protected override void OnAttachedToVisualTree(VisualTreeAttachmentEventArgs e)
        {
            base.OnAttachedToVisualTree(e);
            UpdateSpin();
        }

        protected override void OnDetachedFromVisualTree(VisualTreeAttachmentEventArgs e)
        {
            base.OnDetachedFromVisualTree(e);
            _spinTimer?.Stop();
        }

        private void UpdateSpin()
        {
            // Only Spin turns the glyph here. Pulse and None both leave it still, whereas the
            // package also animates Pulse.
            var spin = Animation == IconAnimation.Spin && IsVisible && global::Avalonia.VisualTree.VisualExtensions.GetVisualRoot(this) is not null;
            if (spin)
            {
                _spinTimer ??= new DispatcherTimer(TimeSpan.FromMilliseconds(33), DispatcherPriority.Render, (_, _) =>
                {
                    _angle = (_angle + 12) % 360;
                    InvalidateVisual();
                });
                _spinTimer.Start();
            }
            else
            {
                _spinTimer?.Stop();
                _angle = 0;
                InvalidateVisual();
            }
        }

        protected override Size MeasureOverride(Size availableSize) => new(FontSize, FontSize);

        public override void Render(DrawingContext context)
        {
            base.Render(context);
            if (_geometry is null)
                return;

            var size = Math.Min(Bounds.Width, Bounds.Height);
            if (size <= 0)
                return;
            var scale = size / 16.0;
            var offset = new Point((Bounds.Width - size) / 2, (Bounds.Height - size) / 2);

            var matrix = Matrix.CreateTranslation(-8, -8) * Matrix.CreateRotation(_angle * Math.PI / 180)
                         * Matrix.CreateTranslation(8, 8) * Matrix.CreateScale(scale, scale)
                         * Matrix.CreateTranslation(offset.X, offset.Y);
            using (context.PushTransform(matrix))
            {
                context.DrawGeometry(Foreground ?? Brushes.White, null, _geometry);
            }
        }
    }
}

namespace Projektanker.Icons.Avalonia.FontAwesome
{
    /// <summary>The "fa-solid" glyphs the client names, as simple 16x16 shapes.</summary>
    public class FontAwesomeIconProvider : IIconProvider
    {
        /// <summary>
        /// Only these seven glyphs are known here, drawn as rough 16x16 shapes; any other name
        /// draws nothing. The package's provider covers the whole free Font Awesome set.
        /// </summary>
        private static readonly Dictionary<string, string> Paths = new()
        {
            ["gear"] = "F1 M6.8,0.5 H9.2 L9.6,2.6 L11.3,3.3 L13.1,2.1 L14.8,3.8 L13.6,5.6 L14.3,7.3 L16,7.7 V8.3 L14.3,8.7 " +
                       "L13.6,10.4 L14.8,12.2 L13.1,13.9 L11.3,12.7 L9.6,13.4 L9.2,15.5 H6.8 L6.4,13.4 L4.7,12.7 L2.9,13.9 " +
                       "L1.2,12.2 L2.4,10.4 L1.7,8.7 L0,8.3 V7.7 L1.7,7.3 L2.4,5.6 L1.2,3.8 L2.9,2.1 L4.7,3.3 L6.4,2.6 Z " +
                       "M8,5.5 A2.5,2.5 0 1 0 8,10.5 A2.5,2.5 0 1 0 8,5.5 Z",
            ["pause"] = "M3,2 H6.5 V14 H3 Z M9.5,2 H13 V14 H9.5 Z",
            ["stop"] = "M3,3 H13 V13 H3 Z",
            ["play"] = "M4,2 L14,8 L4,14 Z",
            ["video"] = "M1,4 H10 V12 H1 Z M11,7 L15,4.5 V11.5 L11,9 Z",
            ["circle-notch"] = "M8,1 A7,7 0 1 1 1,8 L3,8 A5,5 0 1 0 8,3 Z",
            ["rotate-right"] = "M14,8 A6,6 0 1 1 11.2,2.9 L12.3,1.2 L15,6 L9.6,5.7 L10.4,4.3 A4.3,4.3 0 1 0 12.3,8 Z",
        };

        public string? GetIconPath(string value)
        {
            // Values look like "fa-solid fa-gear".
            foreach (var part in value.Split(' ', StringSplitOptions.RemoveEmptyEntries))
            {
                if (part.StartsWith("fa-") && Paths.TryGetValue(part[3..], out var path))
                    return path;
            }
            return null;
        }
    }
}
