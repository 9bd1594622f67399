/*
 * Supplies a vector animation to a XAML animated-visual host. The outer class holds a themeable
 * foreground color and the timing metadata, and builds instances of the nested class, which
 * assemble a Composition tree of filled shapes and keyframe animations. Color reaches the shapes
 * through one CompositionPropertySet shared by every visual the source creates, so a color change
 * updates all of them live. Each instance's animations are paused and tied to a scalar "Progress"
 * on its root visual, so writing that property (0 to 1) scrubs the animation. The constructor must
 * run before CreateAnimations, because it builds the shape that the offset animation targets.
 */
using Microsoft.Graphics.Canvas;
using Microsoft.Graphics.Canvas.Geometry;
using Microsoft.UI.Composition;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using System;
using System.Collections.Generic;
using System.Numerics;
using Windows.Graphics;
using Windows.UI;

namespace AnimatedVisuals
{
    /// <summary>
    /// Acts as the animation source: it owns the theme property set and passes it to each nested
    /// visual it creates, and has no drawing code of its own.
    /// </summary>
    public sealed class DorbezaLogo : DependencyObject, IAnimatedVisualSource
    {
        /// <summary>
        /// 10,010,010 ticks is 1.001001 seconds, which matches FrameCount divided by Framerate (30
        /// / 29.97).
        /// </summary>
        internal const long c_durationTicks = 10010010;
        internal static readonly Color c_themeForegroundColor = Color.FromArgb(255, 0, 0, 0);

        /// <summary>
        /// Default is opaque black; the change callback forwards each new value into the theme
        /// property set once that set exists.
        /// </summary>
        public static readonly DependencyProperty ForegroundColorProperty = DependencyProperty.Register("ForegroundColor", typeof(Color), typeof(DorbezaLogo), new PropertyMetadata(Color.FromArgb(255, 0, 0, 0), OnForegroundColorChanged));

        /// <summary>
        /// Created lazily on the first TryCreateAnimatedVisual call and then reused, so every
        /// visual this source produces reads the same "ForegroundColor" entry.
        /// </summary>
        CompositionPropertySet _themeProperties;

        public Color ForegroundColor
        {
            get => (Color)GetValue(ForegroundColorProperty);
            set => SetValue(ForegroundColorProperty, value);
        }

        /// <summary>
        /// Packs the byte channels as floats, R,G,B,A into X,Y,Z,W; opaque black becomes (0, 0, 0,
        /// 255). The brush binding reads them back as W,X,Y,Z so that alpha comes first.
        /// </summary>
        static Vector4 ColorAsVector4(Color color) => new Vector4(color.R, color.G, color.B, color.A);

        /// <summary>
        /// Before any visual has been created the property set is null and this does nothing; the
        /// value is not lost, because EnsureThemeProperties copies the current ForegroundColor when
        /// it creates the set.
        /// </summary>
        static void OnForegroundColorChanged(DependencyObject d, DependencyPropertyChangedEventArgs args)
        {
            ((DorbezaLogo)d)._themeProperties?.InsertVector4("ForegroundColor", ColorAsVector4((Color)args.NewValue));
        }

        /// <summary>
        /// Only the first call's compositor is used to create the set; later calls return the
        /// existing set whichever compositor they pass.
        /// </summary>
        CompositionPropertySet EnsureThemeProperties(Compositor compositor)
        {
            if (_themeProperties is null)
            {
                _themeProperties = compositor.CreatePropertySet();
                _themeProperties.InsertVector4("ForegroundColor", ColorAsVector4(ForegroundColor));
            }
            return _themeProperties;
        }

        /// <summary>
        /// Convenience overload that discards the diagnostics output.
        /// </summary>
        public IAnimatedVisual TryCreateAnimatedVisual(Compositor compositor)
        {
            object diagnostics = null;
            return TryCreateAnimatedVisual(compositor, out diagnostics);
        }

        /// <summary>
        /// Returns a new visual on every call and never null; diagnostics is always set to null.
        /// </summary>
        public IAnimatedVisual TryCreateAnimatedVisual(Compositor compositor, out object diagnostics)
        {
            diagnostics = null;

            // The set must exist before the visual is built, since the visual's brush binds an
            // expression to it during construction.
            EnsureThemeProperties(compositor);
            var result = new DorbezaLogo_AnimatedVisual(compositor, _themeProperties);

            // Starts the paused, progress-bound animations; until this call the tree shows only
            // its static initial layout.
            result.CreateAnimations();

            return result;
        }

        /// <summary>
        /// 30 frames at 29.97 frames per second gives the same 1.001 second length as Duration.
        /// </summary>
        public double FrameCount => 30.0000012219251;
        public double Framerate => 29.9700012207031;
        public TimeSpan Duration => TimeSpan.FromTicks(c_durationTicks);

        /// <summary>
        /// Maps a frame index to the 0..1 progress value; frame 15 gives 15 / 30 = 0.5 and frame 30
        /// gives 1.
        /// </summary>
        public double FrameToProgress(double frameNumber)
        {
            return frameNumber / 30.0000012219251;
        }

        /// <summary>
        /// No markers are defined; each access returns a new empty dictionary.
        /// </summary>
        public IReadOnlyDictionary<string, double> Markers
        {
            get { return new Dictionary<string, double>(); }
        }

        /// <summary>
        /// Only "ForegroundColor" is recognized; assigning the property runs
        /// OnForegroundColorChanged, and the set then receives the same value once more below.
        /// </summary>
        public void SetColorProperty(string propertyName, Color value)
        {
            switch (propertyName)
            {
                case "ForegroundColor": ForegroundColor = value; break;
                // Unknown names leave both the dependency property and the property set untouched.
                default: return;
            }
            
            if (_themeProperties is not null)
            {
                _themeProperties.InsertVector4(propertyName, ColorAsVector4(value));
            }
        }

        public void SetScalarProperty(string propertyName, double value)
        {
        }

        /// <summary>
        /// One runnable instance of the animation: the constructor builds a ContainerVisual holding
        /// a 918x225 ShapeVisual with six filled shapes, and each factory method creates its object
        /// and, where a field exists, caches it so shared pieces are built once. Only the third
        /// shape moves; its Offset and the root's "t0" property are driven by keyframe animations
        /// whose controllers follow the root's "Progress".
        /// </summary>
        sealed class DorbezaLogo_AnimatedVisual : IAnimatedVisual, IDisposable
        {
            /// <summary>
            /// Same 1.001001 second length as the outer class; used for every keyframe animation
            /// and reported as Duration.
            /// </summary>
            const long c_durationTicks = 10010010;

            readonly Compositor _c;
            /// <summary>
            /// One expression animation reconfigured for each property binding; StartAnimation
            /// takes the animation's settings at the moment of the call, so clearing and reusing it
            /// later does not change bindings already started.
            /// </summary>
            readonly ExpressionAnimation _reusableExpressionAnimation;
            readonly CompositionPropertySet _themeProperties;
            /// <summary>
            /// Single brush shared by all six shapes, so one theme binding colors everything.
            /// </summary>
            CompositionColorBrush _themeColor_ForegroundColor;
            /// <summary>
            /// Shared by the first two shapes, which differ only in their translation.
            /// </summary>
            CompositionRoundedRectangleGeometry _roundedRectangle_60x220;
            /// <summary>
            /// Cached because CreateAnimations and DestroyAnimations must reach this exact shape
            /// after the constructor has added it to the tree.
            /// </summary>
            CompositionSpriteShape _spriteShape_2;
            ContainerVisual _root;
            /// <summary>
            /// Cached so every keyframe that eases with it shares one easing object.
            /// </summary>
            CubicBezierEasingFunction _cubicBezierEasingFunction_0;
            /// <summary>
            /// Expression "_.Progress" against the root, reused as the progress source for both
            /// animation controllers.
            /// </summary>
            ExpressionAnimation _rootProgress;
            /// <summary>
            /// Cached and reused across keyframes; the hold-then-step variant has no field and is
            /// created fresh on each call.
            /// </summary>
            StepEasingFunction _stepThenHoldEasingFunction;

            /// <summary>
            /// Starts the animation, then pauses its controller and binds the controller's own
            /// Progress to the given expression, so elapsed time no longer advances the animation
            /// and only changes to the root's "Progress" move it.
            /// </summary>
            void StartProgressBoundAnimation(CompositionObject target, string animatedPropertyName, CompositionAnimation animation, ExpressionAnimation controllerProgressExpression)
            {
                target.StartAnimation(animatedPropertyName, animation);
                // The controller exists only after StartAnimation has run for the same property
                // name, so this order must be kept.
                var controller = target.TryGetAnimationController(animatedPropertyName);
                controller.Pause();
                controller.StartAnimation("Progress", controllerProgressExpression);
            }

            /// <summary>
            /// Binds a property to an expression with one reference parameter through the shared
            /// expression animation; parameters are cleared first so none left from an earlier
            /// binding carry over.
            /// </summary>
            void BindProperty(CompositionObject target, string animatedPropertyName, string expression, string referenceParameterName, CompositionObject referencedObject)
            {
                _reusableExpressionAnimation.ClearAllParameters();
                _reusableExpressionAnimation.Expression = expression;
                _reusableExpressionAnimation.SetReferenceParameter(referenceParameterName, referencedObject);
                target.StartAnimation(animatedPropertyName, _reusableExpressionAnimation);
            }

            /// <summary>
            /// Every keyframe animation gets the shared duration; the first keyframe is inserted
            /// here and callers add the rest in increasing progress order.
            /// </summary>
            ScalarKeyFrameAnimation CreateScalarKeyFrameAnimation(float initialProgress, float initialValue, CompositionEasingFunction initialEasingFunction)
            {
                var result = _c.CreateScalarKeyFrameAnimation();
                result.Duration = TimeSpan.FromTicks(c_durationTicks);
                result.InsertKeyFrame(initialProgress, initialValue, initialEasingFunction);
                return result;
            }

            /// <summary>
            /// Vector2 counterpart of CreateScalarKeyFrameAnimation with the same duration and
            /// first-keyframe setup.
            /// </summary>
            Vector2KeyFrameAnimation CreateVector2KeyFrameAnimation(float initialProgress, Vector2 initialValue, CompositionEasingFunction initialEasingFunction)
            {
                var result = _c.CreateVector2KeyFrameAnimation();
                result.Duration = TimeSpan.FromTicks(c_durationTicks);
                result.InsertKeyFrame(initialProgress, initialValue, initialEasingFunction);
                return result;
            }

            /// <summary>
            /// Creates a shape with a fixed transform and fill; used for the five static shapes,
            /// while the animated shape is built separately so its Offset is left free for
            /// animation.
            /// </summary>
            CompositionSpriteShape CreateSpriteShape(CompositionGeometry geometry, Matrix3x2 transformMatrix, CompositionBrush fillBrush)
            {
                var result = _c.CreateSpriteShape(geometry);
                result.TransformMatrix = transformMatrix;
                result.FillBrush = fillBrush;
                return result;
            }

            /// <summary>
            /// Builds a three-figure filled path in local coordinates where y runs from -161 up to
            /// 0, so the shape's translation sets where the bottom edge lands; under the winding
            /// rule each figure's direction decides whether an inner figure cuts a hole in the
            /// outer one.
            /// </summary>
            CanvasGeometry Geometry_0()
            {
                using (var builder = new CanvasPathBuilder(null))
                {
                    builder.SetFilledRegionDetermination(CanvasFilledRegionDetermination.Winding);
                    builder.BeginFigure(new Vector2(425.04f, -69.69f));
                    builder.AddCubicBezier(new Vector2(428.871f, -68.921f), new Vector2(432.17f, -67.005f), new Vector2(434.93f, -63.94f));
                    builder.AddCubicBezier(new Vector2(437.69f, -60.871f), new Vector2(439.07f, -55.89f), new Vector2(439.07f, -48.99f));
                    builder.AddCubicBezier(new Vector2(439.07f, -41.475f), new Vector2(437f, -35.84f), new Vector2(432.86f, -32.085f));
                    builder.AddCubicBezier(new Vector2(428.72f, -28.326f), new Vector2(423.121f, -26.45f), new Vector2(416.07f, -26.45f));
                    builder.AddLine(new Vector2(372.37f, -26.45f));
                    builder.AddLine(new Vector2(374.67f, -24.15f));
                    builder.AddLine(new Vector2(374.67f, -72.68f));
                    builder.AddLine(new Vector2(372.6f, -70.84f));
                    builder.AddLine(new Vector2(414.46f, -70.84f));
                    builder.AddCubicBezier(new Vector2(417.68f, -70.84f), new Vector2(421.205f, -70.455f), new Vector2(425.04f, -69.69f));
                    builder.EndFigure(CanvasFigureLoop.Closed);

                    builder.BeginFigure(new Vector2(425.615f, -129.375f));
                    builder.AddCubicBezier(new Vector2(428.91f, -126.385f), new Vector2(430.56f, -121.591f), new Vector2(430.56f, -115f));
                    builder.AddCubicBezier(new Vector2(430.56f, -109.48f), new Vector2(428.795f, -105.261f), new Vector2(425.27f, -102.35f));
                    builder.AddCubicBezier(new Vector2(421.741f, -99.435f), new Vector2(417.755f, -97.98f), new Vector2(413.31f, -97.98f));
                    builder.AddLine(new Vector2(371.91f, -97.98f));
                    builder.AddLine(new Vector2(374.67f, -95.91f));
                    builder.AddLine(new Vector2(374.67f, -137.54f));
                    builder.AddLine(new Vector2(371.68f, -133.86f));
                    builder.AddLine(new Vector2(412.62f, -133.86f));
                    builder.AddCubicBezier(new Vector2(417.985f, -133.86f), new Vector2(422.316f, -132.365f), new Vector2(425.615f, -129.375f));
                    builder.EndFigure(CanvasFigureLoop.Closed);

                    // Outer figure spanning x 344.77 to 468.97 and y -161 to 0; the two figures
                    // above both lie inside these bounds.
                    builder.BeginFigure(new Vector2(358.8f, -161f));
                    builder.AddCubicBezier(new Vector2(354.811f, -161f), new Vector2(351.476f, -159.656f), new Vector2(348.795f, -156.975f));
                    builder.AddCubicBezier(new Vector2(346.11f, -154.29f), new Vector2(344.77f, -150.955f), new Vector2(344.77f, -146.97f));
                    builder.AddLine(new Vector2(344.77f, -14.03f));
                    builder.AddCubicBezier(new Vector2(344.77f, -10.041f), new Vector2(346.11f, -6.706f), new Vector2(348.795f, -4.025f));
                    builder.AddCubicBezier(new Vector2(351.476f, -1.34f), new Vector2(354.811f, 0f), new Vector2(358.8f, 0f));
                    builder.AddLine(new Vector2(416.07f, 0f));
                    builder.AddCubicBezier(new Vector2(421.741f, 0f), new Vector2(427.645f, -0.65f), new Vector2(433.78f, -1.955f));
                    builder.AddCubicBezier(new Vector2(439.911f, -3.256f), new Vector2(445.661f, -5.671f), new Vector2(451.03f, -9.2f));
                    builder.AddCubicBezier(new Vector2(456.395f, -12.725f), new Vector2(460.726f, -17.71f), new Vector2(464.025f, -24.15f));
                    builder.AddCubicBezier(new Vector2(467.32f, -30.59f), new Vector2(468.97f, -38.87f), new Vector2(468.97f, -48.99f));
                    builder.AddCubicBezier(new Vector2(468.97f, -58.19f), new Vector2(467.09f, -65.74f), new Vector2(463.335f, -71.645f));
                    builder.AddCubicBezier(new Vector2(459.576f, -77.546f), new Vector2(454.825f, -82.146f), new Vector2(449.075f, -85.445f));
                    builder.AddCubicBezier(new Vector2(443.325f, -88.74f), new Vector2(437.381f, -91.04f), new Vector2(431.25f, -92.345f));
                    builder.AddCubicBezier(new Vector2(425.115f, -93.646f), new Vector2(419.671f, -94.3f), new Vector2(414.92f, -94.3f));
                    builder.AddLine(new Vector2(414f, -83.95f));
                    builder.AddCubicBezier(new Vector2(424.12f, -83.95f), new Vector2(432.63f, -85.445f), new Vector2(439.53f, -88.435f));
                    builder.AddCubicBezier(new Vector2(446.43f, -91.425f), new Vector2(451.641f, -95.64f), new Vector2(455.17f, -101.085f));
                    builder.AddCubicBezier(new Vector2(458.695f, -106.526f), new Vector2(460.46f, -112.851f), new Vector2(460.46f, -120.06f));
                    builder.AddCubicBezier(new Vector2(460.46f, -133.551f), new Vector2(456.855f, -143.75f), new Vector2(449.65f, -150.65f));
                    builder.AddCubicBezier(new Vector2(442.441f, -157.55f), new Vector2(431.48f, -161f), new Vector2(416.76f, -161f));
                    builder.AddLine(new Vector2(358.8f, -161f));
                    builder.EndFigure(CanvasFigureLoop.Closed);
                    // The geometry is created before the using block disposes the builder.
                    return CanvasGeometry.CreatePath(builder);
                }
            }

            /// <summary>
            /// Single closed figure spanning x 182.62 to 310.27 and y -161.23 to 1.15 in the same
            /// local space; at the shared translation (246, 192) it sits from x 428.62 to 556.27.
            /// </summary>
            CanvasGeometry Geometry_1()
            {
                using (var builder = new CanvasPathBuilder(null))
                {
                    builder.SetFilledRegionDetermination(CanvasFilledRegionDetermination.Winding);
                    builder.BeginFigure(new Vector2(287.5f, -157.205f));
                    builder.AddCubicBezier(new Vector2(285.2f, -154.52f), new Vector2(284.05f, -151.185f), new Vector2(284.05f, -147.2f));
                    builder.AddLine(new Vector2(284.05f, -63.94f));
                    builder.AddCubicBezier(new Vector2(284.05f, -56.271f), new Vector2(282.285f, -49.64f), new Vector2(278.76f, -44.045f));
                    builder.AddCubicBezier(new Vector2(275.231f, -38.446f), new Vector2(270.631f, -34.115f), new Vector2(264.96f, -31.05f));
                    builder.AddCubicBezier(new Vector2(259.285f, -27.981f), new Vector2(253.151f, -26.45f), new Vector2(246.56f, -26.45f));
                    builder.AddCubicBezier(new Vector2(240.425f, -26.45f), new Vector2(234.636f, -27.981f), new Vector2(229.195f, -31.05f));
                    builder.AddCubicBezier(new Vector2(223.75f, -34.115f), new Vector2(219.38f, -38.446f), new Vector2(216.085f, -44.045f));
                    builder.AddCubicBezier(new Vector2(212.786f, -49.64f), new Vector2(211.14f, -56.271f), new Vector2(211.14f, -63.94f));
                    builder.AddLine(new Vector2(211.14f, -147.2f));
                    builder.AddCubicBezier(new Vector2(211.14f, -151.185f), new Vector2(209.72f, -154.52f), new Vector2(206.885f, -157.205f));
                    builder.AddCubicBezier(new Vector2(204.046f, -159.886f), new Vector2(200.865f, -161.23f), new Vector2(197.34f, -161.23f));
                    builder.AddCubicBezier(new Vector2(193.045f, -161.23f), new Vector2(189.52f, -159.886f), new Vector2(186.76f, -157.205f));
                    builder.AddCubicBezier(new Vector2(184f, -154.52f), new Vector2(182.62f, -151.185f), new Vector2(182.62f, -147.2f));
                    builder.AddLine(new Vector2(182.62f, -63.94f));
                    builder.AddCubicBezier(new Vector2(182.62f, -51.211f), new Vector2(185.34f, -39.941f), new Vector2(190.785f, -30.13f));
                    builder.AddCubicBezier(new Vector2(196.226f, -20.315f), new Vector2(203.74f, -12.65f), new Vector2(213.325f, -7.13f));
                    builder.AddCubicBezier(new Vector2(222.906f, -1.61f), new Vector2(233.985f, 1.15f), new Vector2(246.56f, 1.15f));
                    builder.AddCubicBezier(new Vector2(259.131f, 1.15f), new Vector2(270.171f, -1.61f), new Vector2(279.68f, -7.13f));
                    builder.AddCubicBezier(new Vector2(289.185f, -12.65f), new Vector2(296.66f, -20.315f), new Vector2(302.105f, -30.13f));
                    builder.AddCubicBezier(new Vector2(307.546f, -39.941f), new Vector2(310.27f, -51.211f), new Vector2(310.27f, -63.94f));
                    builder.AddLine(new Vector2(310.27f, -147.2f));
                    builder.AddCubicBezier(new Vector2(310.27f, -151.185f), new Vector2(309.041f, -154.52f), new Vector2(306.59f, -157.205f));
                    builder.AddCubicBezier(new Vector2(304.135f, -159.886f), new Vector2(300.915f, -161.23f), new Vector2(296.93f, -161.23f));
                    builder.AddCubicBezier(new Vector2(292.941f, -161.23f), new Vector2(289.8f, -159.886f), new Vector2(287.5f, -157.205f));
                    builder.EndFigure(CanvasFigureLoop.Closed);
                    return CanvasGeometry.CreatePath(builder);
                }
            }

            /// <summary>
            /// Three figures: a rectangle from x 31.28 to 133.86 between y -94.07 and -67.62, and
            /// two tall rounded bars at x 17.25..46 and 119.37..148.12, each spanning y -161 to 0;
            /// the rectangle's ends overlap both bars.
            /// </summary>
            CanvasGeometry Geometry_2()
            {
                using (var builder = new CanvasPathBuilder(null))
                {
                    builder.SetFilledRegionDetermination(CanvasFilledRegionDetermination.Winding);
                    builder.BeginFigure(new Vector2(31.28f, -67.62f));
                    builder.AddLine(new Vector2(133.86f, -67.62f));
                    builder.AddLine(new Vector2(133.86f, -94.07f));
                    builder.AddLine(new Vector2(31.28f, -94.07f));
                    builder.AddLine(new Vector2(31.28f, -67.62f));
                    builder.EndFigure(CanvasFigureLoop.Closed);

                    builder.BeginFigure(new Vector2(123.74f, -156.975f));
                    builder.AddCubicBezier(new Vector2(120.825f, -154.29f), new Vector2(119.37f, -150.955f), new Vector2(119.37f, -146.97f));
                    builder.AddLine(new Vector2(119.37f, -14.03f));
                    builder.AddCubicBezier(new Vector2(119.37f, -10.041f), new Vector2(120.786f, -6.706f), new Vector2(123.625f, -4.025f));
                    builder.AddCubicBezier(new Vector2(126.46f, -1.34f), new Vector2(129.72f, 0f), new Vector2(133.4f, 0f));
                    builder.AddCubicBezier(new Vector2(137.845f, 0f), new Vector2(141.41f, -1.34f), new Vector2(144.095f, -4.025f));
                    builder.AddCubicBezier(new Vector2(146.776f, -6.706f), new Vector2(148.12f, -10.041f), new Vector2(148.12f, -14.03f));
                    builder.AddLine(new Vector2(148.12f, -146.97f));
                    builder.AddCubicBezier(new Vector2(148.12f, -150.955f), new Vector2(146.815f, -154.29f), new Vector2(144.21f, -156.975f));
                    builder.AddCubicBezier(new Vector2(141.601f, -159.656f), new Vector2(138.151f, -161f), new Vector2(133.86f, -161f));
                    builder.AddCubicBezier(new Vector2(130.025f, -161f), new Vector2(126.651f, -159.656f), new Vector2(123.74f, -156.975f));
                    builder.EndFigure(CanvasFigureLoop.Closed);

                    builder.BeginFigure(new Vector2(21.39f, -156.975f));
                    builder.AddCubicBezier(new Vector2(18.63f, -154.29f), new Vector2(17.25f, -150.955f), new Vector2(17.25f, -146.97f));
                    builder.AddLine(new Vector2(17.25f, -14.03f));
                    builder.AddCubicBezier(new Vector2(17.25f, -10.041f), new Vector2(18.551f, -6.706f), new Vector2(21.16f, -4.025f));
                    builder.AddCubicBezier(new Vector2(23.765f, -1.34f), new Vector2(27.215f, 0f), new Vector2(31.51f, 0f));
                    builder.AddCubicBezier(new Vector2(35.341f, 0f), new Vector2(38.715f, -1.34f), new Vector2(41.63f, -4.025f));
                    builder.AddCubicBezier(new Vector2(44.541f, -6.706f), new Vector2(46f, -10.041f), new Vector2(46f, -14.03f));
                    builder.AddLine(new Vector2(46f, -146.97f));
                    builder.AddCubicBezier(new Vector2(46f, -150.955f), new Vector2(44.58f, -154.29f), new Vector2(41.745f, -156.975f));
                    builder.AddCubicBezier(new Vector2(38.906f, -159.656f), new Vector2(35.65f, -161f), new Vector2(31.97f, -161f));
                    builder.AddCubicBezier(new Vector2(27.675f, -161f), new Vector2(24.15f, -159.656f), new Vector2(21.39f, -156.975f));
                    builder.EndFigure(CanvasFigureLoop.Closed);
                    return CanvasGeometry.CreatePath(builder);
                }
            }

            /// <summary>
            /// Lazily created; the expression binding makes the brush Color follow the theme set,
            /// so later color changes need no rebuild of the tree.
            /// </summary>
            CompositionColorBrush ThemeColor_ForegroundColor()
            {
                if (_themeColor_ForegroundColor is not null)
                {
                    return _themeColor_ForegroundColor;
                }

                var result = _themeColor_ForegroundColor = _c.CreateColorBrush();
                // ColorRGB receives W,X,Y,Z, which ColorAsVector4 filled with A,R,G,B, so alpha is
                // passed first.
                BindProperty(_themeColor_ForegroundColor, "Color", "ColorRGB(_theme.ForegroundColor.W,_theme.ForegroundColor.X,_theme.ForegroundColor.Y,_theme.ForegroundColor.Z)", "_theme", _themeProperties);
                return result;
            }

            /// <summary>
            /// Wraps the Win2D geometry as a composition path; each call makes a new path geometry,
            /// and each is used by exactly one shape.
            /// </summary>
            CompositionPathGeometry PathGeometry_0()
            {
                return _c.CreatePathGeometry(new CompositionPath(Geometry_0()));
            }

            CompositionPathGeometry PathGeometry_1()
            {
                return _c.CreatePathGeometry(new CompositionPath(Geometry_1()));
            }

            CompositionPathGeometry PathGeometry_2()
            {
                return _c.CreatePathGeometry(new CompositionPath(Geometry_2()));
            }

            /// <summary>
            /// Has no cache field and is called once, for the animated shape. The centred offset
            /// (-30, -55) puts the rectangle's centre on the shape origin, so the animated Offset
            /// positions the centre; at Offset (113, 83) it covers x 83..143 and y 28..138.
            /// </summary>
            CompositionRoundedRectangleGeometry RoundedRectangle_60x110()
            {
                var result = _c.CreateRoundedRectangleGeometry();
                result.CornerRadius = new Vector2(30f, 30f);
                result.Offset = new Vector2(-30f, -55f);
                result.Size = new Vector2(60f, 110f);
                return result;
            }

            /// <summary>
            /// Offset (-30, -110) centres the 60x220 bar on the shape origin; a corner radius of 30
            /// is half the width, which fully rounds both ends.
            /// </summary>
            CompositionRoundedRectangleGeometry RoundedRectangle_60x220()
            {
                if (_roundedRectangle_60x220 is not null)
                {
                    return _roundedRectangle_60x220;
                }

                var result = _roundedRectangle_60x220 = _c.CreateRoundedRectangleGeometry();
                result.CornerRadius = new Vector2(30f, 30f);
                result.Offset = new Vector2(-30f, -110f);
                result.Size = new Vector2(60f, 220f);
                return result;
            }

            CompositionSpriteShape SpriteShape_0()
            {
                var geometry = RoundedRectangle_60x220();
                // The matrix is a pure translation by (33, 113), so with the centred geometry this
                // bar covers x 3..63 and y 3..223 of the 918x225 visual.
                return CreateSpriteShape(geometry, new Matrix3x2(1f, 0f, 0f, 1f, 33f, 113f), ThemeColor_ForegroundColor());
            }

            CompositionSpriteShape SpriteShape_1()
            {
                var geometry = RoundedRectangle_60x220();
                // Same bar translated by (193, 113), covering x 163..223.
                return CreateSpriteShape(geometry, new Matrix3x2(1f, 0f, 0f, 1f, 193f, 113f), ThemeColor_ForegroundColor());
            }

            /// <summary>
            /// Gets no transform matrix; its position comes from the Offset animation started in
            /// CreateAnimations, so before that call it sits at the default zero offset.
            /// </summary>
            CompositionSpriteShape SpriteShape_2()
            {
                if (_spriteShape_2 is not null)
                {
                    return _spriteShape_2;
                }

                var result = _spriteShape_2 = _c.CreateSpriteShape(RoundedRectangle_60x110());
                result.FillBrush = ThemeColor_ForegroundColor();
                return result;
            }

            CompositionSpriteShape SpriteShape_3()
            {
                var geometry = PathGeometry_0();
                // The three path shapes share translation (246, 192), which moves their local y
                // range of -161..0 to 31..192.
                return CreateSpriteShape(geometry, new Matrix3x2(1f, 0f, 0f, 1f, 246f, 192f), ThemeColor_ForegroundColor());
            }

            CompositionSpriteShape SpriteShape_4()
            {
                var geometry = PathGeometry_1();
                return CreateSpriteShape(geometry, new Matrix3x2(1f, 0f, 0f, 1f, 246f, 192f), ThemeColor_ForegroundColor());
            }

            CompositionSpriteShape SpriteShape_5()
            {
                var geometry = PathGeometry_2();
                return CreateSpriteShape(geometry, new Matrix3x2(1f, 0f, 0f, 1f, 246f, 192f), ThemeColor_ForegroundColor());
            }

            /// <summary>
            /// Builds the tree once; the constructor calls this, so _root, the shared brush and the
            /// animated shape all exist before CreateAnimations runs.
            /// </summary>
            ContainerVisual Root()
            {
                if (_root is not null)
                {
                    return _root;
                }

                var result = _root = _c.CreateContainerVisual();
                var props = result.Properties;
                // Both properties are inserted before any animation starts, because the progress
                // and offset expressions read _.Progress and _.t0 by name.
                props.InsertScalar("Progress", 0f);
                props.InsertScalar("t0", 0f);
                result.Children.InsertAtTop(ShapeVisual_0());
                return result;
            }

            /// <summary>
            /// Cubic easing with control points (0.333, 0) and (0.667, 1): slow at both ends and
            /// symmetric about the midpoint.
            /// </summary>
            CubicBezierEasingFunction CubicBezierEasingFunction_0()
            {
                if (_cubicBezierEasingFunction_0 != null) return _cubicBezierEasingFunction_0;
                return _cubicBezierEasingFunction_0 = _c.CreateCubicBezierEasingFunction(new Vector2(0.333f, 0f), new Vector2(0.667f, 1f));
            }

            /// <summary>
            /// Needs _root already set, since the reference parameter is captured here;
            /// CreateAnimations calls it only after the constructor's Root().
            /// </summary>
            ExpressionAnimation RootProgress()
            {
                if (_rootProgress is not null)
                {
                    return _rootProgress;
                }

                var result = _rootProgress = _c.CreateExpressionAnimation("_.Progress");
                result.SetReferenceParameter("_", _root);
                return result;
            }

            /// <summary>
            /// Drives t0 from 0 to 1 twice: 0 at the start, easing to 1 at progress 1/3, back to 0
            /// at 2/3, then easing to 1 just before the end. The offset expressions use t0 as the
            /// parameter of their cubic curves.
            /// </summary>
            ScalarKeyFrameAnimation t0ScalarAnimation_0_to_1()
            {
                var result = CreateScalarKeyFrameAnimation(0f, 0f, StepThenHoldEasingFunction());
                result.SetReferenceParameter("_", _root);
                result.InsertKeyFrame(0.33333328f, 1f, CubicBezierEasingFunction_0());
                // The step-then-hold easing makes t0 snap to 0 at the start of the 1/3..2/3
                // segment and stay there, ready for the second ease.
                result.InsertKeyFrame(0.6666667f, 0f, StepThenHoldEasingFunction());
                result.InsertKeyFrame(0.99999994f, 1f, CubicBezierEasingFunction_0());
                return result;
            }

            /// <summary>
            /// Size matches the visual's reported Size; shapes draw in the order added, so later
            /// shapes paint over earlier ones.
            /// </summary>
            ShapeVisual ShapeVisual_0()
            {
                var result = _c.CreateShapeVisual();
                result.Size = new Vector2(918f, 225f);
                var shapes = result.Shapes;
                shapes.Add(SpriteShape_0());
                shapes.Add(SpriteShape_1());
                shapes.Add(SpriteShape_2());
                shapes.Add(SpriteShape_3());
                shapes.Add(SpriteShape_4());
                shapes.Add(SpriteShape_5());
                return result;
            }

            /// <summary>
            /// Step easing whose final step lasts a single frame, so the value holds through the
            /// segment and changes only at its end.
            /// </summary>
            StepEasingFunction HoldThenStepEasingFunction()
            {
                var result = _c.CreateStepEasingFunction();
                result.IsFinalStepSingleFrame = true;
                return result;
            }

            /// <summary>
            /// Step easing whose initial step lasts a single frame, so a keyframe using it takes
            /// its value almost at once and holds it for the rest of the segment.
            /// </summary>
            StepEasingFunction StepThenHoldEasingFunction()
            {
                if (_stepThenHoldEasingFunction is not null)
                {
                    return _stepThenHoldEasingFunction;
                }

                var result = _stepThenHoldEasingFunction = _c.CreateStepEasingFunction();
                result.IsInitialStepSingleFrame = true;
                return result;
            }

            /// <summary>
            /// Moves the animated shape's centre vertically at x 113: from y 83 to 163 in the first
            /// third, held there, jumped to 63 at 2/3, then back to 83 by the end, so start and end
            /// positions match.
            /// </summary>
            Vector2KeyFrameAnimation OffsetVector2Animation()
            {
                var result = CreateVector2KeyFrameAnimation(0f, new Vector2(113f, 83f), HoldThenStepEasingFunction());
                result.SetReferenceParameter("_", _root);
                // Cubic Bezier in t0 from (113, 83) through control points at y 96.333 and 166.333
                // to (113, 163); the step easing hands the segment to this expression, so position
                // follows t0 instead of linear interpolation. At t0 = 0.5, y = 0.125*83 +
                // 0.375*96.333 + 0.375*166.333 + 0.125*163 = 129.25.
                result.InsertExpressionKeyFrame(0.33333328f, "Pow(1-_.t0,3)*Vector2(113,83)+(3*Square(1-_.t0)*_.t0*Vector2(113,96.333))+(3*(1-_.t0)*Square(_.t0)*Vector2(113,166.333))+(Pow(_.t0,3)*Vector2(113,163))", StepThenHoldEasingFunction());
                result.InsertKeyFrame(0.6666666f, new Vector2(113f, 163f), StepThenHoldEasingFunction());
                // Sits right after the hold at 0.6666666, so the shape jumps from y 163 to 63
                // within a negligible progress step.
                result.InsertKeyFrame(0.6666667f, new Vector2(113f, 63f), CubicBezierEasingFunction_0());
                // Second curve from y 63 through control points 49.667 and 79.667 to 83; it first
                // moves to smaller y, then returns. At t0 = 0.5 it gives 0.125*63 + 0.375*49.667 +
                // 0.375*79.667 + 0.125*83 = 66.75.
                result.InsertExpressionKeyFrame(0.99999994f, "Pow(1-_.t0,3)*Vector2(113,63)+(3*Square(1-_.t0)*_.t0*Vector2(113,49.667))+(3*(1-_.t0)*Square(_.t0)*Vector2(113,79.667))+(Pow(_.t0,3)*Vector2(113,83))", StepThenHoldEasingFunction());
                // The fixed keyframe at progress 1 pins the end value to (113, 83), matching the
                // start.
                result.InsertKeyFrame(1f, new Vector2(113f, 83f), StepThenHoldEasingFunction());
                return result;
            }

            /// <summary>
            /// Builds the whole static tree through Root(); animations are not started until
            /// CreateAnimations.
            /// </summary>
            internal DorbezaLogo_AnimatedVisual(Compositor compositor, CompositionPropertySet themeProperties)
            {
                _c = compositor;
                _themeProperties = themeProperties;
                _reusableExpressionAnimation = compositor.CreateExpressionAnimation();
                Root();
            }

            /// <summary>
            /// Returns the container built in the constructor; writing its "Progress" property
            /// drives playback.
            /// </summary>
            public Visual RootVisual => _root;
            public TimeSpan Duration => TimeSpan.FromTicks(c_durationTicks);
            public Vector2 Size => new Vector2(918f, 225f);
            /// <summary>
            /// Disposes only the root visual; the brush, geometries and animations are not disposed
            /// here.
            /// </summary>
            void IDisposable.Dispose() => _root?.Dispose();

            /// <summary>
            /// Both animations share the same progress expression, so Offset and t0 stay in
            /// lockstep, and t0's values feed the Offset animation's expression keyframes.
            /// </summary>
            public void CreateAnimations()
            {
                StartProgressBoundAnimation(_spriteShape_2, "Offset", OffsetVector2Animation(), RootProgress());
                StartProgressBoundAnimation(_root.Properties, "t0", t0ScalarAnimation_0_to_1(), RootProgress());
            }

            /// <summary>
            /// Stops the two animations that CreateAnimations started, by target and property name;
            /// the shape tree itself stays in place.
            /// </summary>
            public void DestroyAnimations()
            {
                _spriteShape_2.StopAnimation("Offset");
                _root.Properties.StopAnimation("t0");
            }
        }
    }
}
