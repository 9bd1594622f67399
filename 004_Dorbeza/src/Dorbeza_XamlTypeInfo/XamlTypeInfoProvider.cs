namespace Dorbeza.Dorbeza_XamlTypeInfo
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler", " 3.0.0.2409")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal partial class XamlTypeInfoProvider
    {
        private object get_359_HorizontalSectionLayout_PreferredControlWidth(object instance)
        {
            return ((global::Dorbeza.Controls.HorizontalSectionLayout)instance).PreferredControlWidth;
        }
        private void set_359_HorizontalSectionLayout_PreferredControlWidth(object instance, object Value)
        {
            ((global::Dorbeza.Controls.HorizontalSectionLayout)instance).PreferredControlWidth = (double)Value;
        }
        private object get_360_HorizontalSectionLayout_NumberOfGroups(object instance)
        {
            return ((global::Dorbeza.Controls.HorizontalSectionLayout)instance).NumberOfGroups;
        }
        private object get_361_HorizontalSectionLayout_GroupSize(object instance)
        {
            return ((global::Dorbeza.Controls.HorizontalSectionLayout)instance).GroupSize;
        }
        private object get_362_HorizontalSectionLayout_GroupSpacing(object instance)
        {
            return ((global::Dorbeza.Controls.HorizontalSectionLayout)instance).GroupSpacing;
        }
        private object get_363_HorizontalSectionLayout_PreferredControlSpacing(object instance)
        {
            return ((global::Dorbeza.Controls.HorizontalSectionLayout)instance).PreferredControlSpacing;
        }
        private void set_363_HorizontalSectionLayout_PreferredControlSpacing(object instance, object Value)
        {
            ((global::Dorbeza.Controls.HorizontalSectionLayout)instance).PreferredControlSpacing = (double)Value;
        }
        private object get_364_VisualExtensions_Opacity(object instance)
        {
            return global::CommunityToolkit.WinUI.VisualExtensions.GetOpacity((global::Microsoft.UI.Xaml.DependencyObject)instance);
        }
        private void set_364_VisualExtensions_Opacity(object instance, object Value)
        {
            global::CommunityToolkit.WinUI.VisualExtensions.SetOpacity((global::Microsoft.UI.Xaml.DependencyObject)instance, (double)Value);
        }
        private object get_365_VisualExtensions_AnchorPoint(object instance)
        {
            return global::CommunityToolkit.WinUI.VisualExtensions.GetAnchorPoint((global::Microsoft.UI.Xaml.DependencyObject)instance);
        }
        private void set_365_VisualExtensions_AnchorPoint(object instance, object Value)
        {
            global::CommunityToolkit.WinUI.VisualExtensions.SetAnchorPoint((global::Microsoft.UI.Xaml.DependencyObject)instance, (string)Value);
        }
        private object get_366_VisualExtensions_CenterPoint(object instance)
        {
            return global::CommunityToolkit.WinUI.VisualExtensions.GetCenterPoint((global::Microsoft.UI.Xaml.DependencyObject)instance);
        }
        private void set_366_VisualExtensions_CenterPoint(object instance, object Value)
        {
            global::CommunityToolkit.WinUI.VisualExtensions.SetCenterPoint((global::Microsoft.UI.Xaml.DependencyObject)instance, (string)Value);
        }
        private object get_367_VisualExtensions_Offset(object instance)
        {
            return global::CommunityToolkit.WinUI.VisualExtensions.GetOffset((global::Microsoft.UI.Xaml.DependencyObject)instance);
        }
        private void set_367_VisualExtensions_Offset(object instance, object Value)
        {
            global::CommunityToolkit.WinUI.VisualExtensions.SetOffset((global::Microsoft.UI.Xaml.DependencyObject)instance, (string)Value);
        }
        private object get_368_VisualExtensions_Translation(object instance)
        {
            return global::CommunityToolkit.WinUI.VisualExtensions.GetTranslation((global::Microsoft.UI.Xaml.DependencyObject)instance);
        }
        private void set_368_VisualExtensions_Translation(object instance, object Value)
        {
            global::CommunityToolkit.WinUI.VisualExtensions.SetTranslation((global::Microsoft.UI.Xaml.DependencyObject)instance, (string)Value);
        }
        private object get_369_VisualExtensions_RotationAngle(object instance)
        {
            return global::CommunityToolkit.WinUI.VisualExtensions.GetRotationAngle((global::Microsoft.UI.Xaml.DependencyObject)instance);
        }
        private void set_369_VisualExtensions_RotationAngle(object instance, object Value)
        {
            global::CommunityToolkit.WinUI.VisualExtensions.SetRotationAngle((global::Microsoft.UI.Xaml.DependencyObject)instance, (double)Value);
        }
        private object get_370_VisualExtensions_RotationAngleInDegrees(object instance)
        {
            return global::CommunityToolkit.WinUI.VisualExtensions.GetRotationAngleInDegrees((global::Microsoft.UI.Xaml.DependencyObject)instance);
        }
        private void set_370_VisualExtensions_RotationAngleInDegrees(object instance, object Value)
        {
            global::CommunityToolkit.WinUI.VisualExtensions.SetRotationAngleInDegrees((global::Microsoft.UI.Xaml.DependencyObject)instance, (double)Value);
        }
        private object get_371_VisualExtensions_RotationAxis(object instance)
        {
            return global::CommunityToolkit.WinUI.VisualExtensions.GetRotationAxis((global::Microsoft.UI.Xaml.DependencyObject)instance);
        }
        private void set_371_VisualExtensions_RotationAxis(object instance, object Value)
        {
            global::CommunityToolkit.WinUI.VisualExtensions.SetRotationAxis((global::Microsoft.UI.Xaml.DependencyObject)instance, (string)Value);
        }
        private object get_372_VisualExtensions_Scale(object instance)
        {
            return global::CommunityToolkit.WinUI.VisualExtensions.GetScale((global::Microsoft.UI.Xaml.DependencyObject)instance);
        }
        private void set_372_VisualExtensions_Scale(object instance, object Value)
        {
            global::CommunityToolkit.WinUI.VisualExtensions.SetScale((global::Microsoft.UI.Xaml.DependencyObject)instance, (string)Value);
        }
        private object get_373_VisualExtensions_Size(object instance)
        {
            return global::CommunityToolkit.WinUI.VisualExtensions.GetSize((global::Microsoft.UI.Xaml.DependencyObject)instance);
        }
        private void set_373_VisualExtensions_Size(object instance, object Value)
        {
            global::CommunityToolkit.WinUI.VisualExtensions.SetSize((global::Microsoft.UI.Xaml.DependencyObject)instance, (string)Value);
        }
        private object get_374_VisualExtensions_NormalizedCenterPoint(object instance)
        {
            return global::CommunityToolkit.WinUI.VisualExtensions.GetNormalizedCenterPoint((global::Microsoft.UI.Xaml.DependencyObject)instance);
        }
        private void set_374_VisualExtensions_NormalizedCenterPoint(object instance, object Value)
        {
            global::CommunityToolkit.WinUI.VisualExtensions.SetNormalizedCenterPoint((global::Microsoft.UI.Xaml.DependencyObject)instance, (string)Value);
        }
        private object get_375_RadialGradientBrush_GradientStops(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Media.RadialGradientBrush)instance).GradientStops;
        }
        private object get_376_RadialGradientBrush_Center(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Media.RadialGradientBrush)instance).Center;
        }
        private void set_376_RadialGradientBrush_Center(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Media.RadialGradientBrush)instance).Center = (global::Windows.Foundation.Point)Value;
        }
        private object get_377_RadialGradientBrush_GradientOrigin(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Media.RadialGradientBrush)instance).GradientOrigin;
        }
        private void set_377_RadialGradientBrush_GradientOrigin(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Media.RadialGradientBrush)instance).GradientOrigin = (global::Windows.Foundation.Point)Value;
        }
        private object get_378_RadialGradientBrush_InterpolationSpace(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Media.RadialGradientBrush)instance).InterpolationSpace;
        }
        private void set_378_RadialGradientBrush_InterpolationSpace(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Media.RadialGradientBrush)instance).InterpolationSpace = (global::Microsoft.UI.Composition.CompositionColorSpace)Value;
        }
        private object get_379_RadialGradientBrush_MappingMode(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Media.RadialGradientBrush)instance).MappingMode;
        }
        private void set_379_RadialGradientBrush_MappingMode(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Media.RadialGradientBrush)instance).MappingMode = (global::Microsoft.UI.Xaml.Media.BrushMappingMode)Value;
        }
        private object get_380_RadialGradientBrush_RadiusX(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Media.RadialGradientBrush)instance).RadiusX;
        }
        private void set_380_RadialGradientBrush_RadiusX(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Media.RadialGradientBrush)instance).RadiusX = (double)Value;
        }
        private object get_381_RadialGradientBrush_RadiusY(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Media.RadialGradientBrush)instance).RadiusY;
        }
        private void set_381_RadialGradientBrush_RadiusY(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Media.RadialGradientBrush)instance).RadiusY = (double)Value;
        }
        private object get_382_RadialGradientBrush_SpreadMethod(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Media.RadialGradientBrush)instance).SpreadMethod;
        }
        private void set_382_RadialGradientBrush_SpreadMethod(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Media.RadialGradientBrush)instance).SpreadMethod = (global::Microsoft.UI.Xaml.Media.GradientSpreadMethod)Value;
        }
        private object get_383_ProgressBar_IsIndeterminate(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Controls.ProgressBar)instance).IsIndeterminate;
        }
        private void set_383_ProgressBar_IsIndeterminate(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.ProgressBar)instance).IsIndeterminate = (bool)Value;
        }
        private object get_384_ProgressBar_ShowError(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Controls.ProgressBar)instance).ShowError;
        }
        private void set_384_ProgressBar_ShowError(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.ProgressBar)instance).ShowError = (bool)Value;
        }
        private object get_385_ProgressBar_ShowPaused(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Controls.ProgressBar)instance).ShowPaused;
        }
        private void set_385_ProgressBar_ShowPaused(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.ProgressBar)instance).ShowPaused = (bool)Value;
        }
        private object get_386_ProgressBar_TemplateSettings(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Controls.ProgressBar)instance).TemplateSettings;
        }
        private object get_387_StatusBar_DisplayPlaybackBar(object instance)
        {
            return ((global::Dorbeza.Controls.StatusBar)instance).DisplayPlaybackBar;
        }
        private object get_388_StatusBar_SwitcherIcon(object instance)
        {
            return ((global::Dorbeza.Controls.StatusBar)instance).SwitcherIcon;
        }
        private object get_389_StatusBar_DisplayDownloadBar(object instance)
        {
            return ((global::Dorbeza.Controls.StatusBar)instance).DisplayDownloadBar;
        }
        private void set_389_StatusBar_DisplayDownloadBar(object instance, object Value)
        {
            ((global::Dorbeza.Controls.StatusBar)instance).DisplayDownloadBar = (bool)Value;
        }
        private object get_390_StatusBar_DisplaySwitcher(object instance)
        {
            return ((global::Dorbeza.Controls.StatusBar)instance).DisplaySwitcher;
        }
        private void set_390_StatusBar_DisplaySwitcher(object instance, object Value)
        {
            ((global::Dorbeza.Controls.StatusBar)instance).DisplaySwitcher = (bool)Value;
        }
        private object get_391_StatusBar_SwitcherProgress(object instance)
        {
            return ((global::Dorbeza.Controls.StatusBar)instance).SwitcherProgress;
        }
        private void set_391_StatusBar_SwitcherProgress(object instance, object Value)
        {
            ((global::Dorbeza.Controls.StatusBar)instance).SwitcherProgress = (double)Value;
        }
        private object get_392_StatusBar_SwitcherIndeterminate(object instance)
        {
            return ((global::Dorbeza.Controls.StatusBar)instance).SwitcherIndeterminate;
        }
        private void set_392_StatusBar_SwitcherIndeterminate(object instance, object Value)
        {
            ((global::Dorbeza.Controls.StatusBar)instance).SwitcherIndeterminate = (bool)Value;
        }
        private object get_393_StatusBar_SwitcherDescription(object instance)
        {
            return ((global::Dorbeza.Controls.StatusBar)instance).SwitcherDescription;
        }
        private void set_393_StatusBar_SwitcherDescription(object instance, object Value)
        {
            ((global::Dorbeza.Controls.StatusBar)instance).SwitcherDescription = (string)Value;
        }
        private object get_394_StatusBar_DownloadBarMeta(object instance)
        {
            return ((global::Dorbeza.Controls.StatusBar)instance).DownloadBarMeta;
        }
        private void set_394_StatusBar_DownloadBarMeta(object instance, object Value)
        {
            ((global::Dorbeza.Controls.StatusBar)instance).DownloadBarMeta = (global::Dorbeza.Controls.StatusBar.DownloadBarData)Value;
        }
        private object get_395_StatusBar_PlaybackBarMeta(object instance)
        {
            return ((global::Dorbeza.Controls.StatusBar)instance).PlaybackBarMeta;
        }
        private void set_395_StatusBar_PlaybackBarMeta(object instance, object Value)
        {
            ((global::Dorbeza.Controls.StatusBar)instance).PlaybackBarMeta = (global::Dorbeza.Controls.StatusBar.PlaybackBarData)Value;
        }
        private object get_396_StatusBar_ToggleDisplayCommand(object instance)
        {
            return ((global::Dorbeza.Controls.StatusBar)instance).ToggleDisplayCommand;
        }
        private object get_397_ActionBar_Product(object instance)
        {
            return ((global::Dorbeza.Controls.Store.ActionBar)instance).Product;
        }
        private void set_397_ActionBar_Product(object instance, object Value)
        {
            ((global::Dorbeza.Controls.Store.ActionBar)instance).Product = (global::Dorbeza.Models.Products.Items.Product)Value;
        }
        private object get_398_Changelog_Version(object instance)
        {
            return ((global::Dorbeza.Controls.Store.Changelog)instance).Version;
        }
        private void set_398_Changelog_Version(object instance, object Value)
        {
            ((global::Dorbeza.Controls.Store.Changelog)instance).Version = (string)Value;
        }
        private object get_399_Changelog_Text(object instance)
        {
            return ((global::Dorbeza.Controls.Store.Changelog)instance).Text;
        }
        private void set_399_Changelog_Text(object instance, object Value)
        {
            ((global::Dorbeza.Controls.Store.Changelog)instance).Text = (string)Value;
        }
        private object get_400_FloatingProductHeader_Title(object instance)
        {
            return ((global::Dorbeza.Controls.Store.FloatingProductHeader)instance).Title;
        }
        private void set_400_FloatingProductHeader_Title(object instance, object Value)
        {
            ((global::Dorbeza.Controls.Store.FloatingProductHeader)instance).Title = (string)Value;
        }
        private object get_401_FloatingProductHeader_Subtitle(object instance)
        {
            return ((global::Dorbeza.Controls.Store.FloatingProductHeader)instance).Subtitle;
        }
        private void set_401_FloatingProductHeader_Subtitle(object instance, object Value)
        {
            ((global::Dorbeza.Controls.Store.FloatingProductHeader)instance).Subtitle = (string)Value;
        }
        private object get_402_FloatingProductHeader_IconImage(object instance)
        {
            return ((global::Dorbeza.Controls.Store.FloatingProductHeader)instance).IconImage;
        }
        private void set_402_FloatingProductHeader_IconImage(object instance, object Value)
        {
            ((global::Dorbeza.Controls.Store.FloatingProductHeader)instance).IconImage = (string)Value;
        }
        private object get_403_FloatingProductHeader_CoverImage(object instance)
        {
            return ((global::Dorbeza.Controls.Store.FloatingProductHeader)instance).CoverImage;
        }
        private void set_403_FloatingProductHeader_CoverImage(object instance, object Value)
        {
            ((global::Dorbeza.Controls.Store.FloatingProductHeader)instance).CoverImage = (string)Value;
        }
        private object get_404_FloatingProductHeader_AudioSourceUri(object instance)
        {
            return ((global::Dorbeza.Controls.Store.FloatingProductHeader)instance).AudioSourceUri;
        }
        private void set_404_FloatingProductHeader_AudioSourceUri(object instance, object Value)
        {
            ((global::Dorbeza.Controls.Store.FloatingProductHeader)instance).AudioSourceUri = (string)Value;
        }
        private object get_405_FloatingProductHeader_ActionButton(object instance)
        {
            return ((global::Dorbeza.Controls.Store.FloatingProductHeader)instance).ActionButton;
        }
        private void set_405_FloatingProductHeader_ActionButton(object instance, object Value)
        {
            ((global::Dorbeza.Controls.Store.FloatingProductHeader)instance).ActionButton = (global::Dorbeza.Controls.ActionButton)Value;
        }
        private object get_406_FloatingProductHeader_IsLoading(object instance)
        {
            return ((global::Dorbeza.Controls.Store.FloatingProductHeader)instance).IsLoading;
        }
        private void set_406_FloatingProductHeader_IsLoading(object instance, object Value)
        {
            ((global::Dorbeza.Controls.Store.FloatingProductHeader)instance).IsLoading = (bool)Value;
        }
        private object get_407_FloatingProductHeader_IsBeta(object instance)
        {
            return ((global::Dorbeza.Controls.Store.FloatingProductHeader)instance).IsBeta;
        }
        private void set_407_FloatingProductHeader_IsBeta(object instance, object Value)
        {
            ((global::Dorbeza.Controls.Store.FloatingProductHeader)instance).IsBeta = (bool)Value;
        }
        private object get_408_FloatingProductHeader_ViewPartnerCommand(object instance)
        {
            return ((global::Dorbeza.Controls.Store.FloatingProductHeader)instance).ViewPartnerCommand;
        }
        private void set_408_FloatingProductHeader_ViewPartnerCommand(object instance, object Value)
        {
            ((global::Dorbeza.Controls.Store.FloatingProductHeader)instance).ViewPartnerCommand = (global::System.Windows.Input.ICommand)Value;
        }
        private object get_409_AudioPreview_Title(object instance)
        {
            return ((global::Dorbeza.Controls.Store.Previews.AudioPreview)instance).Title;
        }
        private void set_409_AudioPreview_Title(object instance, object Value)
        {
            ((global::Dorbeza.Controls.Store.Previews.AudioPreview)instance).Title = (string)Value;
        }
        private object get_410_AudioPreview_AudioSource(object instance)
        {
            return ((global::Dorbeza.Controls.Store.Previews.AudioPreview)instance).AudioSource;
        }
        private void set_410_AudioPreview_AudioSource(object instance, object Value)
        {
            ((global::Dorbeza.Controls.Store.Previews.AudioPreview)instance).AudioSource = (string)Value;
        }
        private object get_411_AudioPreview_WaveformData(object instance)
        {
            return ((global::Dorbeza.Controls.Store.Previews.AudioPreview)instance).WaveformData;
        }
        private void set_411_AudioPreview_WaveformData(object instance, object Value)
        {
            ((global::Dorbeza.Controls.Store.Previews.AudioPreview)instance).WaveformData = (string)Value;
        }
        private object get_412_ImagePreview_Title(object instance)
        {
            return ((global::Dorbeza.Controls.Store.Previews.ImagePreview)instance).Title;
        }
        private void set_412_ImagePreview_Title(object instance, object Value)
        {
            ((global::Dorbeza.Controls.Store.Previews.ImagePreview)instance).Title = (string)Value;
        }
        private object get_413_ImagePreview_Image(object instance)
        {
            return ((global::Dorbeza.Controls.Store.Previews.ImagePreview)instance).Image;
        }
        private void set_413_ImagePreview_Image(object instance, object Value)
        {
            ((global::Dorbeza.Controls.Store.Previews.ImagePreview)instance).Image = (string)Value;
        }
        private object get_414_VideoPreview_Title(object instance)
        {
            return ((global::Dorbeza.Controls.Store.Previews.VideoPreview)instance).Title;
        }
        private void set_414_VideoPreview_Title(object instance, object Value)
        {
            ((global::Dorbeza.Controls.Store.Previews.VideoPreview)instance).Title = (string)Value;
        }
        private object get_415_VideoPreview_Thumbnail(object instance)
        {
            return ((global::Dorbeza.Controls.Store.Previews.VideoPreview)instance).Thumbnail;
        }
        private void set_415_VideoPreview_Thumbnail(object instance, object Value)
        {
            ((global::Dorbeza.Controls.Store.Previews.VideoPreview)instance).Thumbnail = (string)Value;
        }
        private object get_416_ProductPreviewTemplateSelector_AudioPreviewTemplate(object instance)
        {
            return ((global::Dorbeza.TemplateSelectors.ProductPreviewTemplateSelector)instance).AudioPreviewTemplate;
        }
        private void set_416_ProductPreviewTemplateSelector_AudioPreviewTemplate(object instance, object Value)
        {
            ((global::Dorbeza.TemplateSelectors.ProductPreviewTemplateSelector)instance).AudioPreviewTemplate = (global::Microsoft.UI.Xaml.DataTemplate)Value;
        }
        private object get_417_ProductPreviewTemplateSelector_ImagePreviewTemplate(object instance)
        {
            return ((global::Dorbeza.TemplateSelectors.ProductPreviewTemplateSelector)instance).ImagePreviewTemplate;
        }
        private void set_417_ProductPreviewTemplateSelector_ImagePreviewTemplate(object instance, object Value)
        {
            ((global::Dorbeza.TemplateSelectors.ProductPreviewTemplateSelector)instance).ImagePreviewTemplate = (global::Microsoft.UI.Xaml.DataTemplate)Value;
        }
        private object get_418_ProductPreviewTemplateSelector_VideoPreviewTemplate(object instance)
        {
            return ((global::Dorbeza.TemplateSelectors.ProductPreviewTemplateSelector)instance).VideoPreviewTemplate;
        }
        private void set_418_ProductPreviewTemplateSelector_VideoPreviewTemplate(object instance, object Value)
        {
            ((global::Dorbeza.TemplateSelectors.ProductPreviewTemplateSelector)instance).VideoPreviewTemplate = (global::Microsoft.UI.Xaml.DataTemplate)Value;
        }
        private object get_419_ProductGallery_ItemsSource(object instance)
        {
            return ((global::Dorbeza.Controls.Store.ProductGallery)instance).ItemsSource;
        }
        private void set_419_ProductGallery_ItemsSource(object instance, object Value)
        {
            ((global::Dorbeza.Controls.Store.ProductGallery)instance).ItemsSource = Value;
        }
        private object get_420_ProductGallery_SelectedItemIndex(object instance)
        {
            return ((global::Dorbeza.Controls.Store.ProductGallery)instance).SelectedItemIndex;
        }
        private void set_420_ProductGallery_SelectedItemIndex(object instance, object Value)
        {
            ((global::Dorbeza.Controls.Store.ProductGallery)instance).SelectedItemIndex = (int)Value;
        }
        private object get_421_ProductHeader_Title(object instance)
        {
            return ((global::Dorbeza.Controls.Store.ProductHeader)instance).Title;
        }
        private void set_421_ProductHeader_Title(object instance, object Value)
        {
            ((global::Dorbeza.Controls.Store.ProductHeader)instance).Title = (string)Value;
        }
        private object get_422_ProductHeader_Subtitle(object instance)
        {
            return ((global::Dorbeza.Controls.Store.ProductHeader)instance).Subtitle;
        }
        private void set_422_ProductHeader_Subtitle(object instance, object Value)
        {
            ((global::Dorbeza.Controls.Store.ProductHeader)instance).Subtitle = (string)Value;
        }
        private object get_423_ProductHeader_Description(object instance)
        {
            return ((global::Dorbeza.Controls.Store.ProductHeader)instance).Description;
        }
        private void set_423_ProductHeader_Description(object instance, object Value)
        {
            ((global::Dorbeza.Controls.Store.ProductHeader)instance).Description = (string)Value;
        }
        private object get_424_ProductHeader_IconImage(object instance)
        {
            return ((global::Dorbeza.Controls.Store.ProductHeader)instance).IconImage;
        }
        private void set_424_ProductHeader_IconImage(object instance, object Value)
        {
            ((global::Dorbeza.Controls.Store.ProductHeader)instance).IconImage = (string)Value;
        }
        private object get_425_ProductHeader_CoverImage(object instance)
        {
            return ((global::Dorbeza.Controls.Store.ProductHeader)instance).CoverImage;
        }
        private void set_425_ProductHeader_CoverImage(object instance, object Value)
        {
            ((global::Dorbeza.Controls.Store.ProductHeader)instance).CoverImage = (string)Value;
        }
        private object get_426_ProductHeader_AudioSourceUri(object instance)
        {
            return ((global::Dorbeza.Controls.Store.ProductHeader)instance).AudioSourceUri;
        }
        private void set_426_ProductHeader_AudioSourceUri(object instance, object Value)
        {
            ((global::Dorbeza.Controls.Store.ProductHeader)instance).AudioSourceUri = (string)Value;
        }
        private object get_427_ProductHeader_ActionButton(object instance)
        {
            return ((global::Dorbeza.Controls.Store.ProductHeader)instance).ActionButton;
        }
        private void set_427_ProductHeader_ActionButton(object instance, object Value)
        {
            ((global::Dorbeza.Controls.Store.ProductHeader)instance).ActionButton = (global::Dorbeza.Controls.ActionButton)Value;
        }
        private object get_428_ProductHeader_IsLoading(object instance)
        {
            return ((global::Dorbeza.Controls.Store.ProductHeader)instance).IsLoading;
        }
        private void set_428_ProductHeader_IsLoading(object instance, object Value)
        {
            ((global::Dorbeza.Controls.Store.ProductHeader)instance).IsLoading = (bool)Value;
        }
        private object get_429_ProductHeader_IsBeta(object instance)
        {
            return ((global::Dorbeza.Controls.Store.ProductHeader)instance).IsBeta;
        }
        private void set_429_ProductHeader_IsBeta(object instance, object Value)
        {
            ((global::Dorbeza.Controls.Store.ProductHeader)instance).IsBeta = (bool)Value;
        }
        private object get_430_ProductHeader_ViewPartnerCommand(object instance)
        {
            return ((global::Dorbeza.Controls.Store.ProductHeader)instance).ViewPartnerCommand;
        }
        private void set_430_ProductHeader_ViewPartnerCommand(object instance, object Value)
        {
            ((global::Dorbeza.Controls.Store.ProductHeader)instance).ViewPartnerCommand = (global::System.Windows.Input.ICommand)Value;
        }
        private object get_431_BackdropBlurBrush_Amount(object instance)
        {
            return ((global::CommunityToolkit.WinUI.Media.BackdropBlurBrush)instance).Amount;
        }
        private void set_431_BackdropBlurBrush_Amount(object instance, object Value)
        {
            ((global::CommunityToolkit.WinUI.Media.BackdropBlurBrush)instance).Amount = (double)Value;
        }
        private object get_432_ReviewCard_Review(object instance)
        {
            return ((global::Dorbeza.Controls.Store.ReviewCard)instance).Review;
        }
        private void set_432_ReviewCard_Review(object instance, object Value)
        {
            ((global::Dorbeza.Controls.Store.ReviewCard)instance).Review = (global::Dorbeza.Models.Store.Review)Value;
        }
        private object get_433_ReviewCard_IsDimmed(object instance)
        {
            return ((global::Dorbeza.Controls.Store.ReviewCard)instance).IsDimmed;
        }
        private void set_433_ReviewCard_IsDimmed(object instance, object Value)
        {
            ((global::Dorbeza.Controls.Store.ReviewCard)instance).IsDimmed = (bool)Value;
        }
        private object get_434_ReviewCard_IsEditable(object instance)
        {
            return ((global::Dorbeza.Controls.Store.ReviewCard)instance).IsEditable;
        }
        private void set_434_ReviewCard_IsEditable(object instance, object Value)
        {
            ((global::Dorbeza.Controls.Store.ReviewCard)instance).IsEditable = (bool)Value;
        }
        private object get_435_ReviewCard_IsDeletable(object instance)
        {
            return ((global::Dorbeza.Controls.Store.ReviewCard)instance).IsDeletable;
        }
        private void set_435_ReviewCard_IsDeletable(object instance, object Value)
        {
            ((global::Dorbeza.Controls.Store.ReviewCard)instance).IsDeletable = (bool)Value;
        }
        private object get_436_ReviewCard_IsExtended(object instance)
        {
            return ((global::Dorbeza.Controls.Store.ReviewCard)instance).IsExtended;
        }
        private void set_436_ReviewCard_IsExtended(object instance, object Value)
        {
            ((global::Dorbeza.Controls.Store.ReviewCard)instance).IsExtended = (bool)Value;
        }
        private object get_437_ReviewCard_ClickCommand(object instance)
        {
            return ((global::Dorbeza.Controls.Store.ReviewCard)instance).ClickCommand;
        }
        private object get_438_WalletButton_FormattedAmount(object instance)
        {
            return ((global::Dorbeza.Controls.Toolbar.WalletButton)instance).FormattedAmount;
        }
        private void set_438_WalletButton_FormattedAmount(object instance, object Value)
        {
            ((global::Dorbeza.Controls.Toolbar.WalletButton)instance).FormattedAmount = (string)Value;
        }
        private object get_439_WalletButton_IsLoading(object instance)
        {
            return ((global::Dorbeza.Controls.Toolbar.WalletButton)instance).IsLoading;
        }
        private void set_439_WalletButton_IsLoading(object instance, object Value)
        {
            ((global::Dorbeza.Controls.Toolbar.WalletButton)instance).IsLoading = (bool)Value;
        }
        private object get_440_UserProfile_Greeting(object instance)
        {
            return ((global::Dorbeza.Controls.Toolbar.UserProfile)instance).Greeting;
        }
        private void set_440_UserProfile_Greeting(object instance, object Value)
        {
            ((global::Dorbeza.Controls.Toolbar.UserProfile)instance).Greeting = (string)Value;
        }
        private object get_441_UserProfile_Image(object instance)
        {
            return ((global::Dorbeza.Controls.Toolbar.UserProfile)instance).Image;
        }
        private void set_441_UserProfile_Image(object instance, object Value)
        {
            ((global::Dorbeza.Controls.Toolbar.UserProfile)instance).Image = (string)Value;
        }
        private object get_442_UserProfile_LoginCommand(object instance)
        {
            return ((global::Dorbeza.Controls.Toolbar.UserProfile)instance).LoginCommand;
        }
        private void set_442_UserProfile_LoginCommand(object instance, object Value)
        {
            ((global::Dorbeza.Controls.Toolbar.UserProfile)instance).LoginCommand = (global::System.Windows.Input.ICommand)Value;
        }
        private object get_443_UserProfile_NotificationsCount(object instance)
        {
            return ((global::Dorbeza.Controls.Toolbar.UserProfile)instance).NotificationsCount;
        }
        private void set_443_UserProfile_NotificationsCount(object instance, object Value)
        {
            ((global::Dorbeza.Controls.Toolbar.UserProfile)instance).NotificationsCount = (int)Value;
        }
        private object get_444_UserProfile_State(object instance)
        {
            return ((global::Dorbeza.Controls.Toolbar.UserProfile)instance).State;
        }
        private void set_444_UserProfile_State(object instance, object Value)
        {
            ((global::Dorbeza.Controls.Toolbar.UserProfile)instance).State = (global::Dorbeza.Services.AccountManager.AccountState)Value;
        }
        private object get_445_UserProfile_LoggedInMenuFlyout(object instance)
        {
            return ((global::Dorbeza.Controls.Toolbar.UserProfile)instance).LoggedInMenuFlyout;
        }
        private void set_445_UserProfile_LoggedInMenuFlyout(object instance, object Value)
        {
            ((global::Dorbeza.Controls.Toolbar.UserProfile)instance).LoggedInMenuFlyout = (global::Microsoft.UI.Xaml.Controls.Primitives.FlyoutBase)Value;
        }
        private object get_446_Toolbar_ViewModel(object instance)
        {
            return ((global::Dorbeza.Controls.Toolbar.Toolbar)instance).ViewModel;
        }
        private object get_447_Toolbar_NavigationFrame(object instance)
        {
            return ((global::Dorbeza.Controls.Toolbar.Toolbar)instance).NavigationFrame;
        }
        private void set_447_Toolbar_NavigationFrame(object instance, object Value)
        {
            ((global::Dorbeza.Controls.Toolbar.Toolbar)instance).NavigationFrame = (global::Microsoft.UI.Xaml.Controls.Frame)Value;
        }
        private object get_448_Toolbar_SearchCommand(object instance)
        {
            return ((global::Dorbeza.Controls.Toolbar.Toolbar)instance).SearchCommand;
        }
        private void set_448_Toolbar_SearchCommand(object instance, object Value)
        {
            ((global::Dorbeza.Controls.Toolbar.Toolbar)instance).SearchCommand = (global::System.Windows.Input.ICommand)Value;
        }
        private object get_449_TextBoxExtensions_Mask(object instance)
        {
            return global::CommunityToolkit.WinUI.TextBoxExtensions.GetMask((global::Microsoft.UI.Xaml.Controls.TextBox)instance);
        }
        private void set_449_TextBoxExtensions_Mask(object instance, object Value)
        {
            global::CommunityToolkit.WinUI.TextBoxExtensions.SetMask((global::Microsoft.UI.Xaml.Controls.TextBox)instance, (string)Value);
        }
        private object get_450_TextBoxExtensions_MaskPlaceholder(object instance)
        {
            return global::CommunityToolkit.WinUI.TextBoxExtensions.GetMaskPlaceholder((global::Microsoft.UI.Xaml.Controls.TextBox)instance);
        }
    }
}
