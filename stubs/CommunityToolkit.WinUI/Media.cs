// Stands in for CommunityToolkit.WinUI.Media (XamlCompositionEffectBrushBase) and
// CommunityToolkit.WinUI.Media.Pipelines (PipelineBuilder). The toolkit compiles the effect chain
// with Win2D into a composition effect brush; Win2D is not served, so this stand-in builds the
// pipeline's source brush and keeps the chain of effects as a description (Effects).
using Microsoft.Graphics.Canvas.Effects;
using Microsoft.UI.Composition;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media;
using Windows.Graphics.Effects;
using Windows.UI;

namespace CommunityToolkit.WinUI.Media.Pipelines
{
    public sealed class PipelineBuilder
    {
        private readonly Func<Compositor, CompositionBrush> _source;
        private readonly List<string> _effects;

        private PipelineBuilder(Func<Compositor, CompositionBrush> source, List<string> effects)
        {
            _source = source;
            _effects = effects;
        }

        /// <summary>The effects applied after the source, in order.</summary>
        public IReadOnlyList<string> Effects => _effects;

        public static PipelineBuilder FromBackdrop() => new(c => c.CreateBackdropBrush(), new() { "Backdrop" });
        public static PipelineBuilder FromColor(Color color) => new(c => c.CreateColorBrush(color), new() { $"Color({color})" });
        public static PipelineBuilder FromBrush(CompositionBrush brush) => new(_ => brush, new() { $"Brush({brush.GetType().Name})" });

        public PipelineBuilder Blur(float blur, EffectBorderMode mode = EffectBorderMode.Hard, EffectOptimization effectOptimization = EffectOptimization.Balanced)
            => With($"Blur({blur}, {mode}, {effectOptimization})");

        public PipelineBuilder Blend(PipelineBuilder pipeline, BlendEffectMode mode)
            => With($"Blend({mode}: {string.Join(" > ", pipeline.Effects)})");

        public PipelineBuilder Opacity(float value) => With($"Opacity({value})");

        public PipelineBuilder Effect(Func<IGraphicsEffectSource, IGraphicsEffectSource> factory)
            => With($"Effect({factory(new SourceParameter()).GetType().Name})");

        private PipelineBuilder With(string effect) => new(_source, new List<string>(_effects) { effect });

        public CompositionBrush Build(Compositor compositor) => _source(compositor);

        private sealed partial class SourceParameter : IGraphicsEffectSource
        {
        }
    }

    public enum EffectBorderMode
    {
        Soft = 0,
        Hard = 1,
    }
}

namespace CommunityToolkit.WinUI.Media
{
    using CommunityToolkit.WinUI.Media.Pipelines;

    public abstract class XamlCompositionEffectBrushBase : XamlCompositionBrushBase
    {
        protected abstract PipelineBuilder OnPipelineRequested();

        protected override void OnConnected()
        {
            CompositionBrush ??= OnPipelineRequested().Build(CompositionTarget.GetCompositorForCurrentThread());
            base.OnConnected();
        }

        protected override void OnDisconnected()
        {
            CompositionBrush?.Dispose();
            CompositionBrush = null;
            base.OnDisconnected();
        }
    }
}
