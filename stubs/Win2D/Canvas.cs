// Stands in for Win2D's Microsoft.Graphics.Canvas / .Geometry / .Effects types used by 004_Dorbeza:
// a path builder that records figures into a geometry, and effect descriptions for effect graphs.
using System.Numerics;
using Windows.Foundation;
using Windows.Graphics;
using Windows.Graphics.Effects;

namespace Microsoft.Graphics.Canvas
{
    public interface ICanvasResourceCreator
    {
    }

    public enum CanvasEdgeBehavior
    {
        Clamp = 0,
        Wrap = 1,
        Mirror = 2,
    }
}

namespace Microsoft.Graphics.Canvas.Geometry
{
    public enum CanvasFigureLoop
    {
        Open = 0,
        Closed = 1,
    }

    public enum CanvasFilledRegionDetermination
    {
        Alternate = 0,
        Winding = 1,
    }

    /// <summary>One figure of a path: a start point, its segments and whether it is closed.</summary>
    public sealed class CanvasFigure
    {
        public CanvasFigure(Vector2 start) => Start = start;
        public Vector2 Start { get; }
        /// <summary>Lines are one point; cubic beziers are three (control 1, control 2, end).</summary>
        public List<Vector2[]> Segments { get; } = new();
        public CanvasFigureLoop Loop { get; internal set; } = CanvasFigureLoop.Open;
    }

    public sealed class CanvasPathBuilder : IDisposable
    {
        private readonly List<CanvasFigure> _figures = new();
        private CanvasFigure? _current;

        /// <summary>
        /// The resource creator is ignored here. Win2D's builder creates its path on that creator's
        /// device.
        /// </summary>
        public CanvasPathBuilder(ICanvasResourceCreator? resourceCreator)
        {
        }

        internal IReadOnlyList<CanvasFigure> Figures => _figures;
        internal CanvasFilledRegionDetermination FilledRegionDetermination { get; private set; }

        public void SetFilledRegionDetermination(CanvasFilledRegionDetermination filledRegionDetermination)
            => FilledRegionDetermination = filledRegionDetermination;

        public void BeginFigure(Vector2 startPoint)
        {
            if (_current != null)
                throw new InvalidOperationException("EndFigure must be called before BeginFigure.");
            _current = new CanvasFigure(startPoint);
        }

        public void AddLine(Vector2 endPoint) => Current().Segments.Add([endPoint]);

        public void AddCubicBezier(Vector2 controlPoint1, Vector2 controlPoint2, Vector2 endPoint)
            => Current().Segments.Add([controlPoint1, controlPoint2, endPoint]);

        public void EndFigure(CanvasFigureLoop figureLoop)
        {
            var figure = Current();
            figure.Loop = figureLoop;
            _figures.Add(figure);
            _current = null;
        }

        private CanvasFigure Current()
            => _current ?? throw new InvalidOperationException("BeginFigure must be called first.");

        /// <summary>
        /// Nothing is released here. In Win2D, Dispose frees the native path builder.
        /// </summary>
        public void Dispose()
        {
        }
    }

    public sealed partial class CanvasGeometry : IGeometrySource2D, IDisposable
    {
        private CanvasGeometry(IReadOnlyList<CanvasFigure> figures, CanvasFilledRegionDetermination fill)
        {
            Figures = figures;
            FilledRegionDetermination = fill;
        }

        public IReadOnlyList<CanvasFigure> Figures { get; }
        public CanvasFilledRegionDetermination FilledRegionDetermination { get; }

        /// <summary>
        /// This stub copies the figures and leaves the builder usable. In Win2D, CreatePath closes
        /// the builder so it cannot be used again.
        /// </summary>
        public static CanvasGeometry CreatePath(CanvasPathBuilder pathBuilder)
            => new(pathBuilder.Figures.ToList(), pathBuilder.FilledRegionDetermination);

        /// <summary>Bounds of all points of the path (control points included).</summary>
        public Rect ComputeBounds()
        {
            var points = Figures.SelectMany(f => f.Segments.SelectMany(s => s).Prepend(f.Start)).ToList();
            if (points.Count == 0)
                return Rect.Empty;
            float minX = points.Min(p => p.X), minY = points.Min(p => p.Y);
            return new Rect(minX, minY, points.Max(p => p.X) - minX, points.Max(p => p.Y) - minY);
        }

        public void Dispose()
        {
        }
    }
}

namespace Microsoft.Graphics.Canvas.Effects
{
    public enum EffectOptimization
    {
        Speed = 0,
        Balanced = 1,
        Quality = 2,
    }

    public enum BlendEffectMode
    {
        Multiply = 0,
        Screen = 1,
        Darken = 2,
        Lighten = 3,
        Dissolve = 4,
        ColorBurn = 5,
        LinearBurn = 6,
        DarkerColor = 7,
        LighterColor = 8,
        ColorDodge = 9,
        LinearDodge = 10,
        Overlay = 11,
        SoftLight = 12,
        HardLight = 13,
        VividLight = 14,
        LinearLight = 15,
        PinLight = 16,
        HardMix = 17,
        Difference = 18,
        Exclusion = 19,
        Hue = 20,
        Saturation = 21,
        Color = 22,
        Luminosity = 23,
        Subtract = 24,
        Division = 25,
    }

    public sealed partial class BorderEffect : IGraphicsEffect
    {
        public string Name { get; set; } = string.Empty;
        public IGraphicsEffectSource? Source { get; set; }
        public CanvasEdgeBehavior ExtendX { get; set; } = CanvasEdgeBehavior.Clamp;
        public CanvasEdgeBehavior ExtendY { get; set; } = CanvasEdgeBehavior.Clamp;
    }
}

namespace Microsoft.Graphics.Canvas.UI
{
    public enum CanvasCreateResourcesReason
    {
        FirstTime = 0,
        NewDevice = 1,
        DpiChanged = 2,
    }
}

namespace Microsoft.Graphics.Canvas.UI.Composition
{
    /// <summary>Interop between Win2D and composition; no member of it is called.</summary>
    public static class CanvasComposition
    {
    }
}
