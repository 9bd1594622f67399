/*
 * Hosts Content and draws a light Border from its template that follows the pointer, fading in
 * when the pointer enters and out when it leaves. OnApplyTemplate gets the Border's composition
 * visual and builds an expression that reads the pointer position from the control's pointer
 * property set. Each PointerMoved starts that expression as the visual's Translation. The pointer
 * handlers are hooked in OnApplyTemplate, after the light and the expression have been set up.
 */
using CommunityToolkit.WinUI;
using Microsoft.UI.Composition;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Hosting;
using System;
using Windows.Foundation;
using CommunityToolkit.WinUI.Animations;
using CommunityToolkit.WinUI.Animations.Expressions;
using Microsoft.UI.Xaml.Media.Animation;
using Microsoft.UI.Xaml.Input;

namespace Dorbeza.Controls;

[Microsoft.UI.Xaml.Markup.ContentProperty(Name = "Content")]
[TemplatePart(Name = HoverLightName, Type = typeof(Border))]
public sealed class HoverOverlay : Control {
	// Define a XAML dependency properties
	public UIElement Content { get { return (UIElement)GetValue(ContentProperty); } set { SetValue(ContentProperty, value); } }

    public static readonly DependencyProperty ContentProperty = DependencyProperty.Register("Content", typeof(UIElement), typeof(HoverOverlay), new PropertyMetadata(null, null));

    private const string HoverLightName = "PART_Light";

	private Border? _light;
	private Visual? _lightVisual;
	/// <summary>
	/// Null until the template is applied, and PointerMoved skips the translation while it is null.
	/// </summary>
	private ExpressionNode _lightPositionExpressionNode;


    public HoverOverlay()
    {
        DefaultStyleKey = typeof(HoverOverlay);
    }
    protected override void OnApplyTemplate() {
		// Unhooking first keeps the handlers from being added twice when the template is applied
		// again.
		UnhookEvents();
		_light = GetTemplateChild(HoverLightName) as Border;
		_lightVisual = ElementCompositionPreview.GetElementVisual(_light);
		ElementCompositionPreview.SetIsTranslationEnabled(_light, true);
		var pointerPosition = ElementCompositionPreview.GetPointerPositionPropertySet(this).GetSpecializedReference<PointerPositionPropertySetReferenceNode>().Position;
		// The translation is the pointer position minus 400 on both axes, so a pointer at (500,
		// 120) moves the light to (100, -280).
		_lightPositionExpressionNode = ExpressionFunctions.Vector3(
            pointerPosition.X - 400,
            pointerPosition.Y - 400,
			0);
		HookEvents();
		base.OnApplyTemplate();
	}
	
	private void HookEvents() {
		PointerEntered += HoverOverlay_PointerEntered;
		PointerExited += HoverOverlay_PointerExited;
		PointerMoved += HoverOverlay_PointerMoved;
	}

	private void UnhookEvents() {
		PointerEntered -= HoverOverlay_PointerEntered;
		PointerExited -= HoverOverlay_PointerExited;
		PointerMoved -= HoverOverlay_PointerMoved;
	}

	private void HoverOverlay_PointerEntered(object sender, PointerRoutedEventArgs e) {
		if (_light is not null) {
			
			// Fades from 0 to 1 over 400 ms, while the exit fade takes only 200 ms.
			AnimationBuilder.Create().Opacity(1, 0, duration: TimeSpan.FromMilliseconds(400), easingMode: EasingMode.EaseInOut).Start(_light);
		}
	}

    private void HoverOverlay_PointerExited(object sender, PointerRoutedEventArgs e) {

		if (_light is not null) {
            AnimationBuilder.Create().Opacity(0, 1, duration: TimeSpan.FromMilliseconds(200), easingMode: EasingMode.EaseInOut).Start(_light);
        }
	}

    private void HoverOverlay_PointerMoved(object sender, PointerRoutedEventArgs e)
    {
		if (_lightPositionExpressionNode is null)
			return;

        // The expression reads the live pointer position, so it keeps tracking once started; each
        // move starts it again on the same visual.
        _lightVisual?.StartAnimation("Translation", _lightPositionExpressionNode);
    }
}
