/*
 * Resolves XAML types and reads or writes their properties for the app's partial provider class. A
 * lazily built, cached list of metadata providers from the core controls library and several
 * toolkit packages is searched in a fixed order whenever a type is looked up by name or by Type,
 * and a constructible answer is preferred over one that is not. The rest is a flat table of
 * property accessors that all take the target as object. Each getter casts the target to the
 * property's declaring type and returns the value boxed. Each setter also casts the incoming value
 * to the property's type before assigning it. Attached properties go through static Get/Set calls
 * rather than instance members, and a few properties have only a getter.
 */
using System;
using System.Collections.Generic;

using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Markup;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Resources;

namespace Dorbeza.Dorbeza_XamlTypeInfo
{
    internal partial class XamlTypeInfoProvider
    {
        /// <summary>
        /// Built on first read and kept in _otherProviders, so every later lookup sees the same
        /// provider instances in the same order. The order decides ties. Both lookup methods below
        /// stop at the first constructible answer, so when two providers describe the same type as
        /// constructible, the earlier one in this list wins.
        /// </summary>
        private List<IXamlMetadataProvider> OtherProviders
        { 
            get {
                // A null backing field is the only test for whether the list still has to be
                // built. Once the field is assigned, this getter never rebuilds it.
                if (_otherProviders == null)
                {
                    // The list is filled in a local and stored in the field only after every
                    // provider has been added.
                    List<IXamlMetadataProvider> otherProviders = new List<IXamlMetadataProvider>();
                    IXamlMetadataProvider p;
                    // The core controls provider goes in first, so its constructible answers take
                    // precedence over any toolkit provider's answer for the same type.
                    p = new global::Microsoft.UI.Xaml.XamlTypeInfo.XamlControlsXamlMetaDataProvider();
                    otherProviders.Add(p);
                    // Each toolkit package adds its own provider. The single variable p only holds
                    // each new instance until it is appended, and six providers end up in the list
                    // in total.
                    p = new global::CommunityToolkit.Labs.WinUI.ShimmerRns.CommunityToolkit_Labs_WinUI_Shimmer_XamlTypeInfo.XamlMetaDataProvider();
                    otherProviders.Add(p);
                    p = new global::CommunityToolkit.WinUI.Controls.RangeSelectorRns.CommunityToolkit_WinUI_Controls_RangeSelector_XamlTypeInfo.XamlMetaDataProvider();
                    otherProviders.Add(p);
                    p = new global::CommunityToolkit.WinUI.Controls.SegmentedRns.CommunityToolkit_WinUI_Controls_Segmented_XamlTypeInfo.XamlMetaDataProvider();
                    otherProviders.Add(p);
                    p = new global::CommunityToolkit.WinUI.Controls.SettingsControlsRns.CommunityToolkit_WinUI_Controls_SettingsControls_XamlTypeInfo.XamlMetaDataProvider();
                    otherProviders.Add(p);
                    p = new global::CommunityToolkit.WinUI.DeveloperToolsRns.CommunityToolkit_WinUI_DeveloperTools_XamlTypeInfo.XamlMetaDataProvider();
                    otherProviders.Add(p);
                    // Assigned only here, after the last Add, so the cached list always holds all
                    // six providers.
                    _otherProviders = otherProviders;
                }
                return _otherProviders;
            }
        }

        /// <summary>
        /// Scans the providers in list order. A constructible answer is returned at once. A
        /// non-null answer that is not constructible is kept as a fallback, and a later one of that
        /// kind replaces it. For example, if provider one answers with a non-constructible type,
        /// provider two answers null and provider three answers with a constructible type, the
        /// method returns provider three's type. If nothing is constructible, it returns the last
        /// non-null answer seen, and if every provider answers null, it returns null.
        /// </summary>
        private IXamlType CheckOtherMetadataProvidersForName(string typeName)
        {
            // Holds only the current provider's answer. It is overwritten on each pass and not
            // read after the loop.
            IXamlType xamlType = null;
            // The fallback. It stays null until some provider answers with a type that is not
            // constructible.
            IXamlType partialMatchType = null;
            foreach (IXamlMetadataProvider p in OtherProviders)
            {
                // The name is passed unchanged to each provider, and the loop keeps going until
                // one of them gives a constructible answer.
                xamlType = p.GetXamlType(typeName);
                if (xamlType != null)
                {
                    // A constructible answer ends the search, so the providers after it are never
                    // queried for this name.
                    if (xamlType.IsConstructible)
                    {
                       return xamlType; 
                    }
                    // Replaced by each later non-null, non-constructible answer. With two such
                    // answers and no constructible one, the second answer is returned.
                    partialMatchType = xamlType;
                }
            }
            // Null when no provider returned a type for this name.
            return partialMatchType;
        }

        /// <summary>
        /// Follows the same selection rule as the name lookup, keyed on a runtime Type instead. The
        /// else branch does the same thing as the unconditional assignment in the name version, so
        /// for the same providers both methods pick an answer the same way.
        /// </summary>
        private IXamlType CheckOtherMetadataProvidersForType(Type type)
        {
            IXamlType xamlType = null;
            IXamlType partialMatchType = null;
            foreach (IXamlMetadataProvider p in OtherProviders)
            {
                // Each provider is asked for the Type in list order. A provider that does not
                // describe the type answers null, and the loop moves on.
                xamlType = p.GetXamlType(type);
                if (xamlType != null)
                {
                    if (xamlType.IsConstructible)
                    {
                       // Returning here skips the rest of the providers, so a constructible answer
                       // from an earlier provider hides any answer from a later one.
                       return xamlType; 
                    }
                    else
                    {
                        // Only the most recent non-constructible answer survives the loop.
                        partialMatchType = xamlType;
                    }
                }
            }
            // Null when no provider knew the type, which also covers the case where the provider
            // list is empty.
            return partialMatchType;
        }

        // Property Invokers
        private object get_0_XamlControlsResources_UseCompactResources(object instance) { return ((global::Microsoft.UI.Xaml.Controls.XamlControlsResources)instance).UseCompactResources; }
        /// <summary>
        /// The getter above and this setter share the number 0, and each later pair is matched the
        /// same way. The (bool) unboxing needs a boxed bool. A null Value throws
        /// NullReferenceException, and a boxed int 1 throws InvalidCastException.
        /// </summary>
        private void set_0_XamlControlsResources_UseCompactResources(object instance, object Value) {((global::Microsoft.UI.Xaml.Controls.XamlControlsResources)instance).UseCompactResources = (bool)Value; }
        /// <summary>
        /// Windows.UI.Color is a value type, so the target arrives boxed and the cast unboxes it
        /// before A is read. The byte comes back boxed again.
        /// </summary>
        private object get_1_Color_A(object instance) { return ((global::Windows.UI.Color)instance).A; }
        /// <summary>
        /// Unboxing with (byte) needs exactly a boxed byte. A boxed int 255 fails the cast even
        /// though the number fits in a byte.
        /// </summary>
        private void set_1_Color_A(object instance, object Value) { global::Windows.UI.Color that = ((global::Windows.UI.Color)instance); that.A = (byte)Value; }
        private object get_2_Color_R(object instance) { return ((global::Windows.UI.Color)instance).R; }
        private void set_2_Color_R(object instance, object Value) { global::Windows.UI.Color that = ((global::Windows.UI.Color)instance); that.R = (byte)Value; }
        private object get_3_Color_G(object instance) { return ((global::Windows.UI.Color)instance).G; }
        private void set_3_Color_G(object instance, object Value) { global::Windows.UI.Color that = ((global::Windows.UI.Color)instance); that.G = (byte)Value; }
        private object get_4_Color_B(object instance) { return ((global::Windows.UI.Color)instance).B; }
        private void set_4_Color_B(object instance, object Value) { global::Windows.UI.Color that = ((global::Windows.UI.Color)instance); that.B = (byte)Value; }
        /// <summary>
        /// The cast is to the base brush class, so this accessor works for any brush derived from
        /// it.
        /// </summary>
        private object get_5_XamlCompositionEffectBrushBase_IsEnabled(object instance) { return ((global::CommunityToolkit.WinUI.Media.XamlCompositionEffectBrushBase)instance).IsEnabled; }
        private void set_5_XamlCompositionEffectBrushBase_IsEnabled(object instance, object Value) {((global::CommunityToolkit.WinUI.Media.XamlCompositionEffectBrushBase)instance).IsEnabled = (bool)Value; }
        private object get_6_AcrylicBrush_TintColor(object instance) { return ((global::Microsoft.UI.Xaml.Media.AcrylicBrush)instance).TintColor; }
        /// <summary>
        /// The value must be a boxed Windows.UI.Color. Any other boxed colour type fails the cast.
        /// </summary>
        private void set_6_AcrylicBrush_TintColor(object instance, object Value) {((global::Microsoft.UI.Xaml.Media.AcrylicBrush)instance).TintColor = (global::Windows.UI.Color)Value; }
        private object get_7_AcrylicBrush_TintOpacity(object instance) { return ((global::Microsoft.UI.Xaml.Media.AcrylicBrush)instance).TintOpacity; }
        /// <summary>
        /// A boxed double is required. A boxed float 0.5f throws InvalidCastException, because
        /// unboxing does no numeric conversion.
        /// </summary>
        private void set_7_AcrylicBrush_TintOpacity(object instance, object Value) {((global::Microsoft.UI.Xaml.Media.AcrylicBrush)instance).TintOpacity = (double)Value; }
        private object get_8_AcrylicBrush_AlwaysUseFallback(object instance) { return ((global::Microsoft.UI.Xaml.Media.AcrylicBrush)instance).AlwaysUseFallback; }
        private void set_8_AcrylicBrush_AlwaysUseFallback(object instance, object Value) {((global::Microsoft.UI.Xaml.Media.AcrylicBrush)instance).AlwaysUseFallback = (bool)Value; }
        private object get_9_AcrylicBrush_TintLuminosityOpacity(object instance) { return ((global::Microsoft.UI.Xaml.Media.AcrylicBrush)instance).TintLuminosityOpacity; }
        /// <summary>
        /// The target type is double?, so a null Value is accepted and clears the nullable, while a
        /// boxed double 0.8 unboxes to 0.8.
        /// </summary>
        private void set_9_AcrylicBrush_TintLuminosityOpacity(object instance, object Value) {((global::Microsoft.UI.Xaml.Media.AcrylicBrush)instance).TintLuminosityOpacity = (double?)Value; }
        private object get_10_AcrylicBrush_TintTransitionDuration(object instance) { return ((global::Microsoft.UI.Xaml.Media.AcrylicBrush)instance).TintTransitionDuration; }
        /// <summary>
        /// The value must be a boxed System.TimeSpan. Null throws, because TimeSpan is a
        /// non-nullable struct.
        /// </summary>
        private void set_10_AcrylicBrush_TintTransitionDuration(object instance, object Value) {((global::Microsoft.UI.Xaml.Media.AcrylicBrush)instance).TintTransitionDuration = (global::System.TimeSpan)Value; }
        /// <summary>
        /// The target must be the app's own BoolVisibilityConverter. The getter returns its Inverse
        /// flag boxed as bool.
        /// </summary>
        private object get_11_BoolVisibilityConverter_Inverse(object instance) { return ((global::Dorbeza.Converters.BoolVisibilityConverter)instance).Inverse; }
        private void set_11_BoolVisibilityConverter_Inverse(object instance, object Value) {((global::Dorbeza.Converters.BoolVisibilityConverter)instance).Inverse = (bool)Value; }
        /// <summary>
        /// Same shape as the BoolVisibilityConverter pair, cast to NullVisibilityConverter instead.
        /// </summary>
        private object get_12_NullVisibilityConverter_Inverse(object instance) { return ((global::Dorbeza.Converters.NullVisibilityConverter)instance).Inverse; }
        private void set_12_NullVisibilityConverter_Inverse(object instance, object Value) {((global::Dorbeza.Converters.NullVisibilityConverter)instance).Inverse = (bool)Value; }
        /// <summary>
        /// Thickness is a value type, so the target arrives boxed and is unboxed before Left is
        /// read.
        /// </summary>
        private object get_13_Thickness_Left(object instance) { return ((global::Microsoft.UI.Xaml.Thickness)instance).Left; }
        private void set_13_Thickness_Left(object instance, object Value) { global::Microsoft.UI.Xaml.Thickness that = ((global::Microsoft.UI.Xaml.Thickness)instance); that.Left = (double)Value; }
        private object get_14_Thickness_Top(object instance) { return ((global::Microsoft.UI.Xaml.Thickness)instance).Top; }
        private void set_14_Thickness_Top(object instance, object Value) { global::Microsoft.UI.Xaml.Thickness that = ((global::Microsoft.UI.Xaml.Thickness)instance); that.Top = (double)Value; }
        private object get_15_Thickness_Right(object instance) { return ((global::Microsoft.UI.Xaml.Thickness)instance).Right; }
        private void set_15_Thickness_Right(object instance, object Value) { global::Microsoft.UI.Xaml.Thickness that = ((global::Microsoft.UI.Xaml.Thickness)instance); that.Right = (double)Value; }
        private object get_16_Thickness_Bottom(object instance) { return ((global::Microsoft.UI.Xaml.Thickness)instance).Bottom; }
        private void set_16_Thickness_Bottom(object instance, object Value) { global::Microsoft.UI.Xaml.Thickness that = ((global::Microsoft.UI.Xaml.Thickness)instance); that.Bottom = (double)Value; }
        /// <summary>
        /// CornerRadius is a value type like Thickness, and each corner is read as a boxed double.
        /// </summary>
        private object get_17_CornerRadius_TopLeft(object instance) { return ((global::Microsoft.UI.Xaml.CornerRadius)instance).TopLeft; }
        private void set_17_CornerRadius_TopLeft(object instance, object Value) { global::Microsoft.UI.Xaml.CornerRadius that = ((global::Microsoft.UI.Xaml.CornerRadius)instance); that.TopLeft = (double)Value; }
        private object get_18_CornerRadius_TopRight(object instance) { return ((global::Microsoft.UI.Xaml.CornerRadius)instance).TopRight; }
        private void set_18_CornerRadius_TopRight(object instance, object Value) { global::Microsoft.UI.Xaml.CornerRadius that = ((global::Microsoft.UI.Xaml.CornerRadius)instance); that.TopRight = (double)Value; }
        private object get_19_CornerRadius_BottomRight(object instance) { return ((global::Microsoft.UI.Xaml.CornerRadius)instance).BottomRight; }
        private void set_19_CornerRadius_BottomRight(object instance, object Value) { global::Microsoft.UI.Xaml.CornerRadius that = ((global::Microsoft.UI.Xaml.CornerRadius)instance); that.BottomRight = (double)Value; }
        private object get_20_CornerRadius_BottomLeft(object instance) { return ((global::Microsoft.UI.Xaml.CornerRadius)instance).BottomLeft; }
        private void set_20_CornerRadius_BottomLeft(object instance, object Value) { global::Microsoft.UI.Xaml.CornerRadius that = ((global::Microsoft.UI.Xaml.CornerRadius)instance); that.BottomLeft = (double)Value; }
        /// <summary>
        /// The cast is to AttachedShadowBase, so this pair and the Opacity, Offset and Color pairs
        /// below work for any shadow derived from that base.
        /// </summary>
        private object get_21_AttachedShadowBase_BlurRadius(object instance) { return ((global::CommunityToolkit.WinUI.AttachedShadowBase)instance).BlurRadius; }
        private void set_21_AttachedShadowBase_BlurRadius(object instance, object Value) {((global::CommunityToolkit.WinUI.AttachedShadowBase)instance).BlurRadius = (double)Value; }
        /// <summary>
        /// On AttachedCardShadow, CornerRadius is a plain double, so the setter unboxes a double
        /// and not a CornerRadius struct.
        /// </summary>
        private object get_22_AttachedCardShadow_CornerRadius(object instance) { return ((global::CommunityToolkit.WinUI.Media.AttachedCardShadow)instance).CornerRadius; }
        private void set_22_AttachedCardShadow_CornerRadius(object instance, object Value) {((global::CommunityToolkit.WinUI.Media.AttachedCardShadow)instance).CornerRadius = (double)Value; }
        private object get_23_AttachedShadowBase_Opacity(object instance) { return ((global::CommunityToolkit.WinUI.AttachedShadowBase)instance).Opacity; }
        private void set_23_AttachedShadowBase_Opacity(object instance, object Value) {((global::CommunityToolkit.WinUI.AttachedShadowBase)instance).Opacity = (double)Value; }
        private object get_24_AttachedShadowBase_Offset(object instance) { return ((global::CommunityToolkit.WinUI.AttachedShadowBase)instance).Offset; }
        /// <summary>
        /// Offset is a string. A null Value passes through the reference cast, and any non-string
        /// Value throws InvalidCastException.
        /// </summary>
        private void set_24_AttachedShadowBase_Offset(object instance, object Value) {((global::CommunityToolkit.WinUI.AttachedShadowBase)instance).Offset = (string)Value; }
        private object get_25_AttachedCardShadow_InnerContentClipMode(object instance) { return ((global::CommunityToolkit.WinUI.Media.AttachedCardShadow)instance).InnerContentClipMode; }
        /// <summary>
        /// The Value must be a boxed InnerContentClipMode from the toolkit's Media namespace.
        /// </summary>
        private void set_25_AttachedCardShadow_InnerContentClipMode(object instance, object Value) {((global::CommunityToolkit.WinUI.Media.AttachedCardShadow)instance).InnerContentClipMode = (global::CommunityToolkit.WinUI.Media.InnerContentClipMode)Value; }
        private object get_26_AttachedShadowBase_Color(object instance) { return ((global::CommunityToolkit.WinUI.AttachedShadowBase)instance).Color; }
        private void set_26_AttachedShadowBase_Color(object instance, object Value) {((global::CommunityToolkit.WinUI.AttachedShadowBase)instance).Color = (global::Windows.UI.Color)Value; }
        private object get_27_ItemsRepeater_ItemTemplate(object instance) { return ((global::Microsoft.UI.Xaml.Controls.ItemsRepeater)instance).ItemTemplate; }
        /// <summary>
        /// ItemTemplate takes an object here, so Value is assigned as is, with no cast. Null or any
        /// other object passes through to the property.
        /// </summary>
        private void set_27_ItemsRepeater_ItemTemplate(object instance, object Value) {((global::Microsoft.UI.Xaml.Controls.ItemsRepeater)instance).ItemTemplate = Value; }
        private object get_28_ItemsRepeater_Layout(object instance) { return ((global::Microsoft.UI.Xaml.Controls.ItemsRepeater)instance).Layout; }
        /// <summary>
        /// Layout is a reference type, so a null Value gets past the cast, and a Value that is not
        /// a Layout throws.
        /// </summary>
        private void set_28_ItemsRepeater_Layout(object instance, object Value) {((global::Microsoft.UI.Xaml.Controls.ItemsRepeater)instance).Layout = (global::Microsoft.UI.Xaml.Controls.Layout)Value; }
        private object get_29_ItemsRepeater_Background(object instance) { return ((global::Microsoft.UI.Xaml.Controls.ItemsRepeater)instance).Background; }
        private void set_29_ItemsRepeater_Background(object instance, object Value) {((global::Microsoft.UI.Xaml.Controls.ItemsRepeater)instance).Background = (global::Microsoft.UI.Xaml.Media.Brush)Value; }
        private object get_30_ItemsRepeater_HorizontalCacheLength(object instance) { return ((global::Microsoft.UI.Xaml.Controls.ItemsRepeater)instance).HorizontalCacheLength; }
        private void set_30_ItemsRepeater_HorizontalCacheLength(object instance, object Value) {((global::Microsoft.UI.Xaml.Controls.ItemsRepeater)instance).HorizontalCacheLength = (double)Value; }
        private object get_31_ItemsRepeater_ItemTransitionProvider(object instance) { return ((global::Microsoft.UI.Xaml.Controls.ItemsRepeater)instance).ItemTransitionProvider; }
        private void set_31_ItemsRepeater_ItemTransitionProvider(object instance, object Value) {((global::Microsoft.UI.Xaml.Controls.ItemsRepeater)instance).ItemTransitionProvider = (global::Microsoft.UI.Xaml.Controls.ItemCollectionTransitionProvider)Value; }
        private object get_32_ItemsRepeater_ItemsSource(object instance) { return ((global::Microsoft.UI.Xaml.Controls.ItemsRepeater)instance).ItemsSource; }
        /// <summary>
        /// ItemsSource takes an object, so Value is assigned without a cast, just as ItemTemplate
        /// is.
        /// </summary>
        private void set_32_ItemsRepeater_ItemsSource(object instance, object Value) {((global::Microsoft.UI.Xaml.Controls.ItemsRepeater)instance).ItemsSource = Value; }
        /// <summary>
        /// ItemsSourceView has only this getter, so it is read-only through this table.
        /// </summary>
        private object get_33_ItemsRepeater_ItemsSourceView(object instance) { return ((global::Microsoft.UI.Xaml.Controls.ItemsRepeater)instance).ItemsSourceView; }
        private object get_34_ItemsRepeater_VerticalCacheLength(object instance) { return ((global::Microsoft.UI.Xaml.Controls.ItemsRepeater)instance).VerticalCacheLength; }
        private void set_34_ItemsRepeater_VerticalCacheLength(object instance, object Value) {((global::Microsoft.UI.Xaml.Controls.ItemsRepeater)instance).VerticalCacheLength = (double)Value; }
        /// <summary>
        /// The target must be the app's DorbezaImage control. The placeholder brush goes through
        /// the reference cast, so null is allowed.
        /// </summary>
        private object get_35_DorbezaImage_PlaceholderBackground(object instance) { return ((global::Dorbeza.Controls.DorbezaImage)instance).PlaceholderBackground; }
        private void set_35_DorbezaImage_PlaceholderBackground(object instance, object Value) {((global::Dorbeza.Controls.DorbezaImage)instance).PlaceholderBackground = (global::Microsoft.UI.Xaml.Media.Brush)Value; }
        private object get_36_DorbezaImage_Source(object instance) { return ((global::Dorbeza.Controls.DorbezaImage)instance).Source; }
        /// <summary>
        /// Source is set from a string and not from an ImageSource. Any other type of Value throws.
        /// </summary>
        private void set_36_DorbezaImage_Source(object instance, object Value) {((global::Dorbeza.Controls.DorbezaImage)instance).Source = (string)Value; }
        private object get_37_DorbezaImage_UseMemoryCache(object instance) { return ((global::Dorbeza.Controls.DorbezaImage)instance).UseMemoryCache; }
        private void set_37_DorbezaImage_UseMemoryCache(object instance, object Value) {((global::Dorbeza.Controls.DorbezaImage)instance).UseMemoryCache = (bool)Value; }
        private object get_38_DorbezaImage_Stretch(object instance) { return ((global::Dorbeza.Controls.DorbezaImage)instance).Stretch; }
        /// <summary>
        /// Stretch is the XAML Media enum, and the Value must be boxed as that enum.
        /// </summary>
        private void set_38_DorbezaImage_Stretch(object instance, object Value) {((global::Dorbeza.Controls.DorbezaImage)instance).Stretch = (global::Microsoft.UI.Xaml.Media.Stretch)Value; }
        private object get_39_DorbezaImage_PlaceholderWidth(object instance) { return ((global::Dorbeza.Controls.DorbezaImage)instance).PlaceholderWidth; }
        private void set_39_DorbezaImage_PlaceholderWidth(object instance, object Value) {((global::Dorbeza.Controls.DorbezaImage)instance).PlaceholderWidth = (double)Value; }
        private object get_40_DorbezaImage_PlaceholderHeight(object instance) { return ((global::Dorbeza.Controls.DorbezaImage)instance).PlaceholderHeight; }
        private void set_40_DorbezaImage_PlaceholderHeight(object instance, object Value) {((global::Dorbeza.Controls.DorbezaImage)instance).PlaceholderHeight = (double)Value; }
        private object get_41_DorbezaImage_PlaceholderGlyph(object instance) { return ((global::Dorbeza.Controls.DorbezaImage)instance).PlaceholderGlyph; }
        private void set_41_DorbezaImage_PlaceholderGlyph(object instance, object Value) {((global::Dorbeza.Controls.DorbezaImage)instance).PlaceholderGlyph = (string)Value; }
        private object get_42_DorbezaImage_PlaceholderGlyphSize(object instance) { return ((global::Dorbeza.Controls.DorbezaImage)instance).PlaceholderGlyphSize; }
        private void set_42_DorbezaImage_PlaceholderGlyphSize(object instance, object Value) {((global::Dorbeza.Controls.DorbezaImage)instance).PlaceholderGlyphSize = (double)Value; }
        /// <summary>
        /// The cast is to StackLayout, and Orientation is unboxed as the Controls Orientation enum.
        /// </summary>
        private object get_43_StackLayout_Orientation(object instance) { return ((global::Microsoft.UI.Xaml.Controls.StackLayout)instance).Orientation; }
        private void set_43_StackLayout_Orientation(object instance, object Value) {((global::Microsoft.UI.Xaml.Controls.StackLayout)instance).Orientation = (global::Microsoft.UI.Xaml.Controls.Orientation)Value; }
        private object get_44_StackLayout_Spacing(object instance) { return ((global::Microsoft.UI.Xaml.Controls.StackLayout)instance).Spacing; }
        private void set_44_StackLayout_Spacing(object instance, object Value) {((global::Microsoft.UI.Xaml.Controls.StackLayout)instance).Spacing = (double)Value; }
        /// <summary>
        /// Read through the Layout base class, so this getter works for any derived layout. It has
        /// no setter pair.
        /// </summary>
        private object get_45_Layout_IndexBasedLayoutOrientation(object instance) { return ((global::Microsoft.UI.Xaml.Controls.Layout)instance).IndexBasedLayoutOrientation; }
        /// <summary>
        /// An attached property: there is no instance member, so the static
        /// Implicit.GetShowAnimations is called with the target, which must be a UIElement.
        /// </summary>
        private object get_46_Implicit_ShowAnimations(object instance) { return global::CommunityToolkit.WinUI.Animations.Implicit.GetShowAnimations((global::Microsoft.UI.Xaml.UIElement)instance); }
        /// <summary>
        /// The static setter receives both the element and the ImplicitAnimationSet. A Value of any
        /// other type fails the cast before the call.
        /// </summary>
        private void set_46_Implicit_ShowAnimations(object instance, object Value) {global::CommunityToolkit.WinUI.Animations.Implicit.SetShowAnimations((global::Microsoft.UI.Xaml.UIElement)instance, (global::CommunityToolkit.WinUI.Animations.ImplicitAnimationSet)Value); }
        private object get_47_Implicit_HideAnimations(object instance) { return global::CommunityToolkit.WinUI.Animations.Implicit.GetHideAnimations((global::Microsoft.UI.Xaml.UIElement)instance); }
        private void set_47_Implicit_HideAnimations(object instance, object Value) {global::CommunityToolkit.WinUI.Animations.Implicit.SetHideAnimations((global::Microsoft.UI.Xaml.UIElement)instance, (global::CommunityToolkit.WinUI.Animations.ImplicitAnimationSet)Value); }
        /// <summary>
        /// Same attached pattern as the show and hide pairs above, for the general animation set.
        /// </summary>
        private object get_48_Implicit_Animations(object instance) { return global::CommunityToolkit.WinUI.Animations.Implicit.GetAnimations((global::Microsoft.UI.Xaml.UIElement)instance); }
        private void set_48_Implicit_Animations(object instance, object Value) {global::CommunityToolkit.WinUI.Animations.Implicit.SetAnimations((global::Microsoft.UI.Xaml.UIElement)instance, (global::CommunityToolkit.WinUI.Animations.ImplicitAnimationSet)Value); }
        /// <summary>
        /// The target must be a ProgressRing, and IsActive is boxed as bool.
        /// </summary>
        private object get_49_ProgressRing_IsActive(object instance) { return ((global::Microsoft.UI.Xaml.Controls.ProgressRing)instance).IsActive; }
        private void set_49_ProgressRing_IsActive(object instance, object Value) {((global::Microsoft.UI.Xaml.Controls.ProgressRing)instance).IsActive = (bool)Value; }
        private object get_50_ProgressRing_Value(object instance) { return ((global::Microsoft.UI.Xaml.Controls.ProgressRing)instance).Value; }
        /// <summary>
        /// Value, Maximum and Minimum are each set one at a time as separate doubles. No accessor
        /// here checks them against one another.
        /// </summary>
        private void set_50_ProgressRing_Value(object instance, object Value) {((global::Microsoft.UI.Xaml.Controls.ProgressRing)instance).Value = (double)Value; }
        private object get_51_ProgressRing_IsIndeterminate(object instance) { return ((global::Microsoft.UI.Xaml.Controls.ProgressRing)instance).IsIndeterminate; }
        private void set_51_ProgressRing_IsIndeterminate(object instance, object Value) {((global::Microsoft.UI.Xaml.Controls.ProgressRing)instance).IsIndeterminate = (bool)Value; }
        private object get_52_ProgressRing_Maximum(object instance) { return ((global::Microsoft.UI.Xaml.Controls.ProgressRing)instance).Maximum; }
        private void set_52_ProgressRing_Maximum(object instance, object Value) {((global::Microsoft.UI.Xaml.Controls.ProgressRing)instance).Maximum = (double)Value; }
        private object get_53_ProgressRing_Minimum(object instance) { return ((global::Microsoft.UI.Xaml.Controls.ProgressRing)instance).Minimum; }
        private void set_53_ProgressRing_Minimum(object instance, object Value) {((global::Microsoft.UI.Xaml.Controls.ProgressRing)instance).Minimum = (double)Value; }
        /// <summary>
        /// TemplateSettings has only this getter.
        /// </summary>
        private object get_54_ProgressRing_TemplateSettings(object instance) { return ((global::Microsoft.UI.Xaml.Controls.ProgressRing)instance).TemplateSettings; }
        /// <summary>
        /// TipButton is one of the app's controls. DisplayExtended is a bool flag.
        /// </summary>
        private object get_55_TipButton_DisplayExtended(object instance) { return ((global::Dorbeza.Controls.TipButton)instance).DisplayExtended; }
        private void set_55_TipButton_DisplayExtended(object instance, object Value) {((global::Dorbeza.Controls.TipButton)instance).DisplayExtended = (bool)Value; }
        private object get_56_TipButton_Id(object instance) { return ((global::Dorbeza.Controls.TipButton)instance).Id; }
        /// <summary>
        /// The Value must be a boxed or referenced CosmosID from the app's Models namespace.
        /// </summary>
        private void set_56_TipButton_Id(object instance, object Value) {((global::Dorbeza.Controls.TipButton)instance).Id = (global::Dorbeza.Models.CosmosID)Value; }
        private object get_57_AnimatedIcon_Source(object instance) { return ((global::Microsoft.UI.Xaml.Controls.AnimatedIcon)instance).Source; }
        /// <summary>
        /// Source is cast to IAnimatedVisualSource2, so any object that implements that interface
        /// is accepted.
        /// </summary>
        private void set_57_AnimatedIcon_Source(object instance, object Value) {((global::Microsoft.UI.Xaml.Controls.AnimatedIcon)instance).Source = (global::Microsoft.UI.Xaml.Controls.IAnimatedVisualSource2)Value; }
        private object get_58_AnimatedIcon_FallbackIconSource(object instance) { return ((global::Microsoft.UI.Xaml.Controls.AnimatedIcon)instance).FallbackIconSource; }
        private void set_58_AnimatedIcon_FallbackIconSource(object instance, object Value) {((global::Microsoft.UI.Xaml.Controls.AnimatedIcon)instance).FallbackIconSource = (global::Microsoft.UI.Xaml.Controls.IconSource)Value; }
        private object get_59_AnimatedIcon_MirroredWhenRightToLeft(object instance) { return ((global::Microsoft.UI.Xaml.Controls.AnimatedIcon)instance).MirroredWhenRightToLeft; }
        private void set_59_AnimatedIcon_MirroredWhenRightToLeft(object instance, object Value) {((global::Microsoft.UI.Xaml.Controls.AnimatedIcon)instance).MirroredWhenRightToLeft = (bool)Value; }
        /// <summary>
        /// AnimatedIcon.State is attached on DependencyObject, which is wider than UIElement, so
        /// any dependency object can carry the state string.
        /// </summary>
        private object get_60_AnimatedIcon_State(object instance) { return global::Microsoft.UI.Xaml.Controls.AnimatedIcon.GetState((global::Microsoft.UI.Xaml.DependencyObject)instance); }
        private void set_60_AnimatedIcon_State(object instance, object Value) {global::Microsoft.UI.Xaml.Controls.AnimatedIcon.SetState((global::Microsoft.UI.Xaml.DependencyObject)instance, (string)Value); }
        /// <summary>
        /// Markers has only this getter and is read from the concrete chevron visual source.
        /// </summary>
        private object get_61_AnimatedChevronDownSmallVisualSource_Markers(object instance) { return ((global::Microsoft.UI.Xaml.Controls.AnimatedVisuals.AnimatedChevronDownSmallVisualSource)instance).Markers; }
        /// <summary>
        /// The cast names the closed type Animation&lt;double?,double&gt;. An animation built with
        /// other type arguments fails the cast, even though it shares the same generic definition.
        /// </summary>
        private object get_62_Animation_KeyFrames(object instance) { return ((global::CommunityToolkit.WinUI.Animations.Animation<double?,double>)instance).KeyFrames; }
        /// <summary>
        /// KeyFrames must be an IList of IKeyFrame&lt;double&gt; that matches the animation's
        /// second type argument.
        /// </summary>
        private void set_62_Animation_KeyFrames(object instance, object Value) {((global::CommunityToolkit.WinUI.Animations.Animation<double?,double>)instance).KeyFrames = (global::System.Collections.Generic.IList<CommunityToolkit.WinUI.Animations.IKeyFrame<double>>)Value; }
        private object get_63_Animation_From(object instance) { return ((global::CommunityToolkit.WinUI.Animations.Animation<double?,double>)instance).From; }
        /// <summary>
        /// From is double?, so null is a valid Value, and To below follows the same rule.
        /// </summary>
        private void set_63_Animation_From(object instance, object Value) {((global::CommunityToolkit.WinUI.Animations.Animation<double?,double>)instance).From = (double?)Value; }
        private object get_64_Animation_To(object instance) { return ((global::CommunityToolkit.WinUI.Animations.Animation<double?,double>)instance).To; }
        private void set_64_Animation_To(object instance, object Value) {((global::CommunityToolkit.WinUI.Animations.Animation<double?,double>)instance).To = (double?)Value; }
        /// <summary>
        /// Duration lives on the non-generic Animation base, so any animation can be cast,
        /// including the closed generic one above.
        /// </summary>
        private object get_65_Animation_Duration(object instance) { return ((global::CommunityToolkit.WinUI.Animations.Animation)instance).Duration; }
        private void set_65_Animation_Duration(object instance, object Value) {((global::CommunityToolkit.WinUI.Animations.Animation)instance).Duration = (global::System.TimeSpan?)Value; }
        /// <summary>
        /// ImplicitTarget is read from ImplicitAnimation&lt;double?,double&gt;, and the target must
        /// be that exact closed type or derived from it.
        /// </summary>
        private object get_66_ImplicitAnimation_ImplicitTarget(object instance) { return ((global::CommunityToolkit.WinUI.Animations.ImplicitAnimation<double?,double>)instance).ImplicitTarget; }
        private void set_66_ImplicitAnimation_ImplicitTarget(object instance, object Value) {((global::CommunityToolkit.WinUI.Animations.ImplicitAnimation<double?,double>)instance).ImplicitTarget = (string)Value; }
        private object get_67_Animation_Delay(object instance) { return ((global::CommunityToolkit.WinUI.Animations.Animation)instance).Delay; }
        /// <summary>
        /// Delay is a nullable TimeSpan, so a null Value is accepted.
        /// </summary>
        private void set_67_Animation_Delay(object instance, object Value) {((global::CommunityToolkit.WinUI.Animations.Animation)instance).Delay = (global::System.TimeSpan?)Value; }
        private object get_68_Animation_EasingType(object instance) { return ((global::CommunityToolkit.WinUI.Animations.Animation)instance).EasingType; }
        /// <summary>
        /// EasingType is nullable, so null is allowed. A non-null Value must be a boxed toolkit
        /// EasingType.
        /// </summary>
        private void set_68_Animation_EasingType(object instance, object Value) {((global::CommunityToolkit.WinUI.Animations.Animation)instance).EasingType = (global::CommunityToolkit.WinUI.Animations.EasingType?)Value; }
        private object get_69_Animation_EasingMode(object instance) { return ((global::CommunityToolkit.WinUI.Animations.Animation)instance).EasingMode; }
        /// <summary>
        /// EasingMode is the nullable XAML animation enum, unboxed with the same nullable rule as
        /// EasingType.
        /// </summary>
        private void set_69_Animation_EasingMode(object instance, object Value) {((global::CommunityToolkit.WinUI.Animations.Animation)instance).EasingMode = (global::Microsoft.UI.Xaml.Media.Animation.EasingMode?)Value; }
        private object get_70_Animation_Repeat(object instance) { return ((global::CommunityToolkit.WinUI.Animations.Animation)instance).Repeat; }
        /// <summary>
        /// Repeat is cast to the toolkit RepeatOption type.
        /// </summary>
        private void set_70_Animation_Repeat(object instance, object Value) {((global::CommunityToolkit.WinUI.Animations.Animation)instance).Repeat = (global::CommunityToolkit.WinUI.Animations.RepeatOption)Value; }
        private object get_71_Animation_DelayBehavior(object instance) { return ((global::CommunityToolkit.WinUI.Animations.Animation)instance).DelayBehavior; }
        /// <summary>
        /// DelayBehavior uses the Composition enum and not a XAML one, so the Value must be boxed
        /// as AnimationDelayBehavior.
        /// </summary>
        private void set_71_Animation_DelayBehavior(object instance, object Value) {((global::CommunityToolkit.WinUI.Animations.Animation)instance).DelayBehavior = (global::Microsoft.UI.Composition.AnimationDelayBehavior)Value; }
        /// <summary>
        /// ActionButton is one of the app's controls. Its tip-related pairs mirror the TipButton
        /// pairs above, with their own names.
        /// </summary>
        private object get_72_ActionButton_TipButtonEnabled(object instance) { return ((global::Dorbeza.Controls.ActionButton)instance).TipButtonEnabled; }
        private void set_72_ActionButton_TipButtonEnabled(object instance, object Value) {((global::Dorbeza.Controls.ActionButton)instance).TipButtonEnabled = (bool)Value; }
        private object get_73_ActionButton_TipButtonDisplayExtended(object instance) { return ((global::Dorbeza.Controls.ActionButton)instance).TipButtonDisplayExtended; }
        private void set_73_ActionButton_TipButtonDisplayExtended(object instance, object Value) {((global::Dorbeza.Controls.ActionButton)instance).TipButtonDisplayExtended = (bool)Value; }
        private object get_74_ActionButton_TipId(object instance) { return ((global::Dorbeza.Controls.ActionButton)instance).TipId; }
        /// <summary>
        /// TipId takes the same CosmosID type as TipButton.Id.
        /// </summary>
        private void set_74_ActionButton_TipId(object instance, object Value) {((global::Dorbeza.Controls.ActionButton)instance).TipId = (global::Dorbeza.Models.CosmosID)Value; }
        private object get_75_ActionButton_License(object instance) { return ((global::Dorbeza.Controls.ActionButton)instance).License; }
        /// <summary>
        /// License is cast to CosmosLicenseHolder from the app's Cosmos models.
        /// </summary>
        private void set_75_ActionButton_License(object instance, object Value) {((global::Dorbeza.Controls.ActionButton)instance).License = (global::Dorbeza.Models.Cosmos.CosmosLicenseHolder)Value; }
        private object get_76_ActionButton_AvailableLabel(object instance) { return ((global::Dorbeza.Controls.ActionButton)instance).AvailableLabel; }
        /// <summary>
        /// Each label property on ActionButton is a plain string, so a null Value passes the cast.
        /// </summary>
        private void set_76_ActionButton_AvailableLabel(object instance, object Value) {((global::Dorbeza.Controls.ActionButton)instance).AvailableLabel = (string)Value; }
        private object get_77_ActionButton_OwnedLabel(object instance) { return ((global::Dorbeza.Controls.ActionButton)instance).OwnedLabel; }
        private void set_77_ActionButton_OwnedLabel(object instance, object Value) {((global::Dorbeza.Controls.ActionButton)instance).OwnedLabel = (string)Value; }
        private object get_78_ActionButton_InstalledLabel(object instance) { return ((global::Dorbeza.Controls.ActionButton)instance).InstalledLabel; }
        private void set_78_ActionButton_InstalledLabel(object instance, object Value) {((global::Dorbeza.Controls.ActionButton)instance).InstalledLabel = (string)Value; }
        /// <summary>
        /// InstalledIcon is a string and not an icon object, so it is cast with (string) like the
        /// labels.
        /// </summary>
        private object get_79_ActionButton_InstalledIcon(object instance) { return ((global::Dorbeza.Controls.ActionButton)instance).InstalledIcon; }
        private void set_79_ActionButton_InstalledIcon(object instance, object Value) {((global::Dorbeza.Controls.ActionButton)instance).InstalledIcon = (string)Value; }
        /// <summary>
        /// OutdatedLabel is read through the same ActionButton cast as the other labels and
        /// returned as a string.
        /// </summary>
        private object get_80_ActionButton_OutdatedLabel(object instance) { return ((global::Dorbeza.Controls.ActionButton)instance).OutdatedLabel; }
    }
}
