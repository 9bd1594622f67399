/*
 * Builds a frosted backdrop brush through a CommunityToolkit effect pipeline. The backdrop behind
 * the element is blurred, then overlaid in turn with a theme-dependent black tint, a radial colour
 * gradient and a faint tiled grain texture. On connect the brush subscribes to
 * AppThemeChangedMessage. A theme change then disconnects and reconnects it, so
 * OnPipelineRequested runs again and reads the current theme from SettingsService.
 */
using CommunityToolkit.Mvvm.Messaging;
using CommunityToolkit.WinUI.Media;
using CommunityToolkit.WinUI.Media.Pipelines;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Graphics.Canvas.Effects;
using Microsoft.UI.Composition;
using Microsoft.UI.Xaml.Media;
using Dorbeza.Helpers;
using Dorbeza.MvvmMessages;
using Dorbeza.Services;

namespace Dorbeza.Composition;

#nullable disable

/// <summary>
/// Implements an <see cref="XamlCompositionBrushBase"/> creating a blurred green background.
/// </summary>
public class GreenBlurBackgroundBrush : XamlCompositionEffectBrushBase
{
    /// <inheritdoc/>
    protected override void OnConnected()
    {
        // WeakReferenceMessenger throws if the same recipient registers twice for one message
        // type, so registration is skipped when it already exists.
        if (!WeakReferenceMessenger.Default.IsRegistered<AppThemeChangedMessage>(this))
        {
            WeakReferenceMessenger.Default.Register<GreenBlurBackgroundBrush, AppThemeChangedMessage>(this, (brush, message) =>
            {
                // A null CompositionBrush means the brush is not live, so there is nothing to
                // rebuild and the message is ignored.
                if (brush.CompositionBrush != null)
                {
                    // Disconnecting first removes the subscription and the current effect brush;
                    // reconnecting registers again and builds a fresh pipeline with the new theme
                    // colour.
                    brush.OnDisconnected();
                    brush.OnConnected();
                }
            });
        }

        base.OnConnected();
    }

    /// <inheritdoc/>
    protected override void OnDisconnected()
    {
        // Without unregistering, theme messages would keep reaching a detached brush.
        WeakReferenceMessenger.Default.Unregister<AppThemeChangedMessage>(this);
        base.OnDisconnected();
    }

    protected override PipelineBuilder OnPipelineRequested()
    {
        var settings = App.Current.Services.GetRequiredService<SettingsService>();
        // The enum's default (zero) value selects a tint with alpha 200 and every other value
        // selects alpha 70, so the same backdrop is darkened far more under the default theme.
        var theme = settings.Theme.ToSystemTheme();

        // Create a color based on the theme
        Windows.UI.Color customBlendBackgroundColor = theme == default
            ? Windows.UI.Color.FromArgb(200, 0, 0, 0) : Windows.UI.Color.FromArgb(70, 0, 0, 0);

        // Obtiene el compositor actual
        Compositor compositor = CompositionTarget.GetCompositorForCurrentThread();

        // Crea un CompositionRadialGradientBrush
        CompositionRadialGradientBrush compositionBrush = compositor.CreateRadialGradientBrush();

        // Configura las propiedades del gradiente
        compositionBrush.EllipseCenter = new System.Numerics.Vector2(0.1f, 0.2f);
        // In the default relative mapping this radius is five times the element's size, so from a
        // centre near the top-left the gradient changes slowly across the whole surface.
        compositionBrush.EllipseRadius = new System.Numerics.Vector2(5.0f, 5.0f);

        // Agrega colores al gradiente
        compositionBrush.ColorStops.Add(compositor.CreateColorGradientStop(0.0f, Windows.UI.Color.FromArgb(51, 184, 255, 166)));
        // Alpha falls from 51 at the centre to 10 at 77% of the radius, reaching 0 at the edge, so
        // the tint fades out with distance.
        compositionBrush.ColorStops.Add(compositor.CreateColorGradientStop(0.77f, Windows.UI.Color.FromArgb(10, 110, 191, 245)));
        compositionBrush.ColorStops.Add(compositor.CreateColorGradientStop(1.0f, Windows.UI.Color.FromArgb(0, 69, 143, 212)));

        // Surface
        CompositionSurfaceBrush surfaceBrush = compositor.CreateSurfaceBrush();
        // LoadedImageSurface loads asynchronously, so the grain layer may be empty for the first
        // frames.
        surfaceBrush.Surface = LoadedImageSurface.StartLoadFromUri(new Uri("ms-appx:///Assets/Images/GrainTexture.png"));

        // The layers are applied in order, each through an Overlay blend: blur of radius 40, black
        // tint, radial gradient, then the texture. BorderEffect with Wrap tiles the texture past
        // its pixel size, and the 0.05 opacity keeps the grain faint.
        return
            PipelineBuilder // Create a backdrop brush and apply a blur effect to it
                .FromBackdrop()
                .Blur(40, effectOptimization: EffectOptimization.Balanced)
                .Blend(PipelineBuilder.FromColor(customBlendBackgroundColor), BlendEffectMode.Overlay)

                // Blend the blurred backdrop with a HouseGreen transluscent mask
                .Blend(PipelineBuilder.FromBrush(compositionBrush), BlendEffectMode.Overlay)

                // Add noise
                .Blend(
                    PipelineBuilder.FromBrush(surfaceBrush)
                        .Effect(source => new BorderEffect { ExtendX = Microsoft.Graphics.Canvas.CanvasEdgeBehavior.Wrap, ExtendY = Microsoft.Graphics.Canvas.CanvasEdgeBehavior.Wrap, Source = source })
                        .Opacity(0.05f), BlendEffectMode.Overlay);
    }
}
