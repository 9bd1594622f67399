/*
 * Supplies an animated logo to the Composition layer as an IAnimatedVisualSource. The outer class
 * holds the ForegroundColor dependency property and one lazily created CompositionPropertySet, and
 * TryCreateAnimatedVisual builds the nested visual class against that set. The nested class builds
 * a 918x225 ShapeVisual of ten sprite shapes in its constructor. All ten are filled by one brush
 * whose Color follows the set's ForegroundColor entry through an expression. Only the shorter
 * rounded rectangle moves: CreateAnimations binds its Offset, and the root's t0 property, to
 * paused controllers whose progress tracks the root's Progress property, so writing Progress
 * scrubs the animation rather than a clock running it.
 */
using System;
using System.Numerics;
using System.Runtime.CompilerServices;
using Microsoft.Graphics.Canvas.Geometry; 
using Microsoft.Graphics.Canvas.UI; 
using Microsoft.Graphics.Canvas.UI.Composition; 
using Microsoft.UI.Composition; 
using Microsoft.UI.Xaml; 
using Microsoft.UI.Xaml.Controls; 
using Microsoft.UI.Xaml.Controls.Primitives; 
using Microsoft.UI.Xaml.Data; 
using Microsoft.UI.Xaml.Media; 
using Microsoft.UI.Xaml.Navigation; 
using Windows.Foundation; 
using Windows.UI;

namespace AnimatedVisuals
{
    /// <summary>
    /// Source that hands out animated visuals. Every visual it creates receives the same theme
    /// property set, so a color set here reaches visuals already created as well as later ones.
    /// </summary>
    public sealed class DorbezaLogo_Beta : Microsoft.UI.Xaml.DependencyObject, Microsoft.UI.Xaml.Controls.IAnimatedVisualSource
    {
        // The duration of the animation, represented in ticks, if played a normal speed.
        internal const long c_durationTicks = 10010010L;

        // Theme properties
        internal static readonly Windows.UI.Color c_themeForegroundColor = Windows.UI.Color.FromArgb(255, 0, 0, 0);

        /// <summary>
        /// Null until the first TryCreateAnimatedVisual call, when EnsureThemeProperties creates
        /// it; it is then kept for the object's lifetime. Every color update checks it for null
        /// before writing.
        /// </summary>
        Microsoft.UI.Composition.CompositionPropertySet _themeProperties;

        public Windows.UI.Color ForegroundColor
        {
            get { return (Windows.UI.Color)GetValue(ForegroundColorProperty); }
            // Going through SetValue raises OnForegroundColorChanged when the new value differs
            // from the old one, and that callback forwards the color to the property set.
            set { SetValue(ForegroundColorProperty, value); }
        }

        /// <summary>
        /// The default is opaque black, the same value as c_themeForegroundColor, and the
        /// registered callback keeps the composition side in step with later changes.
        /// </summary>
        public static readonly Microsoft.UI.Xaml.DependencyProperty ForegroundColorProperty = Microsoft.UI.Xaml.DependencyProperty.Register("ForegroundColor", typeof(Windows.UI.Color), typeof(DorbezaLogo_Beta), new Microsoft.UI.Xaml.PropertyMetadata(Windows.UI.Color.FromArgb(255, 0, 0, 0), OnForegroundColorChanged));

        private static System.Numerics.Vector4 ColorAsVector4(Windows.UI.Color color)
        {
            // Packs R, G, B, A into X, Y, Z, W as floats that stay on the 0-255 byte scale, with
            // no division to 0-1. ThemeColor_ForegroundColor reads them back in W, X, Y, Z order.
            // For example, opaque black (A 255, R 0, G 0, B 0) becomes (0, 0, 0, 255).
            return new System.Numerics.Vector4((float)color.R, (float)color.G, (float)color.B, (float)color.A);
        }

        private static void OnForegroundColorChanged(Microsoft.UI.Xaml.DependencyObject d, Microsoft.UI.Xaml.DependencyPropertyChangedEventArgs args)
        {
            DorbezaLogo_Beta instance = (DorbezaLogo_Beta)d;
            // Before any visual exists the property set is null and the write is skipped. The
            // change is not lost, because EnsureThemeProperties later seeds the set from the
            // current ForegroundColor.
            instance._themeProperties?.InsertVector4("ForegroundColor", ColorAsVector4((Windows.UI.Color)args.NewValue));
        }

        Microsoft.UI.Composition.CompositionPropertySet EnsureThemeProperties(Microsoft.UI.Composition.Compositor compositor)
        {
            // The set is created only once and seeded with the current color. Later calls return
            // that same set even when given a different compositor, so every visual from this
            // source binds to one set.
            if (_themeProperties == null)
            {
                _themeProperties = compositor.CreatePropertySet();
                _themeProperties.InsertVector4("ForegroundColor", ColorAsVector4(ForegroundColor));
            }

            return _themeProperties;
        }

        // Generates the animated visual, and returns it to the caller. If or when requested, animations are started in the returned visual.
        public Microsoft.UI.Xaml.Controls.IAnimatedVisual TryCreateAnimatedVisual(Microsoft.UI.Composition.Compositor compositor)
        {
            object unused;
            // The diagnostics value is discarded; otherwise this behaves exactly like the
            // two-argument overload.
            return TryCreateAnimatedVisual(compositor, out unused);
        }

        // Generates the animated visual, and returns it to the caller. If or when requested, animations are started in the returned visual.
        public Microsoft.UI.Xaml.Controls.IAnimatedVisual TryCreateAnimatedVisual(Microsoft.UI.Composition.Compositor compositor, out object diagnostics)
        {
			// No diagnostics are produced, so the out parameter is always null.
			diagnostics = null;

             // This must come before the visual is constructed, because the visual's brush binds
             // to this set while the constructor builds the tree.
             Microsoft.UI.Composition.CompositionPropertySet themeProperties = EnsureThemeProperties(compositor);

             // The constructor builds the whole tree through Root(), which also fills the
             // _spriteShape_2 cache that CreateAnimations needs.
             DorbezaLogo_Beta_AnimatedVisual result = new DorbezaLogo_Beta_AnimatedVisual(compositor, themeProperties);

             // Binds the Offset and t0 animations to the root's Progress property. Progress starts
             // at 0, so until someone writes it the shape sits at its starting offset (113, 83).
             result.CreateAnimations();

            return result;
        }

        // Number of frames in the animation (FrameToProgress(FrameCount) = 1).
        public double FrameCount
        {
            get
            {
                // Frame 30 maps to progress 1 through FrameToProgress, which divides by this same
                // constant.
                return 30.0000012219251;
            }
        }

        // Framerate of the animation.
        public double Framerate
        {
            get
            {
                // At 29.97 frames per second, 30 frames last 1.001001 s, the same span as
                // c_durationTicks.
                return 29.9700012207031;
            }
        }

        // Duration of the animation.
        public TimeSpan Duration
        {
            get
            {
                return TimeSpan.FromTicks(c_durationTicks); 
            }
        }

        // Converts a frame number (in this animation's frame space) to an animation progress value (0 to 1, inclusive).
        public double FrameToProgress(double frameNumber)
        {
            // Divides by FrameCount, so frame 15 gives 0.5 and frame 10 gives about 0.3333, where
            // the Offset animation's first curved keyframe ends. Nothing clamps the result, so
            // frames outside 0..30 give progress outside 0..1.
            return frameNumber / 30.0000012219251;
        }

        public System.Collections.Generic.IReadOnlyDictionary<string, double> Markers
        {
            get
            {
                // No markers are defined, and each read returns a new empty dictionary rather than
                // a shared instance.
                return new System.Collections.Generic.Dictionary<string, double>();
            }
        }

        public void SetColorProperty(string propertyName, Windows.UI.Color value)
        {
            // ForegroundColor is the only recognized name. Any other name, including null, returns
            // without changing anything.
            if (propertyName == "ForegroundColor")
            {
                // Assigning the dependency property raises OnForegroundColorChanged, which also
                // writes the value into the property set.
                ForegroundColor = value;
            }
            else
            {
                return;
            }

            // The set is still null before the first visual is created; in that case
            // EnsureThemeProperties picks up the stored ForegroundColor later.
            if (_themeProperties != null)
            {
                _themeProperties.InsertVector4(propertyName, ColorAsVector4(value));
            }
        }

        public void SetScalarProperty(string propertyName, double value)
        {
        }

        /// <summary>
        /// One visual built for one compositor. It owns the tree under _root and reads its color
        /// from the theme set passed in. It creates composition objects through factory methods,
        /// and the methods whose objects are shared, or needed again after construction, cache them
        /// in fields.
        /// </summary>
        private sealed class DorbezaLogo_Beta_AnimatedVisual : Microsoft.UI.Xaml.Controls.IAnimatedVisual, System.IDisposable
        {
			const long c_durationTicks = 10010010L;

			/// <summary>
			/// Compositor that every factory method below creates objects from.
			/// </summary>
			readonly Microsoft.UI.Composition.Compositor _c;
            /// <summary>
            /// A single expression animation that BindProperty reconfigures for each property
            /// binding, instead of creating a new one each time.
            /// </summary>
            readonly Microsoft.UI.Composition.ExpressionAnimation _reusableExpressionAnimation;
            /// <summary>
            /// The source's shared set; its ForegroundColor entry drives the brush's Color.
            /// </summary>
            readonly Microsoft.UI.Composition.CompositionPropertySet _themeProperties;						

            /// <summary>
            /// Cached so that one brush fills all ten sprite shapes, and a color change repaints
            /// them together.
            /// </summary>
            Microsoft.UI.Composition.CompositionColorBrush _themeColor_ForegroundColor;
            /// <summary>
            /// Cached because SpriteShape_0 and SpriteShape_1 share this geometry and differ only
            /// in their transforms.
            /// </summary>
            Microsoft.UI.Composition.CompositionRoundedRectangleGeometry _roundedRectangle_60x220;
            /// <summary>
            /// Cached so CreateAnimations and DestroyAnimations can reach the only moving shape
            /// after the tree has been built.
            /// </summary>
            Microsoft.UI.Composition.CompositionSpriteShape _spriteShape_2;
            /// <summary>
            /// Set once by Root() during construction and returned by RootVisual. Its property set
            /// holds Progress and t0.
            /// </summary>
            Microsoft.UI.Composition.ContainerVisual _root;
            /// <summary>
            /// Shared ease-in-out curve used by several keyframes of both animations.
            /// </summary>
            Microsoft.UI.Composition.CubicBezierEasingFunction _cubicBezierEasingFunction_0;
            /// <summary>
            /// Cached expression that reads _root's Progress; both progress-bound controllers are
            /// driven by it.
            /// </summary>
            Microsoft.UI.Composition.ExpressionAnimation _rootProgress;
            /// <summary>
            /// Shared jump-then-hold easing used by most keyframes of both animations.
            /// </summary>
            Microsoft.UI.Composition.StepEasingFunction _stepThenHoldEasingFunction;						

            static void StartProgressBoundAnimation(Microsoft.UI.Composition.CompositionObject target, string animatedPropertyName, Microsoft.UI.Composition.CompositionAnimation animation, Microsoft.UI.Composition.ExpressionAnimation controllerProgressExpression)
            {
				// The animation has to be started first. TryGetAnimationController only returns a
				// controller for a property that has a running animation, and Pause is called on
				// that result straight away.
				target.StartAnimation(animatedPropertyName, animation);
                var pausedAnimatedVisual = target.TryGetAnimationController(animatedPropertyName);
                // Pausing stops the animation from advancing with time, so from here on its
                // position comes only from the controller's Progress.
                pausedAnimatedVisual.Pause();
                // Binding the controller's Progress to the root expression makes the animated
                // property follow the root's Progress value on every frame.
                pausedAnimatedVisual.StartAnimation("Progress", controllerProgressExpression);
            }

            void BindProperty(Microsoft.UI.Composition.CompositionObject target, string animatedPropertyName, string expression, string referenceParameterName, Microsoft.UI.Composition.CompositionObject referencedObject)
            {
                // Clears the parameters left from the previous binding, so a reference from an
                // earlier call cannot carry into this expression.
                _reusableExpressionAnimation.ClearAllParameters();
                _reusableExpressionAnimation.Expression = expression;
                _reusableExpressionAnimation.SetReferenceParameter(referenceParameterName, referencedObject);
                // The started animation keeps the expression and parameter set just above, so the
                // shared object can be reconfigured for the next call.
                target.StartAnimation(animatedPropertyName, _reusableExpressionAnimation);
            }

            Microsoft.UI.Composition.ScalarKeyFrameAnimation CreateScalarKeyFrameAnimation(float initialProgress, float initialValue, Microsoft.UI.Composition.CompositionEasingFunction initialEasingFunction)
            {
				var result = _c.CreateScalarKeyFrameAnimation();
				// Uses the same 10010010 ticks as c_durationTicks. Keyframe positions added by the
				// callers are fractions of this span, and the initial keyframe is inserted here so
				// callers only add the rest.
				result.Duration = TimeSpan.FromTicks(10010010L);
				result.InsertKeyFrame(initialProgress, initialValue, initialEasingFunction);
				return result;
			}

            Microsoft.UI.Composition.Vector2KeyFrameAnimation CreateVector2KeyFrameAnimation(float initialProgress, System.Numerics.Vector2 initialValue, Microsoft.UI.Composition.CompositionEasingFunction initialEasingFunction)
            {
				var result = _c.CreateVector2KeyFrameAnimation();
				// Same duration and initial-keyframe pattern as CreateScalarKeyFrameAnimation, but
				// for Vector2 values.
				result.Duration = TimeSpan.FromTicks(10010010L);
				result.InsertKeyFrame(initialProgress, initialValue, initialEasingFunction);
				return result;
			}

            Microsoft.UI.Composition.CompositionSpriteShape CreateSpriteShape(Microsoft.UI.Composition.CompositionGeometry geometry, System.Numerics.Matrix3x2 transformMatrix, Microsoft.UI.Composition.CompositionBrush fillBrush)
            {
				// The geometry object passed in may already be used by other shapes; only the
				// transform and the fill belong to this shape.
				var result = _c.CreateSpriteShape(geometry);
				result.TransformMatrix = transformMatrix;
				result.FillBrush = fillBrush;
				return result;
			}
			
			Microsoft.Graphics.Canvas.Geometry.CanvasGeometry Geometry_0()
			{
				using (var builder = new CanvasPathBuilder(null))
				{
				    // The winding rule fills regions where figures overlap, rather than cancelling
				    // them the way the alternate rule can.
				    builder.SetFilledRegionDetermination(CanvasFilledRegionDetermination.Winding);
				    // Two closed figures. Their y values run from about -161 up to 0, so they sit
				    // above the y = 0 line, and SpriteShape_3 scales and moves them into the
				    // visual.
				    builder.BeginFigure(new System.Numerics.Vector2(1060.76f, -49.91f));
				    builder.AddLine(new System.Numerics.Vector2(1058.46f, -59.11f));
				    builder.AddLine(new System.Numerics.Vector2(983.94f, -59.11f));
				    builder.AddLine(new System.Numerics.Vector2(980.72f, -49.91f));
				    builder.AddLine(new System.Numerics.Vector2(1060.76f, -49.91f));
				    builder.EndFigure(CanvasFigureLoop.Closed);
				    builder.BeginFigure(new System.Numerics.Vector2(1019.82f, -151.11f));
				    builder.AddLine(new System.Numerics.Vector2(1079.85f, -2.99f));
				    builder.AddCubicBezier(new System.Numerics.Vector2(1080.155f, -2.07f), new System.Numerics.Vector2(1080.731f, -1.34f), new System.Numerics.Vector2(1081.575f, -0.805f));
				    builder.AddCubicBezier(new System.Numerics.Vector2(1082.416f, -0.266f), new System.Numerics.Vector2(1083.375f, 0.0f), new System.Numerics.Vector2(1084.45f, 0.0f));
				    builder.AddCubicBezier(new System.Numerics.Vector2(1085.83f, 0.0f), new System.Numerics.Vector2(1086.98f, -0.381f), new System.Numerics.Vector2(1087.9f, -1.15f));
				    builder.AddCubicBezier(new System.Numerics.Vector2(1088.82f, -1.915f), new System.Numerics.Vector2(1089.28f, -2.99f), new System.Numerics.Vector2(1089.28f, -4.37f));
				    builder.AddCubicBezier(new System.Numerics.Vector2(1089.28f, -5.135f), new System.Numerics.Vector2(1089.201f, -5.75f), new System.Numerics.Vector2(1089.05f, -6.21f));
				    builder.AddLine(new System.Numerics.Vector2(1027.18f, -158.47f));
				    builder.AddCubicBezier(new System.Numerics.Vector2(1026.871f, -159.39f), new System.Numerics.Vector2(1026.336f, -160.116f), new System.Numerics.Vector2(1025.57f, -160.655f));
				    builder.AddCubicBezier(new System.Numerics.Vector2(1024.801f, -161.19f), new System.Numerics.Vector2(1023.805f, -161.46f), new System.Numerics.Vector2(1022.58f, -161.46f));
				    builder.AddCubicBezier(new System.Numerics.Vector2(1021.505f, -161.46f), new System.Numerics.Vector2(1020.625f, -161.266f), new System.Numerics.Vector2(1019.935f, -160.885f));
				    builder.AddCubicBezier(new System.Numerics.Vector2(1019.245f, -160.5f), new System.Numerics.Vector2(1018.67f, -159.695f), new System.Numerics.Vector2(1018.21f, -158.47f));
				    builder.AddLine(new System.Numerics.Vector2(956.34f, -6.21f));
				    builder.AddCubicBezier(new System.Numerics.Vector2(956.031f, -5.29f), new System.Numerics.Vector2(955.955f, -4.521f), new System.Numerics.Vector2(956.11f, -3.91f));
				    builder.AddCubicBezier(new System.Numerics.Vector2(956.261f, -2.835f), new System.Numerics.Vector2(956.721f, -1.915f), new System.Numerics.Vector2(957.49f, -1.15f));
				    builder.AddCubicBezier(new System.Numerics.Vector2(958.256f, -0.381f), new System.Numerics.Vector2(959.405f, 0.0f), new System.Numerics.Vector2(960.94f, 0.0f));
				    builder.AddCubicBezier(new System.Numerics.Vector2(961.86f, 0.0f), new System.Numerics.Vector2(962.701f, -0.266f), new System.Numerics.Vector2(963.47f, -0.805f));
				    builder.AddCubicBezier(new System.Numerics.Vector2(964.236f, -1.34f), new System.Numerics.Vector2(964.771f, -2.07f), new System.Numerics.Vector2(965.08f, -2.99f));
				    builder.AddLine(new System.Numerics.Vector2(1023.27f, -149.27f));
				    builder.AddLine(new System.Numerics.Vector2(1019.82f, -151.11f));
				    builder.EndFigure(CanvasFigureLoop.Closed);
				    // The builder is disposed when the using block ends, after CreatePath has
				    // built the geometry from it.
				    return CanvasGeometry.CreatePath(builder);
				}
			}
			
			Microsoft.Graphics.Canvas.Geometry.CanvasGeometry Geometry_1()
			{
				using (var builder = new CanvasPathBuilder(null))
				{
				    builder.SetFilledRegionDetermination(CanvasFilledRegionDetermination.Winding);
				    // First figure: a band between y -161 and -152.26 spanning x 830.53 to 951.51.
				    // It is drawn through SpriteShape_4 with the same transform as Geometry_0.
				    builder.BeginFigure(new System.Numerics.Vector2(946.91f, -152.26f));
				    builder.AddCubicBezier(new System.Numerics.Vector2(948.135f, -152.26f), new System.Numerics.Vector2(949.21f, -152.641f), new System.Numerics.Vector2(950.13f, -153.41f));
				    builder.AddCubicBezier(new System.Numerics.Vector2(951.05f, -154.175f), new System.Numerics.Vector2(951.51f, -155.25f), new System.Numerics.Vector2(951.51f, -156.63f));
				    builder.AddCubicBezier(new System.Numerics.Vector2(951.51f, -157.855f), new System.Numerics.Vector2(951.05f, -158.89f), new System.Numerics.Vector2(950.13f, -159.735f));
				    builder.AddCubicBezier(new System.Numerics.Vector2(949.21f, -160.576f), new System.Numerics.Vector2(948.135f, -161.0f), new System.Numerics.Vector2(946.91f, -161.0f));
				    builder.AddLine(new System.Numerics.Vector2(835.13f, -161.0f));
				    builder.AddCubicBezier(new System.Numerics.Vector2(833.901f, -161.0f), new System.Numerics.Vector2(832.83f, -160.576f), new System.Numerics.Vector2(831.91f, -159.735f));
				    builder.AddCubicBezier(new System.Numerics.Vector2(830.99f, -158.89f), new System.Numerics.Vector2(830.53f, -157.855f), new System.Numerics.Vector2(830.53f, -156.63f));
				    builder.AddCubicBezier(new System.Numerics.Vector2(830.53f, -155.401f), new System.Numerics.Vector2(830.99f, -154.366f), new System.Numerics.Vector2(831.91f, -153.525f));
				    builder.AddCubicBezier(new System.Numerics.Vector2(832.83f, -152.68f), new System.Numerics.Vector2(833.901f, -152.26f), new System.Numerics.Vector2(835.13f, -152.26f));
				    builder.AddLine(new System.Numerics.Vector2(946.91f, -152.26f));
				    builder.EndFigure(CanvasFigureLoop.Closed);
				    // Second figure: a vertical strip from x 886.42 to 895.62, running from y
				    // -155.48 down to the y 0 line.
				    builder.BeginFigure(new System.Numerics.Vector2(894.24f, -1.38f));
				    builder.AddCubicBezier(new System.Numerics.Vector2(895.16f, -2.3f), new System.Numerics.Vector2(895.62f, -3.371f), new System.Numerics.Vector2(895.62f, -4.6f));
				    builder.AddLine(new System.Numerics.Vector2(895.62f, -155.48f));
				    builder.AddLine(new System.Numerics.Vector2(886.42f, -155.48f));
				    builder.AddLine(new System.Numerics.Vector2(886.42f, -4.6f));
				    builder.AddCubicBezier(new System.Numerics.Vector2(886.42f, -3.371f), new System.Numerics.Vector2(886.84f, -2.3f), new System.Numerics.Vector2(887.685f, -1.38f));
				    builder.AddCubicBezier(new System.Numerics.Vector2(888.526f, -0.46f), new System.Numerics.Vector2(889.64f, 0.0f), new System.Numerics.Vector2(891.02f, 0.0f));
				    builder.AddCubicBezier(new System.Numerics.Vector2(892.245f, 0.0f), new System.Numerics.Vector2(893.32f, -0.46f), new System.Numerics.Vector2(894.24f, -1.38f));
				    builder.EndFigure(CanvasFigureLoop.Closed);
				    return CanvasGeometry.CreatePath(builder);
				}
			}
			
			Microsoft.Graphics.Canvas.Geometry.CanvasGeometry Geometry_2()
			{
				using (var builder = new CanvasPathBuilder(null))
				{
				    builder.SetFilledRegionDetermination(CanvasFilledRegionDetermination.Winding);
				    // A single closed figure inside x 715.07 to 810.98 and y -161 to 0. It is
				    // drawn through SpriteShape_5 with the same scale and translation as
				    // Geometry_0.
				    builder.BeginFigure(new System.Numerics.Vector2(716.45f, -159.62f));
				    builder.AddCubicBezier(new System.Numerics.Vector2(715.53f, -158.7f), new System.Numerics.Vector2(715.07f, -157.625f), new System.Numerics.Vector2(715.07f, -156.4f));
				    builder.AddLine(new System.Numerics.Vector2(715.07f, -4.6f));
				    builder.AddCubicBezier(new System.Numerics.Vector2(715.07f, -3.371f), new System.Numerics.Vector2(715.53f, -2.3f), new System.Numerics.Vector2(716.45f, -1.38f));
				    builder.AddCubicBezier(new System.Numerics.Vector2(717.37f, -0.46f), new System.Numerics.Vector2(718.441f, 0.0f), new System.Numerics.Vector2(719.67f, 0.0f));
				    builder.AddLine(new System.Numerics.Vector2(806.38f, 0.0f));
				    builder.AddCubicBezier(new System.Numerics.Vector2(807.605f, 0.0f), new System.Numerics.Vector2(808.68f, -0.42f), new System.Numerics.Vector2(809.6f, -1.265f));
				    builder.AddCubicBezier(new System.Numerics.Vector2(810.52f, -2.106f), new System.Numerics.Vector2(810.98f, -3.22f), new System.Numerics.Vector2(810.98f, -4.6f));
				    builder.AddCubicBezier(new System.Numerics.Vector2(810.98f, -5.825f), new System.Numerics.Vector2(810.52f, -6.9f), new System.Numerics.Vector2(809.6f, -7.82f));
				    builder.AddCubicBezier(new System.Numerics.Vector2(808.68f, -8.74f), new System.Numerics.Vector2(807.605f, -9.2f), new System.Numerics.Vector2(806.38f, -9.2f));
				    builder.AddLine(new System.Numerics.Vector2(723.81f, -9.2f));
				    builder.AddLine(new System.Numerics.Vector2(724.73f, -8.05f));
				    builder.AddLine(new System.Numerics.Vector2(724.73f, -80.96f));
				    builder.AddLine(new System.Numerics.Vector2(722.43f, -78.43f));
				    builder.AddLine(new System.Numerics.Vector2(796.03f, -78.43f));
				    builder.AddCubicBezier(new System.Numerics.Vector2(797.255f, -78.43f), new System.Numerics.Vector2(798.33f, -78.85f), new System.Numerics.Vector2(799.25f, -79.695f));
				    builder.AddCubicBezier(new System.Numerics.Vector2(800.17f, -80.536f), new System.Numerics.Vector2(800.63f, -81.65f), new System.Numerics.Vector2(800.63f, -83.03f));
				    builder.AddCubicBezier(new System.Numerics.Vector2(800.63f, -84.255f), new System.Numerics.Vector2(800.17f, -85.33f), new System.Numerics.Vector2(799.25f, -86.25f));
				    builder.AddCubicBezier(new System.Numerics.Vector2(798.33f, -87.17f), new System.Numerics.Vector2(797.255f, -87.63f), new System.Numerics.Vector2(796.03f, -87.63f));
				    builder.AddLine(new System.Numerics.Vector2(721.97f, -87.63f));
				    builder.AddLine(new System.Numerics.Vector2(724.73f, -84.41f));
				    builder.AddLine(new System.Numerics.Vector2(724.73f, -155.71f));
				    builder.AddLine(new System.Numerics.Vector2(722.43f, -151.8f));
				    builder.AddLine(new System.Numerics.Vector2(806.38f, -151.8f));
				    builder.AddCubicBezier(new System.Numerics.Vector2(807.605f, -151.8f), new System.Numerics.Vector2(808.68f, -152.22f), new System.Numerics.Vector2(809.6f, -153.065f));
				    builder.AddCubicBezier(new System.Numerics.Vector2(810.52f, -153.906f), new System.Numerics.Vector2(810.98f, -155.02f), new System.Numerics.Vector2(810.98f, -156.4f));
				    builder.AddCubicBezier(new System.Numerics.Vector2(810.98f, -157.625f), new System.Numerics.Vector2(810.52f, -158.7f), new System.Numerics.Vector2(809.6f, -159.62f));
				    builder.AddCubicBezier(new System.Numerics.Vector2(808.68f, -160.54f), new System.Numerics.Vector2(807.605f, -161.0f), new System.Numerics.Vector2(806.38f, -161.0f));
				    builder.AddLine(new System.Numerics.Vector2(719.67f, -161.0f));
				    builder.AddCubicBezier(new System.Numerics.Vector2(718.441f, -161.0f), new System.Numerics.Vector2(717.37f, -160.54f), new System.Numerics.Vector2(716.45f, -159.62f));
				    builder.EndFigure(CanvasFigureLoop.Closed);
				    return CanvasGeometry.CreatePath(builder);
				}
			}
			
			Microsoft.Graphics.Canvas.Geometry.CanvasGeometry Geometry_3()
			{
				using (var builder = new CanvasPathBuilder(null))
				{
				    builder.SetFilledRegionDetermination(CanvasFilledRegionDetermination.Winding);
				    // Three closed figures inside x 565.57 to 680.57 and y -161 to 0. They are
				    // drawn through SpriteShape_6; after scaling, their left edge lands near x
				    // 726.1.
				    builder.BeginFigure(new System.Numerics.Vector2(652.05f, -74.175f));
				    builder.AddCubicBezier(new System.Numerics.Vector2(657.876f, -71.796f), new System.Numerics.Vector2(662.475f, -68.08f), new System.Numerics.Vector2(665.85f, -63.02f));
				    builder.AddCubicBezier(new System.Numerics.Vector2(669.221f, -57.96f), new System.Numerics.Vector2(670.91f, -51.441f), new System.Numerics.Vector2(670.91f, -43.47f));
				    builder.AddCubicBezier(new System.Numerics.Vector2(670.91f, -31.51f), new System.Numerics.Vector2(667.23f, -22.806f), new System.Numerics.Vector2(659.87f, -17.365f));
				    builder.AddCubicBezier(new System.Numerics.Vector2(652.51f, -11.92f), new System.Numerics.Vector2(643.385f, -9.2f), new System.Numerics.Vector2(632.5f, -9.2f));
				    builder.AddLine(new System.Numerics.Vector2(574.08f, -9.2f));
				    builder.AddLine(new System.Numerics.Vector2(575.23f, -7.36f));
				    builder.AddLine(new System.Numerics.Vector2(575.23f, -79.12f));
				    builder.AddLine(new System.Numerics.Vector2(574.31f, -77.74f));
				    builder.AddLine(new System.Numerics.Vector2(632.5f, -77.74f));
				    builder.AddCubicBezier(new System.Numerics.Vector2(639.706f, -77.74f), new System.Numerics.Vector2(646.221f, -76.55f), new System.Numerics.Vector2(652.05f, -74.175f));
				    builder.EndFigure(CanvasFigureLoop.Closed);
				    builder.BeginFigure(new System.Numerics.Vector2(654.58f, -143.635f));
				    builder.AddCubicBezier(new System.Numerics.Vector2(660.1f, -138.19f), new System.Numerics.Vector2(662.86f, -131.021f), new System.Numerics.Vector2(662.86f, -122.13f));
				    builder.AddCubicBezier(new System.Numerics.Vector2(662.86f, -110.63f), new System.Numerics.Vector2(659.791f, -101.965f), new System.Numerics.Vector2(653.66f, -96.14f));
				    builder.AddCubicBezier(new System.Numerics.Vector2(647.525f, -90.311f), new System.Numerics.Vector2(639.935f, -87.321f), new System.Numerics.Vector2(630.89f, -87.17f));
				    builder.AddLine(new System.Numerics.Vector2(572.93f, -87.17f));
				    builder.AddLine(new System.Numerics.Vector2(575.23f, -83.26f));
				    builder.AddLine(new System.Numerics.Vector2(575.23f, -156.17f));
				    builder.AddLine(new System.Numerics.Vector2(572.7f, -151.8f));
				    builder.AddLine(new System.Numerics.Vector2(630.89f, -151.8f));
				    builder.AddCubicBezier(new System.Numerics.Vector2(641.161f, -151.8f), new System.Numerics.Vector2(649.06f, -149.076f), new System.Numerics.Vector2(654.58f, -143.635f));
				    builder.EndFigure(CanvasFigureLoop.Closed);
				    builder.BeginFigure(new System.Numerics.Vector2(570.17f, -161.0f));
				    builder.AddCubicBezier(new System.Numerics.Vector2(568.941f, -161.0f), new System.Numerics.Vector2(567.87f, -160.54f), new System.Numerics.Vector2(566.95f, -159.62f));
				    builder.AddCubicBezier(new System.Numerics.Vector2(566.03f, -158.7f), new System.Numerics.Vector2(565.57f, -157.625f), new System.Numerics.Vector2(565.57f, -156.4f));
				    builder.AddLine(new System.Numerics.Vector2(565.57f, -4.6f));
				    builder.AddCubicBezier(new System.Numerics.Vector2(565.57f, -3.371f), new System.Numerics.Vector2(566.03f, -2.3f), new System.Numerics.Vector2(566.95f, -1.38f));
				    builder.AddCubicBezier(new System.Numerics.Vector2(567.87f, -0.46f), new System.Numerics.Vector2(568.941f, 0.0f), new System.Numerics.Vector2(570.17f, 0.0f));
				    builder.AddLine(new System.Numerics.Vector2(633.65f, 0.0f));
				    builder.AddCubicBezier(new System.Numerics.Vector2(640.09f, 0.0f), new System.Numerics.Vector2(646.146f, -0.88f), new System.Numerics.Vector2(651.82f, -2.645f));
				    builder.AddCubicBezier(new System.Numerics.Vector2(657.491f, -4.406f), new System.Numerics.Vector2(662.475f, -7.09f), new System.Numerics.Vector2(666.77f, -10.695f));
				    builder.AddCubicBezier(new System.Numerics.Vector2(671.061f, -14.296f), new System.Numerics.Vector2(674.435f, -18.82f), new System.Numerics.Vector2(676.89f, -24.265f));
				    builder.AddCubicBezier(new System.Numerics.Vector2(679.341f, -29.706f), new System.Numerics.Vector2(680.57f, -36.11f), new System.Numerics.Vector2(680.57f, -43.47f));
				    builder.AddCubicBezier(new System.Numerics.Vector2(680.57f, -50.37f), new System.Numerics.Vector2(679.456f, -56.386f), new System.Numerics.Vector2(677.235f, -61.525f));
				    builder.AddCubicBezier(new System.Numerics.Vector2(675.011f, -66.66f), new System.Numerics.Vector2(671.981f, -70.991f), new System.Numerics.Vector2(668.15f, -74.52f));
				    builder.AddCubicBezier(new System.Numerics.Vector2(664.315f, -78.045f), new System.Numerics.Vector2(659.791f, -80.69f), new System.Numerics.Vector2(654.58f, -82.455f));
				    builder.AddCubicBezier(new System.Numerics.Vector2(649.365f, -84.216f), new System.Numerics.Vector2(643.77f, -85.1f), new System.Numerics.Vector2(637.79f, -85.1f));
				    builder.AddLine(new System.Numerics.Vector2(639.4f, -82.34f));
				    builder.AddCubicBezier(new System.Numerics.Vector2(646.605f, -82.951f), new System.Numerics.Vector2(652.661f, -85.175f), new System.Numerics.Vector2(657.57f, -89.01f));
				    builder.AddCubicBezier(new System.Numerics.Vector2(662.475f, -92.841f), new System.Numerics.Vector2(666.195f, -97.71f), new System.Numerics.Vector2(668.725f, -103.615f));
				    builder.AddCubicBezier(new System.Numerics.Vector2(671.255f, -109.516f), new System.Numerics.Vector2(672.52f, -115.611f), new System.Numerics.Vector2(672.52f, -121.9f));
				    builder.AddCubicBezier(new System.Numerics.Vector2(672.52f, -133.86f), new System.Numerics.Vector2(668.84f, -143.365f), new System.Numerics.Vector2(661.48f, -150.42f));
				    builder.AddCubicBezier(new System.Numerics.Vector2(654.12f, -157.471f), new System.Numerics.Vector2(644.305f, -161.0f), new System.Numerics.Vector2(632.04f, -161.0f));
				    builder.AddLine(new System.Numerics.Vector2(570.17f, -161.0f));
				    builder.EndFigure(CanvasFigureLoop.Closed);
				    return CanvasGeometry.CreatePath(builder);
				}
			}
			
			Microsoft.Graphics.Canvas.Geometry.CanvasGeometry Geometry_4()
			{
				using (var builder = new CanvasPathBuilder(null))
				{
				    builder.SetFilledRegionDetermination(CanvasFilledRegionDetermination.Winding);
				    // Three closed figures inside x 344.77 to 468.97 and y -161 to 0.
				    // SpriteShape_7 draws them unscaled at offset (246, 192), so they land at x
				    // 590.77 to 714.97 and y 31 to 192.
				    builder.BeginFigure(new System.Numerics.Vector2(425.04f, -69.69f));
				    builder.AddCubicBezier(new System.Numerics.Vector2(428.871f, -68.921f), new System.Numerics.Vector2(432.17f, -67.005f), new System.Numerics.Vector2(434.93f, -63.94f));
				    builder.AddCubicBezier(new System.Numerics.Vector2(437.69f, -60.871f), new System.Numerics.Vector2(439.07f, -55.89f), new System.Numerics.Vector2(439.07f, -48.99f));
				    builder.AddCubicBezier(new System.Numerics.Vector2(439.07f, -41.475f), new System.Numerics.Vector2(437.0f, -35.84f), new System.Numerics.Vector2(432.86f, -32.085f));
				    builder.AddCubicBezier(new System.Numerics.Vector2(428.72f, -28.326f), new System.Numerics.Vector2(423.121f, -26.45f), new System.Numerics.Vector2(416.07f, -26.45f));
				    builder.AddLine(new System.Numerics.Vector2(372.37f, -26.45f));
				    builder.AddLine(new System.Numerics.Vector2(374.67f, -24.15f));
				    builder.AddLine(new System.Numerics.Vector2(374.67f, -72.68f));
				    builder.AddLine(new System.Numerics.Vector2(372.6f, -70.84f));
				    builder.AddLine(new System.Numerics.Vector2(414.46f, -70.84f));
				    builder.AddCubicBezier(new System.Numerics.Vector2(417.68f, -70.84f), new System.Numerics.Vector2(421.205f, -70.455f), new System.Numerics.Vector2(425.04f, -69.69f));
				    builder.EndFigure(CanvasFigureLoop.Closed);
				    builder.BeginFigure(new System.Numerics.Vector2(425.615f, -129.375f));
				    builder.AddCubicBezier(new System.Numerics.Vector2(428.91f, -126.385f), new System.Numerics.Vector2(430.56f, -121.591f), new System.Numerics.Vector2(430.56f, -115.0f));
				    builder.AddCubicBezier(new System.Numerics.Vector2(430.56f, -109.48f), new System.Numerics.Vector2(428.795f, -105.261f), new System.Numerics.Vector2(425.27f, -102.35f));
				    builder.AddCubicBezier(new System.Numerics.Vector2(421.741f, -99.435f), new System.Numerics.Vector2(417.755f, -97.98f), new System.Numerics.Vector2(413.31f, -97.98f));
				    builder.AddLine(new System.Numerics.Vector2(371.91f, -97.98f));
				    builder.AddLine(new System.Numerics.Vector2(374.67f, -95.91f));
				    builder.AddLine(new System.Numerics.Vector2(374.67f, -137.54f));
				    builder.AddLine(new System.Numerics.Vector2(371.68f, -133.86f));
				    builder.AddLine(new System.Numerics.Vector2(412.62f, -133.86f));
				    builder.AddCubicBezier(new System.Numerics.Vector2(417.985f, -133.86f), new System.Numerics.Vector2(422.316f, -132.365f), new System.Numerics.Vector2(425.615f, -129.375f));
				    builder.EndFigure(CanvasFigureLoop.Closed);
				    builder.BeginFigure(new System.Numerics.Vector2(358.8f, -161.0f));
				    builder.AddCubicBezier(new System.Numerics.Vector2(354.811f, -161.0f), new System.Numerics.Vector2(351.476f, -159.656f), new System.Numerics.Vector2(348.795f, -156.975f));
				    builder.AddCubicBezier(new System.Numerics.Vector2(346.11f, -154.29f), new System.Numerics.Vector2(344.77f, -150.955f), new System.Numerics.Vector2(344.77f, -146.97f));
				    builder.AddLine(new System.Numerics.Vector2(344.77f, -14.03f));
				    builder.AddCubicBezier(new System.Numerics.Vector2(344.77f, -10.041f), new System.Numerics.Vector2(346.11f, -6.706f), new System.Numerics.Vector2(348.795f, -4.025f));
				    builder.AddCubicBezier(new System.Numerics.Vector2(351.476f, -1.34f), new System.Numerics.Vector2(354.811f, 0.0f), new System.Numerics.Vector2(358.8f, 0.0f));
				    builder.AddLine(new System.Numerics.Vector2(416.07f, 0.0f));
				    builder.AddCubicBezier(new System.Numerics.Vector2(421.741f, 0.0f), new System.Numerics.Vector2(427.645f, -0.65f), new System.Numerics.Vector2(433.78f, -1.955f));
				    builder.AddCubicBezier(new System.Numerics.Vector2(439.911f, -3.256f), new System.Numerics.Vector2(445.661f, -5.671f), new System.Numerics.Vector2(451.03f, -9.2f));
				    builder.AddCubicBezier(new System.Numerics.Vector2(456.395f, -12.725f), new System.Numerics.Vector2(460.726f, -17.71f), new System.Numerics.Vector2(464.025f, -24.15f));
				    builder.AddCubicBezier(new System.Numerics.Vector2(467.32f, -30.59f), new System.Numerics.Vector2(468.97f, -38.87f), new System.Numerics.Vector2(468.97f, -48.99f));
				    builder.AddCubicBezier(new System.Numerics.Vector2(468.97f, -58.19f), new System.Numerics.Vector2(467.09f, -65.74f), new System.Numerics.Vector2(463.335f, -71.645f));
				    builder.AddCubicBezier(new System.Numerics.Vector2(459.576f, -77.546f), new System.Numerics.Vector2(454.825f, -82.146f), new System.Numerics.Vector2(449.075f, -85.445f));
				    builder.AddCubicBezier(new System.Numerics.Vector2(443.325f, -88.74f), new System.Numerics.Vector2(437.381f, -91.04f), new System.Numerics.Vector2(431.25f, -92.345f));
				    builder.AddCubicBezier(new System.Numerics.Vector2(425.115f, -93.646f), new System.Numerics.Vector2(419.671f, -94.3f), new System.Numerics.Vector2(414.92f, -94.3f));
				    builder.AddLine(new System.Numerics.Vector2(414.0f, -83.95f));
				    builder.AddCubicBezier(new System.Numerics.Vector2(424.12f, -83.95f), new System.Numerics.Vector2(432.63f, -85.445f), new System.Numerics.Vector2(439.53f, -88.435f));
				    builder.AddCubicBezier(new System.Numerics.Vector2(446.43f, -91.425f), new System.Numerics.Vector2(451.641f, -95.64f), new System.Numerics.Vector2(455.17f, -101.085f));
				    builder.AddCubicBezier(new System.Numerics.Vector2(458.695f, -106.526f), new System.Numerics.Vector2(460.46f, -112.851f), new System.Numerics.Vector2(460.46f, -120.06f));
				    builder.AddCubicBezier(new System.Numerics.Vector2(460.46f, -133.551f), new System.Numerics.Vector2(456.855f, -143.75f), new System.Numerics.Vector2(449.65f, -150.65f));
				    builder.AddCubicBezier(new System.Numerics.Vector2(442.441f, -157.55f), new System.Numerics.Vector2(431.48f, -161.0f), new System.Numerics.Vector2(416.76f, -161.0f));
				    builder.AddLine(new System.Numerics.Vector2(358.8f, -161.0f));
				    builder.EndFigure(CanvasFigureLoop.Closed);
				    return CanvasGeometry.CreatePath(builder);
				}
			}
			
			Microsoft.Graphics.Canvas.Geometry.CanvasGeometry Geometry_5()
			{
				using (var builder = new CanvasPathBuilder(null))
				{
				    builder.SetFilledRegionDetermination(CanvasFilledRegionDetermination.Winding);
				    // A single closed figure whose lowest point is y 1.15, slightly below the 0
				    // line the other paths end on. With SpriteShape_8's offset it spans x 428.62
				    // to 556.27 and reaches y 193.15 of the 225-high visual.
				    builder.BeginFigure(new System.Numerics.Vector2(287.5f, -157.205f));
				    builder.AddCubicBezier(new System.Numerics.Vector2(285.2f, -154.52f), new System.Numerics.Vector2(284.05f, -151.185f), new System.Numerics.Vector2(284.05f, -147.2f));
				    builder.AddLine(new System.Numerics.Vector2(284.05f, -63.94f));
				    builder.AddCubicBezier(new System.Numerics.Vector2(284.05f, -56.271f), new System.Numerics.Vector2(282.285f, -49.64f), new System.Numerics.Vector2(278.76f, -44.045f));
				    builder.AddCubicBezier(new System.Numerics.Vector2(275.231f, -38.446f), new System.Numerics.Vector2(270.631f, -34.115f), new System.Numerics.Vector2(264.96f, -31.05f));
				    builder.AddCubicBezier(new System.Numerics.Vector2(259.285f, -27.981f), new System.Numerics.Vector2(253.151f, -26.45f), new System.Numerics.Vector2(246.56f, -26.45f));
				    builder.AddCubicBezier(new System.Numerics.Vector2(240.425f, -26.45f), new System.Numerics.Vector2(234.636f, -27.981f), new System.Numerics.Vector2(229.195f, -31.05f));
				    builder.AddCubicBezier(new System.Numerics.Vector2(223.75f, -34.115f), new System.Numerics.Vector2(219.38f, -38.446f), new System.Numerics.Vector2(216.085f, -44.045f));
				    builder.AddCubicBezier(new System.Numerics.Vector2(212.786f, -49.64f), new System.Numerics.Vector2(211.14f, -56.271f), new System.Numerics.Vector2(211.14f, -63.94f));
				    builder.AddLine(new System.Numerics.Vector2(211.14f, -147.2f));
				    builder.AddCubicBezier(new System.Numerics.Vector2(211.14f, -151.185f), new System.Numerics.Vector2(209.72f, -154.52f), new System.Numerics.Vector2(206.885f, -157.205f));
				    builder.AddCubicBezier(new System.Numerics.Vector2(204.046f, -159.886f), new System.Numerics.Vector2(200.865f, -161.23f), new System.Numerics.Vector2(197.34f, -161.23f));
				    builder.AddCubicBezier(new System.Numerics.Vector2(193.045f, -161.23f), new System.Numerics.Vector2(189.52f, -159.886f), new System.Numerics.Vector2(186.76f, -157.205f));
				    builder.AddCubicBezier(new System.Numerics.Vector2(184.0f, -154.52f), new System.Numerics.Vector2(182.62f, -151.185f), new System.Numerics.Vector2(182.62f, -147.2f));
				    builder.AddLine(new System.Numerics.Vector2(182.62f, -63.94f));
				    builder.AddCubicBezier(new System.Numerics.Vector2(182.62f, -51.211f), new System.Numerics.Vector2(185.34f, -39.941f), new System.Numerics.Vector2(190.785f, -30.13f));
				    builder.AddCubicBezier(new System.Numerics.Vector2(196.226f, -20.315f), new System.Numerics.Vector2(203.74f, -12.65f), new System.Numerics.Vector2(213.325f, -7.13f));
				    builder.AddCubicBezier(new System.Numerics.Vector2(222.906f, -1.61f), new System.Numerics.Vector2(233.985f, 1.15f), new System.Numerics.Vector2(246.56f, 1.15f));
				    builder.AddCubicBezier(new System.Numerics.Vector2(259.131f, 1.15f), new System.Numerics.Vector2(270.171f, -1.61f), new System.Numerics.Vector2(279.68f, -7.13f));
				    builder.AddCubicBezier(new System.Numerics.Vector2(289.185f, -12.65f), new System.Numerics.Vector2(296.66f, -20.315f), new System.Numerics.Vector2(302.105f, -30.13f));
				    builder.AddCubicBezier(new System.Numerics.Vector2(307.546f, -39.941f), new System.Numerics.Vector2(310.27f, -51.211f), new System.Numerics.Vector2(310.27f, -63.94f));
				    builder.AddLine(new System.Numerics.Vector2(310.27f, -147.2f));
				    builder.AddCubicBezier(new System.Numerics.Vector2(310.27f, -151.185f), new System.Numerics.Vector2(309.041f, -154.52f), new System.Numerics.Vector2(306.59f, -157.205f));
				    builder.AddCubicBezier(new System.Numerics.Vector2(304.135f, -159.886f), new System.Numerics.Vector2(300.915f, -161.23f), new System.Numerics.Vector2(296.93f, -161.23f));
				    builder.AddCubicBezier(new System.Numerics.Vector2(292.941f, -161.23f), new System.Numerics.Vector2(289.8f, -159.886f), new System.Numerics.Vector2(287.5f, -157.205f));
				    builder.EndFigure(CanvasFigureLoop.Closed);
				    return CanvasGeometry.CreatePath(builder);
				}
			}
			
			Microsoft.Graphics.Canvas.Geometry.CanvasGeometry Geometry_6()
			{
				using (var builder = new CanvasPathBuilder(null))
				{
				    builder.SetFilledRegionDetermination(CanvasFilledRegionDetermination.Winding);
				    // Three closed figures. The first is a plain rectangle from x 31.28 to 133.86
				    // and y -94.07 to -67.62. The other two are rounded vertical bars at x 17.25
				    // to 46 and x 119.37 to 148.12. With SpriteShape_9's offset, the figures span
				    // x 263.25 to 394.12.
				    builder.BeginFigure(new System.Numerics.Vector2(31.28f, -67.62f));
				    builder.AddLine(new System.Numerics.Vector2(133.86f, -67.62f));
				    builder.AddLine(new System.Numerics.Vector2(133.86f, -94.07f));
				    builder.AddLine(new System.Numerics.Vector2(31.28f, -94.07f));
				    builder.AddLine(new System.Numerics.Vector2(31.28f, -67.62f));
				    builder.EndFigure(CanvasFigureLoop.Closed);
				    builder.BeginFigure(new System.Numerics.Vector2(123.74f, -156.975f));
				    builder.AddCubicBezier(new System.Numerics.Vector2(120.825f, -154.29f), new System.Numerics.Vector2(119.37f, -150.955f), new System.Numerics.Vector2(119.37f, -146.97f));
				    builder.AddLine(new System.Numerics.Vector2(119.37f, -14.03f));
				    builder.AddCubicBezier(new System.Numerics.Vector2(119.37f, -10.041f), new System.Numerics.Vector2(120.786f, -6.706f), new System.Numerics.Vector2(123.625f, -4.025f));
				    builder.AddCubicBezier(new System.Numerics.Vector2(126.46f, -1.34f), new System.Numerics.Vector2(129.72f, 0.0f), new System.Numerics.Vector2(133.4f, 0.0f));
				    builder.AddCubicBezier(new System.Numerics.Vector2(137.845f, 0.0f), new System.Numerics.Vector2(141.41f, -1.34f), new System.Numerics.Vector2(144.095f, -4.025f));
				    builder.AddCubicBezier(new System.Numerics.Vector2(146.776f, -6.706f), new System.Numerics.Vector2(148.12f, -10.041f), new System.Numerics.Vector2(148.12f, -14.03f));
				    builder.AddLine(new System.Numerics.Vector2(148.12f, -146.97f));
				    builder.AddCubicBezier(new System.Numerics.Vector2(148.12f, -150.955f), new System.Numerics.Vector2(146.815f, -154.29f), new System.Numerics.Vector2(144.21f, -156.975f));
				    builder.AddCubicBezier(new System.Numerics.Vector2(141.601f, -159.656f), new System.Numerics.Vector2(138.151f, -161.0f), new System.Numerics.Vector2(133.86f, -161.0f));
				    builder.AddCubicBezier(new System.Numerics.Vector2(130.025f, -161.0f), new System.Numerics.Vector2(126.651f, -159.656f), new System.Numerics.Vector2(123.74f, -156.975f));
				    builder.EndFigure(CanvasFigureLoop.Closed);
				    builder.BeginFigure(new System.Numerics.Vector2(21.39f, -156.975f));
				    builder.AddCubicBezier(new System.Numerics.Vector2(18.63f, -154.29f), new System.Numerics.Vector2(17.25f, -150.955f), new System.Numerics.Vector2(17.25f, -146.97f));
				    builder.AddLine(new System.Numerics.Vector2(17.25f, -14.03f));
				    builder.AddCubicBezier(new System.Numerics.Vector2(17.25f, -10.041f), new System.Numerics.Vector2(18.551f, -6.706f), new System.Numerics.Vector2(21.16f, -4.025f));
				    builder.AddCubicBezier(new System.Numerics.Vector2(23.765f, -1.34f), new System.Numerics.Vector2(27.215f, 0.0f), new System.Numerics.Vector2(31.51f, 0.0f));
				    builder.AddCubicBezier(new System.Numerics.Vector2(35.341f, 0.0f), new System.Numerics.Vector2(38.715f, -1.34f), new System.Numerics.Vector2(41.63f, -4.025f));
				    builder.AddCubicBezier(new System.Numerics.Vector2(44.541f, -6.706f), new System.Numerics.Vector2(46.0f, -10.041f), new System.Numerics.Vector2(46.0f, -14.03f));
				    builder.AddLine(new System.Numerics.Vector2(46.0f, -146.97f));
				    builder.AddCubicBezier(new System.Numerics.Vector2(46.0f, -150.955f), new System.Numerics.Vector2(44.58f, -154.29f), new System.Numerics.Vector2(41.745f, -156.975f));
				    builder.AddCubicBezier(new System.Numerics.Vector2(38.906f, -159.656f), new System.Numerics.Vector2(35.65f, -161.0f), new System.Numerics.Vector2(31.97f, -161.0f));
				    builder.AddCubicBezier(new System.Numerics.Vector2(27.675f, -161.0f), new System.Numerics.Vector2(24.15f, -159.656f), new System.Numerics.Vector2(21.39f, -156.975f));
				    builder.EndFigure(CanvasFigureLoop.Closed);
				    return CanvasGeometry.CreatePath(builder);
				}
			}
			
			Microsoft.UI.Composition.CompositionColorBrush ThemeColor_ForegroundColor()
			{
                // The brush is created once and cached. Its Color is never set directly; it is
                // bound by expression to the theme set.
                if (_themeColor_ForegroundColor != null)
                {
                    return _themeColor_ForegroundColor;
                }

                var result = _themeColor_ForegroundColor = _c.CreateColorBrush();

                // ColorRGB takes alpha first, so the vector is read as W, X, Y, Z. This turns the
                // R, G, B, A packing from ColorAsVector4 into A, R, G, B; opaque black becomes
                // ColorRGB(255, 0, 0, 0).
                BindProperty(_themeColor_ForegroundColor, "Color", "ColorRGB(_theme.ForegroundColor.W,_theme.ForegroundColor.X,_theme.ForegroundColor.Y,_theme.ForegroundColor.Z)", "_theme", _themeProperties);

                return result;
            }

            Microsoft.UI.Composition.CompositionPathGeometry PathGeometry_0()
            {
				// Each call wraps a freshly built Win2D geometry in a CompositionPath. These path
				// geometries are not cached, because each one has a single caller.
				return _c.CreatePathGeometry(new CompositionPath(Geometry_0()));
			}
			
			Microsoft.UI.Composition.CompositionPathGeometry PathGeometry_1()
            {
				return _c.CreatePathGeometry(new CompositionPath(Geometry_1()));
			}
			
			Microsoft.UI.Composition.CompositionPathGeometry PathGeometry_2()
            {
				return _c.CreatePathGeometry(new CompositionPath(Geometry_2()));
			}
			
			Microsoft.UI.Composition.CompositionPathGeometry PathGeometry_3()
            {
				return _c.CreatePathGeometry(new CompositionPath(Geometry_3()));
			}
			
			Microsoft.UI.Composition.CompositionPathGeometry PathGeometry_4()
			{
				return _c.CreatePathGeometry(new CompositionPath(Geometry_4()));
			}
			
			Microsoft.UI.Composition.CompositionPathGeometry PathGeometry_5()
			{
				return _c.CreatePathGeometry(new CompositionPath(Geometry_5()));
			}
			
			Microsoft.UI.Composition.CompositionPathGeometry PathGeometry_6()
            {
				return _c.CreatePathGeometry(new CompositionPath(Geometry_6()));
			}
			
			Microsoft.UI.Composition.CompositionRoundedRectangleGeometry RoundedRectangle_60x110()
			{
				// Not cached, since only SpriteShape_2 uses it. The radius of 30 is half the 60
				// width, so both short ends are full semicircles.
				var result = _c.CreateRoundedRectangleGeometry();
				result.CornerRadius = new System.Numerics.Vector2(30.0f, 30.0f);
				// An offset of minus half the size centres the rectangle on its own origin. As a
				// result, SpriteShape_2's animated Offset is the shape's centre.
				result.Offset = new System.Numerics.Vector2(-30.0f, -55.0f);
				result.Size = new System.Numerics.Vector2(60.0f, 110.0f);
				return result;
			}
			
			Microsoft.UI.Composition.CompositionRoundedRectangleGeometry RoundedRectangle_60x220()
            {
                // Shared by SpriteShape_0 and SpriteShape_1, so it is built once and returned from
                // the cache afterwards.
                if (_roundedRectangle_60x220 != null)
                {
                    return _roundedRectangle_60x220;
                }

                var result = _roundedRectangle_60x220 = _c.CreateRoundedRectangleGeometry();

                result.CornerRadius = new System.Numerics.Vector2(30.0f, 30.0f);
                // Minus half of 60x220 centres this taller rectangle on its origin, in the same
                // way as the 60x110 one.
                result.Offset = new System.Numerics.Vector2(-30.0f, -110.0f);
                result.Size = new System.Numerics.Vector2(60.0f, 220.0f);

                return result;
            }

            Microsoft.UI.Composition.CompositionSpriteShape SpriteShape_0()
            {
				var geometry = RoundedRectangle_60x220();
				// A pure translation to (33, 113) puts the centre there, so the shape spans x 3 to
				// 63 and y 3 to 223 in the 918x225 visual.
				return CreateSpriteShape(geometry, new System.Numerics.Matrix3x2(1.0f, 0.0f, 0.0f, 1.0f, 33.0f, 113.0f), ThemeColor_ForegroundColor());
			}
			
			Microsoft.UI.Composition.CompositionSpriteShape SpriteShape_1()
			{
				var geometry = RoundedRectangle_60x220();
				// Same geometry moved to (193, 113), so the shape spans x 163 to 223 at the same
				// height.
				return CreateSpriteShape(geometry, new System.Numerics.Matrix3x2(1.0f, 0.0f, 0.0f, 1.0f, 193.0f, 113.0f), ThemeColor_ForegroundColor());
			}
			
			Microsoft.UI.Composition.CompositionSpriteShape SpriteShape_2()
            {
                // Cached so CreateAnimations can animate it. No transform matrix is set, so the
                // animated Offset alone positions this shape.
                if (_spriteShape_2 != null)
                {
                    return _spriteShape_2;
                }

                var result = _spriteShape_2 = _c.CreateSpriteShape(RoundedRectangle_60x110());

                // The shape shares the single cached brush, so it changes color along with the
                // static shapes.
                result.FillBrush = ThemeColor_ForegroundColor();

			    return result;
			}
			
			Microsoft.UI.Composition.CompositionSpriteShape SpriteShape_3()
            {
				var geometry = PathGeometry_0();
				// Scales x by 0.3495 and y by 0.31878, then translates by (528.41, 87.445). For
				// example, the path point (1084.45, 0) lands near (907.4, 87.4), just inside the
				// 918 width, and y -161 lands near 36.1.
				return CreateSpriteShape(geometry, new System.Numerics.Matrix3x2(0.3495f, 0.0f, 0.0f, 0.31878f, 528.4099f, 87.445114f), ThemeColor_ForegroundColor());
			}
			
			Microsoft.UI.Composition.CompositionSpriteShape SpriteShape_4()
            {
				var geometry = PathGeometry_1();
				// Same matrix as SpriteShape_3, so Geometry_0 to Geometry_3 keep their positions
				// relative to one another.
				return CreateSpriteShape(geometry, new System.Numerics.Matrix3x2(0.3495f, 0.0f, 0.0f, 0.31878f, 528.4099f, 87.445114f), ThemeColor_ForegroundColor());
			}
			
			Microsoft.UI.Composition.CompositionSpriteShape SpriteShape_5()
            {
				var geometry = PathGeometry_2();
				return CreateSpriteShape(geometry, new System.Numerics.Matrix3x2(0.3495f, 0.0f, 0.0f, 0.31878f, 528.4099f, 87.445114f), ThemeColor_ForegroundColor());
			}
			
			Microsoft.UI.Composition.CompositionSpriteShape SpriteShape_6()
			{
				var geometry = PathGeometry_3();
				return CreateSpriteShape(geometry, new System.Numerics.Matrix3x2(0.3495f, 0.0f, 0.0f, 0.31878f, 528.4099f, 87.445114f), ThemeColor_ForegroundColor());
			}
			
			Microsoft.UI.Composition.CompositionSpriteShape SpriteShape_7()
            {
				var geometry = PathGeometry_4();
				// Identity scale with offset (246, 192): the path's y 0 line becomes y 192 in the
				// visual. SpriteShape_8 and SpriteShape_9 use the same transform.
				return CreateSpriteShape(geometry, new System.Numerics.Matrix3x2(1.0f, 0.0f, 0.0f, 1.0f, 246.0f, 192.0f), ThemeColor_ForegroundColor());
			}
			
			Microsoft.UI.Composition.CompositionSpriteShape SpriteShape_8()
			{
				var geometry = PathGeometry_5();
				return CreateSpriteShape(geometry, new System.Numerics.Matrix3x2(1.0f, 0.0f, 0.0f, 1.0f, 246.0f, 192.0f), ThemeColor_ForegroundColor());
			}
			
			Microsoft.UI.Composition.CompositionSpriteShape SpriteShape_9()
			{
				var geometry = PathGeometry_6();
				return CreateSpriteShape(geometry, new System.Numerics.Matrix3x2(1.0f, 0.0f, 0.0f, 1.0f, 246.0f, 192.0f), ThemeColor_ForegroundColor());
			}
			
			Microsoft.UI.Composition.ContainerVisual Root()
            {
                // Cached. The constructor calls this method first, and RootProgress and
                // CreateAnimations read _root afterwards.
                if (_root != null)
                {
                    return _root;
                }

                var result = _root = _c.CreateContainerVisual();

                var propertySet = result.Properties;
                
                // Progress is the single input that drives both animations. RootProgress reads it,
                // so it has to exist before that expression runs.
                propertySet.InsertScalar("Progress", 0.0f);
				// t0 is the curve parameter read by the Offset expression keyframes, and it is
				// animated by t0ScalarAnimation_0_to_1. It is inserted up front so those
				// expressions can resolve _.t0 and the animation has a property to target.
				propertySet.InsertScalar("t0", 0.0f);

                // Building ShapeVisual_0 here also fills the caches for _spriteShape_2, the brush
                // and the 60x220 geometry.
                result.Children.InsertAtTop(ShapeVisual_0());

                return result;
            }

            Microsoft.UI.Composition.CubicBezierEasingFunction CubicBezierEasingFunction_0()
            {
                if (_cubicBezierEasingFunction_0 != null)
                {
                    return _cubicBezierEasingFunction_0;
                }

                // Control points (0.333, 0) and (0.667, 1) give an ease-in-out: motion starts
                // slowly, speeds up, then slows again within each segment this easing covers.
                var result = _cubicBezierEasingFunction_0 = _c.CreateCubicBezierEasingFunction(new System.Numerics.Vector2(0.333f, 0.0f), new System.Numerics.Vector2(0.667f, 1.0f));

                return result;
            }

            Microsoft.UI.Composition.ExpressionAnimation RootProgress()
            {
                if (_rootProgress != null)
                {
                    return _rootProgress;
                }

                // Must run only after Root(), because the reference parameter captures _root,
                // which is null before that.
                var result = _rootProgress = _c.CreateExpressionAnimation("_.Progress");
				result.SetReferenceParameter("_", _root);
				return result;
			}
			
            Microsoft.UI.Composition.ScalarKeyFrameAnimation t0ScalarAnimation_0_to_1()
            {
				// t0 runs from 0 to 1 over each span that carries a curved Offset keyframe. It
				// eases from 0 to 1 over progress 0 to 0.3333, snaps back to 0 at 0.3333 and holds
				// until 0.6667, then eases from 0 to 1 again up to the end.
				var result = CreateScalarKeyFrameAnimation(0.0f, 0.0f, StepThenHoldEasingFunction());
				result.SetReferenceParameter("_", _root);
				result.InsertKeyFrame(0.33333328f, 1.0f, CubicBezierEasingFunction_0());
				// The jump-then-hold easing sets t0 to 0 on the segment's first frame, so t0 is
				// already 0 when the second curve starts at 0.6667.
				result.InsertKeyFrame(0.6666667f, 0.0f, StepThenHoldEasingFunction());
				// 0.99999994 is the largest float below 1, so t0 reaches 1 at effectively the end
				// of progress.
				result.InsertKeyFrame(0.99999994f, 1.0f, CubicBezierEasingFunction_0());
				return result;
			}

            Microsoft.UI.Composition.ShapeVisual ShapeVisual_0()
            {
                var result = _c.CreateShapeVisual();

                // Matches the Size property reported by this visual.
                result.Size = new System.Numerics.Vector2(918.0f, 225.0f);

                // Shapes are drawn in the order they are added, so later shapes paint over earlier
                // ones where they overlap.
                var shapes = result.Shapes;
				shapes.Add(SpriteShape_0());
				shapes.Add(SpriteShape_1());
				shapes.Add(SpriteShape_2());
				shapes.Add(SpriteShape_3());
				shapes.Add(SpriteShape_4());
				shapes.Add(SpriteShape_5());
				shapes.Add(SpriteShape_6());
				shapes.Add(SpriteShape_7());
				shapes.Add(SpriteShape_8());
				shapes.Add(SpriteShape_9());

			    return result;
			}

            Microsoft.UI.Composition.StepEasingFunction HoldThenStepEasingFunction()
            {
				// Not cached; it is called only for the Offset animation's first keyframe.
				var result = _c.CreateStepEasingFunction();
				// IsFinalStepSingleFrame keeps the start value through the segment and changes the
				// value only on the segment's last frame.
				result.IsFinalStepSingleFrame = true;
				return result;
			}
			
			Microsoft.UI.Composition.StepEasingFunction StepThenHoldEasingFunction()
            {
                if (_stepThenHoldEasingFunction != null)
                {
                    return _stepThenHoldEasingFunction;
                }

                var result = _stepThenHoldEasingFunction = _c.CreateStepEasingFunction();

                // IsInitialStepSingleFrame makes the value jump to the keyframe's value on the
                // segment's first frame and then hold. This lets an expression keyframe take over
                // at once while t0 supplies the motion.
                result.IsInitialStepSingleFrame = true;

                return result;
            }

            Microsoft.UI.Composition.Vector2KeyFrameAnimation OffsetVector2Animation()
            {
				// The first keyframe is the centre (113, 83), so at progress 0 the 60x110 shape
				// spans x 83 to 143 and y 28 to 138.
				var result = CreateVector2KeyFrameAnimation(0.0f, new System.Numerics.Vector2(113f, 83f), HoldThenStepEasingFunction());
				result.SetReferenceParameter("_", _root);
				// From progress 0 to 0.3333 the value is a cubic Bezier in t0, running from (113,
				// 83) to (113, 163) with control points at y 96.333 and 166.333. At t0 = 0.5 the y
				// value is 0.125·83 + 0.375·96.333 + 0.375·166.333 + 0.125·163 = 129.25.
				result.InsertExpressionKeyFrame(0.33333328f, "Pow(1-_.t0,3)*Vector2(113,83)+(3*Square(1-_.t0)*_.t0*Vector2(113,96.333))+(3*(1-_.t0)*Square(_.t0)*Vector2(113,166.333))+(Pow(_.t0,3)*Vector2(113,163))", StepThenHoldEasingFunction());
				// Holds at y 163, the first curve's end point, until just before 0.6667.
				result.InsertKeyFrame(0.6666666f, new System.Numerics.Vector2(113f, 163f), StepThenHoldEasingFunction());
				// This key sits only 0.0000001 after the previous one, so the move from y 163 to y
				// 63 is effectively instant. The easing has no visible effect over so short a
				// span.
				result.InsertKeyFrame(0.6666667f, new System.Numerics.Vector2(113f, 63f), CubicBezierEasingFunction_0());
				// Second curve: with t0 again running from 0 to 1, y goes from 63 to 83 with
				// control points 49.667 and 79.667. The shape first rises to about y 59.6 at t0 =
				// 0.2, then settles at 83.
				result.InsertExpressionKeyFrame(0.99999994f, "Pow(1-_.t0,3)*Vector2(113,63)+(3*Square(1-_.t0)*_.t0*Vector2(113,49.667))+(3*(1-_.t0)*Square(_.t0)*Vector2(113,79.667))+(Pow(_.t0,3)*Vector2(113,83))", StepThenHoldEasingFunction());
				// The keyframe at exactly 1 equals both the curve's end and the first keyframe,
				// (113, 83), so progress 0 and progress 1 show the same position.
				result.InsertKeyFrame(1.0f, new System.Numerics.Vector2(113f, 83f), StepThenHoldEasingFunction());
				return result;
			}
			
			internal DorbezaLogo_Beta_AnimatedVisual(Microsoft.UI.Composition.Compositor compositor, Microsoft.UI.Composition.CompositionPropertySet themeProperties)
			{
				_c = compositor;
                _themeProperties = themeProperties;
                // Created without an expression; BindProperty fills one in before each use.
                _reusableExpressionAnimation = compositor.CreateExpressionAnimation();
			    // Builds the full tree now, so RootVisual is ready and _spriteShape_2 is cached
			    // before CreateAnimations runs.
			    Root();
			}

			public Visual RootVisual
			{
				// _root is assigned in the constructor, and nothing shown here resets it.
				get { return _root; }
			}						

			public TimeSpan Duration
			{
				// Same 10010010 ticks as the source's Duration.
				get { return TimeSpan.FromTicks(10010010L); }
			}

			public System.Numerics.Vector2 Size
			{
				// Matches the ShapeVisual size set in ShapeVisual_0.
				get { return new System.Numerics.Vector2(918.0f, 225.0f); }
			}

            void System.IDisposable.Dispose()
            {
                // Only the root container is disposed here; the cached brush, geometries and
                // shapes are not disposed individually.
                _root?.Dispose();
            }

            public void CreateAnimations()
            {
                // Depends on the constructor having built _spriteShape_2 and _root. Both
                // controllers follow the same RootProgress expression.
                StartProgressBoundAnimation(_spriteShape_2, "Offset", OffsetVector2Animation(), RootProgress());
                // t0 lives on the root's property set, not on a visual, so its animation is
                // started there.
                StartProgressBoundAnimation(_root.Properties, "t0", t0ScalarAnimation_0_to_1(), RootProgress());
			}						

            public void DestroyAnimations()
            {
                // Stops the same two properties that CreateAnimations started. CreateAnimations
                // can run again afterwards, because each call builds new keyframe animations.
                _spriteShape_2.StopAnimation("Offset");
                _root.Properties.StopAnimation("t0");
            }
        }
    }
}
