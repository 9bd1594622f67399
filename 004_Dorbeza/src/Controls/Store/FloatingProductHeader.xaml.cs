/*
 * A floating product header that exposes its text, images, audio source, action button, loading
 * and beta flags, and a partner command as dependency properties for binding from markup. Whether
 * a cover image is set decides the theme of the right-hand content and the action button holder,
 * and whether the solid background shows. The same rule runs once in the constructor and again
 * whenever CoverImage changes. The two animation methods fade and slide the header in or out, and
 * also switch hit testing and the accessibility view.
 */
using System;
using System.Windows.Input;
using CommunityToolkit.WinUI.Animations;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Automation.Peers;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media.Animation;

namespace Dorbeza.Controls.Store;

public sealed partial class FloatingProductHeader : UserControl
{
    public string Title
    {
        get => (string)GetValue(TitleProperty);
        set => SetValue(TitleProperty, value);
    }

    public string Subtitle
    {
        get => (string)GetValue(SubtitleProperty);
        set => SetValue(SubtitleProperty, value);
    }

    public string IconImage
    {
        get => (string)GetValue(IconImageProperty);
        set => SetValue(IconImageProperty, value);
    }

    public string CoverImage
    {
        get => (string)GetValue(CoverImageProperty);
        set => SetValue(CoverImageProperty, value);
    }

    public string AudioSourceUri
    {
        get => (string)GetValue(AudioSourceUriProperty);
        set => SetValue(AudioSourceUriProperty, value);
    }

    public ActionButton ActionButton
    {
        get => (ActionButton)GetValue(ActionButtonProperty);
        set => SetValue(ActionButtonProperty, value);
    }

    public bool IsLoading
    {
        get => (bool)GetValue(IsLoadingProperty);
        set => SetValue(IsLoadingProperty, value);
    }

    public bool IsBeta
    {
        get => (bool)GetValue(IsBetaProperty);
        set => SetValue(IsBetaProperty, value);
    }

    public ICommand ViewPartnerCommand
    {
        get => (ICommand)GetValue(ViewPartnerCommandProperty);
        set => SetValue(ViewPartnerCommandProperty, value);
    }

    public FloatingProductHeader()
    {
        // Must run first: RightContent, ActionButtonHolder and SolidBackground are only assigned
        // by InitializeComponent, so touching them earlier would throw.
        InitializeComponent();

        // CoverImage normally still holds its null default here, so this gives the Default theme
        // and a collapsed background. Any non-empty value later arrives through
        // CoverImagePropertyChanged, which gives Dark and Visible.
        RightContent.RequestedTheme = string.IsNullOrEmpty(CoverImage) ? ElementTheme.Default : ElementTheme.Dark;
        ActionButtonHolder.RequestedTheme = string.IsNullOrEmpty(CoverImage) ? ElementTheme.Default : ElementTheme.Dark;
        SolidBackground.Visibility = string.IsNullOrEmpty(CoverImage) ? Visibility.Collapsed : Visibility.Visible;
    }

    /// <summary>
    /// Hands callers the named icon element from the control's markup.
    /// </summary>
    public DorbezaImage GetIconImageControl()
    {
        return IconImageControl;
    }

    public void ShowWithAnimation()
    {
        // Input is enabled before the animation starts, so the header can be clicked while it is
        // still fading in.
        IsHitTestVisible = true;
        // Content view puts the header back into the tree that screen readers normally walk.
        AutomationProperties.SetAccessibilityView(this, AccessibilityView.Content);

        // Opacity goes from 0 to 1 and Y from -32 to 0 over 250 ms with cubic ease-out, so the
        // header slides down into place. The explicit from values restart it from the hidden pose
        // even if a hide is still running.
        AnimationBuilder.Create()
            .Opacity(to: 1, from: 0, duration: TimeSpan.FromMilliseconds(250), easingType: EasingType.Cubic, easingMode: EasingMode.EaseOut)
            .Translation(axis: Axis.Y, to: 0, from: -32, duration: TimeSpan.FromMilliseconds(250), easingType: EasingType.Cubic, easingMode: EasingMode.EaseOut)
            .Start(this);
    }

    public void HideWithAnimation()
    {
        // Input is cut at once, so clicks during the 167 ms fade-out do not reach the header.
        IsHitTestVisible = false;
        // Raw keeps the hidden header out of the content view of the automation tree.
        AutomationProperties.SetAccessibilityView(this, AccessibilityView.Raw);

        AnimationBuilder.Create()
            .Opacity(to: 0, from: 1, duration: TimeSpan.FromMilliseconds(167), easingType: EasingType.Cubic, easingMode: EasingMode.EaseOut)
            .Translation(axis: Axis.Y, to: -32, from: 0, duration: TimeSpan.FromMilliseconds(167), easingType: EasingType.Cubic, easingMode: EasingMode.EaseOut)
            .Start(this);
    }

    private static void CoverImagePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        // The type check skips any sender that is not this control.
        if (d is FloatingProductHeader header)
        {
            // By the time this callback runs, CoverImage already returns the new value. An empty
            // string counts like null and gives Default and Collapsed.
            header.RightContent.RequestedTheme = string.IsNullOrEmpty(header.CoverImage) ? ElementTheme.Default : ElementTheme.Dark;
            header.ActionButtonHolder.RequestedTheme = string.IsNullOrEmpty(header.CoverImage) ? ElementTheme.Default : ElementTheme.Dark;
            header.SolidBackground.Visibility = string.IsNullOrEmpty(header.CoverImage) ? Visibility.Collapsed : Visibility.Visible;
        }
    }

    private static readonly DependencyProperty TitleProperty =
        DependencyProperty.Register(nameof(Title), typeof(string), typeof(FloatingProductHeader), new PropertyMetadata(null));

    private static readonly DependencyProperty SubtitleProperty =
        DependencyProperty.Register(nameof(Subtitle), typeof(string), typeof(FloatingProductHeader), new PropertyMetadata(null));

    public static readonly DependencyProperty IconImageProperty =
        DependencyProperty.Register(nameof(IconImage), typeof(string), typeof(FloatingProductHeader), new PropertyMetadata(null));

    /// <summary>
    /// This is the only property here with a change callback. Its null default matches what the
    /// constructor assumes.
    /// </summary>
    public static readonly DependencyProperty CoverImageProperty =
        DependencyProperty.Register(nameof(CoverImage), typeof(string), typeof(FloatingProductHeader), new PropertyMetadata(null, CoverImagePropertyChanged));

    private static readonly DependencyProperty AudioSourceUriProperty =
        DependencyProperty.Register(nameof(AudioSourceUri), typeof(string), typeof(FloatingProductHeader), new PropertyMetadata(null));

    public static readonly DependencyProperty ActionButtonProperty =
        DependencyProperty.Register(nameof(ActionButton), typeof(ActionButton), typeof(FloatingProductHeader), new PropertyMetadata(null));

    /// <summary>
    /// The default must be a boolean false, not null, because the getter's (bool) cast would throw
    /// on a null value.
    /// </summary>
    public static readonly DependencyProperty IsLoadingProperty =
        DependencyProperty.Register(nameof(IsLoading), typeof(bool), typeof(FloatingProductHeader), new PropertyMetadata(false));

    public static readonly DependencyProperty IsBetaProperty =
        DependencyProperty.Register(nameof(IsBeta), typeof(bool), typeof(FloatingProductHeader), new PropertyMetadata(false));

    public static readonly DependencyProperty ViewPartnerCommandProperty =
        DependencyProperty.Register(nameof(ViewPartnerCommand), typeof(ICommand), typeof(FloatingProductHeader), new PropertyMetadata(null));
}
