// Stands in for CommunityToolkit.WinUI.Animations (AnimationBuilder, OpacityDropShadowAnimation) and
// CommunityToolkit.WinUI.Animations.Expressions (ExpressionNode, ExpressionFunctions, reference nodes):
// only the members 004_Dorbeza calls, run as composition key-frame / expression animations.
using System.Numerics;
using Microsoft.UI.Composition;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Hosting;
using Microsoft.UI.Xaml.Media.Animation;

namespace CommunityToolkit.WinUI.Animations
{
    public enum EasingType
    {
        Default,
        Linear,
        Cubic,
        Back,
        Bounce,
        Elastic,
        Circle,
        Quadratic,
        Quartic,
        Quintic,
        Sine
    }

    public enum Axis
    {
        X,
        Y,
        Z
    }

    public sealed class AnimationBuilder
    {
        private sealed record ScalarAnimation(Func<UIElement, CompositionObject?> Target, string Property, double To, double? From,
            TimeSpan? Delay, TimeSpan Duration, EasingMode EasingMode);

        private static readonly TimeSpan DefaultDuration = TimeSpan.FromMilliseconds(400);
        private readonly List<ScalarAnimation> _animations = new();

        private AnimationBuilder()
        {
        }

        public static AnimationBuilder Create() => new();

        /// <summary>
        /// This stub ignores the easingType argument, here and in Translation. Every curve is cubic
        /// and chosen by easingMode alone, whereas the toolkit builds the curve of whichever easing
        /// type it is given.
        /// </summary>
        public AnimationBuilder Opacity(double to, double? from = null, TimeSpan? delay = null, TimeSpan? duration = null,
            EasingType easingType = EasingType.Default, EasingMode easingMode = EasingMode.EaseOut)
        {
            _animations.Add(new(ElementCompositionPreview.GetElementVisual, "Opacity", to, from, delay, duration ?? DefaultDuration, easingMode));
            return this;
        }

        /// <summary>Moves the element along one axis of its composition Translation.</summary>
        public AnimationBuilder Translation(Axis axis, double to, double? from = null, TimeSpan? delay = null, TimeSpan? duration = null,
            EasingType easingType = EasingType.Default, EasingMode easingMode = EasingMode.EaseOut)
        {
            _animations.Add(new(element =>
            {
                ElementCompositionPreview.SetIsTranslationEnabled(element, true);
                return ElementCompositionPreview.GetElementVisual(element);
            }, "Translation." + axis, to, from, delay, duration ?? DefaultDuration, easingMode));
            return this;
        }

        internal AnimationBuilder Add(Func<UIElement, CompositionObject?> target, string property, double to, double? from,
            TimeSpan? delay, TimeSpan? duration, EasingMode easingMode)
        {
            _animations.Add(new(target, property, to, from, delay, duration ?? DefaultDuration, easingMode));
            return this;
        }

        /// <summary>Starts the animations and completes when the longest has ended.</summary>
        public Task StartAsync(UIElement element)
        {
            Start(element);
            // This stub ends the task on a timer, set to the longest delay plus duration, rather
            // than when the compositor reports the animations finished, as the toolkit does. An
            // animation skipped for a null target still counts toward that time.
            var longest = _animations.Count == 0 ? TimeSpan.Zero : _animations.Max(a => a.Duration + (a.Delay ?? TimeSpan.Zero));
            return Task.Delay(longest);
        }

        public void Start(UIElement element)
        {
            foreach (var animation in _animations)
            {
                var target = animation.Target(element);
                if (target is null)
                    continue;
                var compositor = target.Compositor;
                var keyFrames = compositor.CreateScalarKeyFrameAnimation();
                if (animation.From is { } from)
                    keyFrames.InsertKeyFrame(0, (float)from);
                keyFrames.InsertKeyFrame(1, (float)animation.To, CreateEasing(compositor, animation.EasingMode));
                keyFrames.Duration = animation.Duration;
                if (animation.Delay is { } delay)
                    keyFrames.DelayTime = delay;
                target.StartAnimation(animation.Property, keyFrames);
            }
        }

        // Cubic easing curves (the toolkit's default easing type).
        private static CompositionEasingFunction CreateEasing(Compositor compositor, EasingMode mode) => mode switch
        {
            EasingMode.EaseIn => compositor.CreateCubicBezierEasingFunction(new Vector2(0.55f, 0.055f), new Vector2(0.675f, 0.19f)),
            EasingMode.EaseInOut => compositor.CreateCubicBezierEasingFunction(new Vector2(0.645f, 0.045f), new Vector2(0.355f, 1f)),
            _ => compositor.CreateCubicBezierEasingFunction(new Vector2(0.215f, 0.61f), new Vector2(0.355f, 1f)),
        };
    }

    /// <summary>Animates the opacity of the drop shadow on the element's child sprite visual.</summary>
    public sealed class OpacityDropShadowAnimation
    {
        public double? To { get; set; }
        public double? From { get; set; }
        public TimeSpan? Delay { get; set; }
        public TimeSpan? Duration { get; set; }
        public EasingMode? EasingMode { get; set; }

        public AnimationBuilder AppendToBuilder(AnimationBuilder builder, UIElement? parent = null)
            => builder.Add(element => (ElementCompositionPreview.GetElementChildVisual(parent ?? element) as SpriteVisual)?.Shadow,
                "Opacity", To ?? 0, From, Delay, Duration, EasingMode ?? Microsoft.UI.Xaml.Media.Animation.EasingMode.EaseOut);
    }
}

namespace CommunityToolkit.WinUI.Animations.Expressions
{
    /// <summary>A node of an expression animation; it renders to the expression text with its reference parameters.</summary>
    public abstract class ExpressionNode
    {
        internal abstract string ToExpressionString();
        internal abstract IEnumerable<(string Name, CompositionObject Object)> References();
    }

    internal sealed class TextNode : ExpressionNode
    {
        private readonly string _text;
        private readonly ExpressionNode[] _children;
        public TextNode(string text, params ExpressionNode[] children) { _text = text; _children = children; }
        internal override string ToExpressionString() => string.Format(System.Globalization.CultureInfo.InvariantCulture, _text, _children.Select(c => (object)c.ToExpressionString()).ToArray());
        internal override IEnumerable<(string, CompositionObject)> References() => _children.SelectMany(c => c.References());
    }

    public sealed class ScalarNode : ExpressionNode
    {
        private readonly ExpressionNode _inner;
        internal ScalarNode(ExpressionNode inner) => _inner = inner;
        internal override string ToExpressionString() => _inner.ToExpressionString();
        internal override IEnumerable<(string, CompositionObject)> References() => _inner.References();

        public static implicit operator ScalarNode(float value) => new(new TextNode(value.ToString("R", System.Globalization.CultureInfo.InvariantCulture)));
        public static ScalarNode operator -(ScalarNode left, ScalarNode right) => new(new TextNode("({0} - {1})", left, right));
        public static ScalarNode operator +(ScalarNode left, ScalarNode right) => new(new TextNode("({0} + {1})", left, right));
    }

    public sealed class Vector3Node : ExpressionNode
    {
        private readonly ExpressionNode _inner;
        internal Vector3Node(ExpressionNode inner) => _inner = inner;
        internal override string ToExpressionString() => _inner.ToExpressionString();
        internal override IEnumerable<(string, CompositionObject)> References() => _inner.References();

        public ScalarNode X => new(new TextNode("{0}.X", this));
        public ScalarNode Y => new(new TextNode("{0}.Y", this));
        public ScalarNode Z => new(new TextNode("{0}.Z", this));
    }

    public abstract class ReferenceNode : ExpressionNode
    {
        internal string ParameterName { get; set; } = string.Empty;
        internal CompositionObject Reference { get; set; } = null!;
        internal override string ToExpressionString() => ParameterName;
        internal override IEnumerable<(string, CompositionObject)> References() => [(ParameterName, Reference)];
    }

    public sealed class PointerPositionPropertySetReferenceNode : ReferenceNode
    {
        public Vector3Node Position => new(new TextNode("{0}.Position", this));
    }

    public static class ExpressionFunctions
    {
        public static Vector3Node Vector3(ScalarNode x, ScalarNode y, ScalarNode z) => new(new TextNode("Vector3({0}, {1}, {2})", x, y, z));
    }

    public static class CompositionExtensions
    {
        public static T GetSpecializedReference<T>(this CompositionPropertySet propertySet) where T : ReferenceNode, new()
            => new() { ParameterName = "ref" + (uint)propertySet.GetHashCode(), Reference = propertySet };

        public static void StartAnimation(this CompositionObject compObject, string propertyName, ExpressionNode expressionNode)
        {
            var animation = compObject.Compositor.CreateExpressionAnimation(expressionNode.ToExpressionString());
            foreach (var (name, reference) in expressionNode.References().DistinctBy(r => r.Name))
                animation.SetReferenceParameter(name, reference);
            compObject.StartAnimation(propertyName, animation);
        }
    }
}
