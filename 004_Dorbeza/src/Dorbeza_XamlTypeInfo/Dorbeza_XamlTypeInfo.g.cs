#pragma warning disable 1591

namespace Dorbeza.Dorbeza_XamlTypeInfo
{
    partial class XamlTypeInfoProvider
    {
                private void StaticInitializer_246_CompositionPropertySet()
                {
                    global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Composition.CompositionPropertySet).TypeHandle);
                }

                private void StaticInitializer_247_CompositionObject()
                {
                    global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Composition.CompositionObject).TypeHandle);
                }

                private void StaticInitializer_248_ScrollingScrollBarVisibility()
                {
                    global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.ScrollingScrollBarVisibility).TypeHandle);
                }

                private void StaticInitializer_249_ScrollingChainMode()
                {
                    global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.ScrollingChainMode).TypeHandle);
                }

                private void StaticInitializer_250_ScrollingRailMode()
                {
                    global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.ScrollingRailMode).TypeHandle);
                }

                private void StaticInitializer_251_ScrollingInputKinds()
                {
                    global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.ScrollingInputKinds).TypeHandle);
                }

                private void StaticInitializer_252_ScrollPresenter()
                {
                    global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.Primitives.ScrollPresenter).TypeHandle);
                }

                private void StaticInitializer_253_ScrollingInteractionState()
                {
                    global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.ScrollingInteractionState).TypeHandle);
                }

                private void StaticInitializer_255_ScrollingZoomMode()
                {
                    global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.ScrollingZoomMode).TypeHandle);
                }

                private void StaticInitializer_256_SupportMessageTemplateSelector()
                {
                    global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Dorbeza.TemplateSelectors.SupportMessageTemplateSelector).TypeHandle);
                }

                private void StaticInitializer_257_UniformGrid()
                {
                    global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::CommunityToolkit.WinUI.Controls.UniformGrid).TypeHandle);
                }

                private void StaticInitializer_260_Nullable()
                {
                    global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Nullable<bool>).TypeHandle);
                }

                private void StaticInitializer_261_SupportModal()
                {
                    global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Dorbeza.Modals.SupportModal).TypeHandle);
                }

                private void StaticInitializer_262_SupportModalViewModel()
                {
                    global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Dorbeza.ViewModels.Modals.SupportModalViewModel).TypeHandle);
                }

                private void StaticInitializer_263_TextModal()
                {
                    global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Dorbeza.Modals.TextModal).TypeHandle);
                }

                private void StaticInitializer_264_TextModalViewModel()
                {
                    global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Dorbeza.ViewModels.Modals.TextModalViewModel).TypeHandle);
                }

                private void StaticInitializer_265_ButtonsResourceDictionary()
                {
                    global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Dorbeza.Styles.ButtonsResourceDictionary).TypeHandle);
                }

                private void StaticInitializer_266_UniformGridLayout()
                {
                    global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.UniformGridLayout).TypeHandle);
                }

                private void StaticInitializer_267_UniformGridLayoutItemsStretch()
                {
                    global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.UniformGridLayoutItemsStretch).TypeHandle);
                }

                private void StaticInitializer_268_UniformGridLayoutItemsJustification()
                {
                    global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.UniformGridLayoutItemsJustification).TypeHandle);
                }

                private void StaticInitializer_269_DynamicProductsView()
                {
                    global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Dorbeza.Views.DynamicProductsView).TypeHandle);
                }

                private void StaticInitializer_271_DynamicProductsViewModel()
                {
                    global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Dorbeza.ViewModels.DynamicProductsViewModel).TypeHandle);
                }

                private void StaticInitializer_272_SectionBaseViewModel()
                {
                    global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Dorbeza.ViewModels.SectionBaseViewModel).TypeHandle);
                }

                private void StaticInitializer_273_BaseViewModel()
                {
                    global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Dorbeza.ViewModels.BaseViewModel).TypeHandle);
                }

                private void StaticInitializer_274_ElementPackDetailView()
                {
                    global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Dorbeza.Views.ElementPackDetailView).TypeHandle);
                }

                private void StaticInitializer_275_ElementPackDetailViewModel()
                {
                    global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Dorbeza.ViewModels.ElementPackDetailViewModel).TypeHandle);
                }

                private void StaticInitializer_276_NavigationViewItem()
                {
                    global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.NavigationViewItem).TypeHandle);
                }

                private void StaticInitializer_277_NavigationViewItemBase()
                {
                    global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.NavigationViewItemBase).TypeHandle);
                }

                private void StaticInitializer_278_InfoBadge()
                {
                    global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.InfoBadge).TypeHandle);
                }

                private void StaticInitializer_279_IList()
                {
                    global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.Generic.IList<object>).TypeHandle);
                }

                private void StaticInitializer_280_NavigationViewItemPresenter()
                {
                    global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.Primitives.NavigationViewItemPresenter).TypeHandle);
                }

                private void StaticInitializer_281_NavigationViewItemPresenterTemplateSettings()
                {
                    global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.Primitives.NavigationViewItemPresenterTemplateSettings).TypeHandle);
                }

                private void StaticInitializer_282_AnimatedChevronUpDownSmallVisualSource()
                {
                    global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.AnimatedVisuals.AnimatedChevronUpDownSmallVisualSource).TypeHandle);
                }

                private void StaticInitializer_283_TeachingTip()
                {
                    global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.TeachingTip).TypeHandle);
                }

                private void StaticInitializer_284_TeachingTipHeroContentPlacementMode()
                {
                    global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.TeachingTipHeroContentPlacementMode).TypeHandle);
                }

                private void StaticInitializer_285_TeachingTipPlacementMode()
                {
                    global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.TeachingTipPlacementMode).TypeHandle);
                }

                private void StaticInitializer_286_TeachingTipTailVisibility()
                {
                    global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.TeachingTipTailVisibility).TypeHandle);
                }

                private void StaticInitializer_287_TeachingTipTemplateSettings()
                {
                    global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.TeachingTipTemplateSettings).TypeHandle);
                }

                private void StaticInitializer_288_NavigationView()
                {
                    global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.NavigationView).TypeHandle);
                }

                private void StaticInitializer_289_NavigationViewBackButtonVisible()
                {
                    global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.NavigationViewBackButtonVisible).TypeHandle);
                }

                private void StaticInitializer_290_NavigationViewPaneDisplayMode()
                {
                    global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.NavigationViewPaneDisplayMode).TypeHandle);
                }

                private void StaticInitializer_291_NavigationViewSelectionFollowsFocus()
                {
                    global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.NavigationViewSelectionFollowsFocus).TypeHandle);
                }

                private void StaticInitializer_293_NavigationViewDisplayMode()
                {
                    global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.NavigationViewDisplayMode).TypeHandle);
                }

                private void StaticInitializer_295_NavigationViewOverflowLabelMode()
                {
                    global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.NavigationViewOverflowLabelMode).TypeHandle);
                }

                private void StaticInitializer_296_NavigationViewShoulderNavigationEnabled()
                {
                    global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.NavigationViewShoulderNavigationEnabled).TypeHandle);
                }

                private void StaticInitializer_297_NavigationViewTemplateSettings()
                {
                    global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.NavigationViewTemplateSettings).TypeHandle);
                }

                private void StaticInitializer_298_InfoBadgeTemplateSettings()
                {
                    global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.InfoBadgeTemplateSettings).TypeHandle);
                }

                private void StaticInitializer_299_InfoBar()
                {
                    global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.InfoBar).TypeHandle);
                }

                private void StaticInitializer_300_InfoBarSeverity()
                {
                    global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.InfoBarSeverity).TypeHandle);
                }

                private void StaticInitializer_302_InfoBarTemplateSettings()
                {
                    global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.InfoBarTemplateSettings).TypeHandle);
                }

                private void StaticInitializer_303_Interaction()
                {
                    global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.Xaml.Interactivity.Interaction).TypeHandle);
                }

                private void StaticInitializer_304_BehaviorCollection()
                {
                    global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.Xaml.Interactivity.BehaviorCollection).TypeHandle);
                }

                private void StaticInitializer_305_StackedNotificationsBehavior()
                {
                    global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::CommunityToolkit.WinUI.Behaviors.StackedNotificationsBehavior).TypeHandle);
                }

                private void StaticInitializer_306_BehaviorBase()
                {
                    global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::CommunityToolkit.WinUI.Behaviors.BehaviorBase<global::Microsoft.UI.Xaml.Controls.InfoBar>).TypeHandle);
                }

                private void StaticInitializer_307_Behavior()
                {
                    global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.Xaml.Interactivity.Behavior<global::Microsoft.UI.Xaml.Controls.InfoBar>).TypeHandle);
                }

                private void StaticInitializer_308_Behavior()
                {
                    global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.Xaml.Interactivity.Behavior).TypeHandle);
                }

                private void StaticInitializer_309_MainView()
                {
                    global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Dorbeza.Views.MainView).TypeHandle);
                }

                private void StaticInitializer_310_MainViewModel()
                {
                    global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Dorbeza.ViewModels.MainViewModel).TypeHandle);
                }

                private void StaticInitializer_311_ColumnMajorUniformToLargestGridLayout()
                {
                    global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.Primitives.ColumnMajorUniformToLargestGridLayout).TypeHandle);
                }

                private void StaticInitializer_312_ProductDetailView()
                {
                    global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Dorbeza.Views.ProductDetailView).TypeHandle);
                }

                private void StaticInitializer_313_ProductDetailViewModel()
                {
                    global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Dorbeza.ViewModels.ProductDetailViewModel).TypeHandle);
                }

                private void StaticInitializer_314_SearchView()
                {
                    global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Dorbeza.Views.SearchView).TypeHandle);
                }

                private void StaticInitializer_315_SearchViewModel()
                {
                    global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Dorbeza.ViewModels.SearchViewModel).TypeHandle);
                }

                private void StaticInitializer_316_ControlSizeTrigger()
                {
                    global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::CommunityToolkit.WinUI.ControlSizeTrigger).TypeHandle);
                }

                private void StaticInitializer_318_StartupErrorView()
                {
                    global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Dorbeza.Views.StartupErrorView).TypeHandle);
                }

                private void StaticInitializer_319_StartupLoadingView()
                {
                    global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Dorbeza.Views.StartupLoadingView).TypeHandle);
                }

                private void StaticInitializer_320_StartupMigrationView()
                {
                    global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Dorbeza.Views.StartupMigrationView).TypeHandle);
                }

                private void StaticInitializer_321_AppsView()
                {
                    global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Dorbeza.Views.Tabs.AppsView).TypeHandle);
                }

                private void StaticInitializer_322_AppsViewModel()
                {
                    global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Dorbeza.ViewModels.Tabs.AppsViewModel).TypeHandle);
                }

                private void StaticInitializer_323_ElementsView()
                {
                    global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Dorbeza.Views.Tabs.ElementsView).TypeHandle);
                }

                private void StaticInitializer_324_ElementsViewModel()
                {
                    global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Dorbeza.ViewModels.Tabs.ElementsViewModel).TypeHandle);
                }

                private void StaticInitializer_325_HomeView()
                {
                    global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Dorbeza.Views.Tabs.HomeView).TypeHandle);
                }

                private void StaticInitializer_326_HomeViewModel()
                {
                    global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Dorbeza.ViewModels.Tabs.HomeViewModel).TypeHandle);
                }

                private void StaticInitializer_327_LibraryView()
                {
                    global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Dorbeza.Views.Tabs.LibraryView).TypeHandle);
                }

                private void StaticInitializer_328_LibraryViewModel()
                {
                    global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Dorbeza.ViewModels.Tabs.LibraryViewModel).TypeHandle);
                }

                private void StaticInitializer_329_DorbezaSoundsView()
                {
                    global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Dorbeza.Views.Tabs.DorbezaSoundsView).TypeHandle);
                }

                private void StaticInitializer_330_DorbezaSoundsViewModel()
                {
                    global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Dorbeza.ViewModels.Tabs.DorbezaSoundsViewModel).TypeHandle);
                }

                private void StaticInitializer_331_LocalDateConverter()
                {
                    global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Dorbeza.Converters.LocalDateConverter).TypeHandle);
                }

                private void StaticInitializer_332_NotificationTemplateSelector()
                {
                    global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Dorbeza.TemplateSelectors.NotificationTemplateSelector).TypeHandle);
                }

                private void StaticInitializer_333_NotificationsView()
                {
                    global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Dorbeza.Views.Tabs.NotificationsView).TypeHandle);
                }

                private void StaticInitializer_334_NotificationsViewModel()
                {
                    global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Dorbeza.ViewModels.Tabs.NotificationsViewModel).TypeHandle);
                }

                private void StaticInitializer_335_PluginsView()
                {
                    global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Dorbeza.Views.Tabs.PluginsView).TypeHandle);
                }

                private void StaticInitializer_336_PluginsViewModel()
                {
                    global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Dorbeza.ViewModels.Tabs.PluginsViewModel).TypeHandle);
                }

                private void StaticInitializer_337_LanguageConverter()
                {
                    global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Dorbeza.Converters.LanguageConverter).TypeHandle);
                }

                private void StaticInitializer_338_SettingsExpander()
                {
                    global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::CommunityToolkit.WinUI.Controls.SettingsExpander).TypeHandle);
                }

                private void StaticInitializer_339_SettingsCard()
                {
                    global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::CommunityToolkit.WinUI.Controls.SettingsCard).TypeHandle);
                }

                private void StaticInitializer_340_ContentAlignment()
                {
                    global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::CommunityToolkit.WinUI.Controls.ContentAlignment).TypeHandle);
                }

                private void StaticInitializer_341_SettingsView()
                {
                    global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Dorbeza.Views.Tabs.SettingsView).TypeHandle);
                }

                private void StaticInitializer_342_SettingsViewModel()
                {
                    global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Dorbeza.ViewModels.Tabs.SettingsViewModel).TypeHandle);
                }

                private void StaticInitializer_343_TreeViewNode()
                {
                    global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.TreeViewNode).TypeHandle);
                }

                private void StaticInitializer_344_IList()
                {
                    global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.Generic.IList<global::Microsoft.UI.Xaml.Controls.TreeViewNode>).TypeHandle);
                }

                private void MapAdd_0_XamlControlsResources(object instance, object key, object item) 
                {
                    global::System.Collections.Generic.IDictionary<object, object> typedInstance = (global::System.Collections.Generic.IDictionary<object, object>)instance;
                    global::System.Object typedKey = key;
                    global::System.Object typedItem = item;
                    typedInstance.Add(typedKey, typedItem);
                }

                private void MapAdd_4_DataTemplates(object instance, object key, object item) 
                {
                    global::System.Collections.Generic.IDictionary<object, object> typedInstance = (global::System.Collections.Generic.IDictionary<object, object>)instance;
                    global::System.Object typedKey = key;
                    global::System.Object typedItem = item;
                    typedInstance.Add(typedKey, typedItem);
                }

                private void VectorAdd_45_ImplicitAnimationSet(object instance, object item) 
                {
                    global::System.Collections.Generic.ICollection<global::Microsoft.UI.Xaml.DependencyObject> typedInstance = (global::System.Collections.Generic.ICollection<global::Microsoft.UI.Xaml.DependencyObject>)instance;
                    global::Microsoft.UI.Xaml.DependencyObject typedItem = (global::Microsoft.UI.Xaml.DependencyObject)item;
                    typedInstance.Add(typedItem);
                }

                private void VectorAdd_62_IList(object instance, object item) 
                {
                    global::System.Collections.Generic.ICollection<global::CommunityToolkit.WinUI.Animations.IKeyFrame<double>> typedInstance = (global::System.Collections.Generic.ICollection<global::CommunityToolkit.WinUI.Animations.IKeyFrame<double>>)instance;
                    global::CommunityToolkit.WinUI.Animations.IKeyFrame<double> typedItem = (global::CommunityToolkit.WinUI.Animations.IKeyFrame<double>)item;
                    typedInstance.Add(typedItem);
                }

                private void VectorAdd_85_IList(object instance, object item) 
                {
                    global::System.Collections.Generic.ICollection<global::CommunityToolkit.WinUI.Animations.IKeyFrame<global::System.Numerics.Vector3>> typedInstance = (global::System.Collections.Generic.ICollection<global::CommunityToolkit.WinUI.Animations.IKeyFrame<global::System.Numerics.Vector3>>)instance;
                    global::CommunityToolkit.WinUI.Animations.IKeyFrame<global::System.Numerics.Vector3> typedItem = (global::CommunityToolkit.WinUI.Animations.IKeyFrame<global::System.Numerics.Vector3>)item;
                    typedInstance.Add(typedItem);
                }

                private void MapAdd_98_ElementPackCardResourceDictionary(object instance, object key, object item) 
                {
                    global::System.Collections.Generic.IDictionary<object, object> typedInstance = (global::System.Collections.Generic.IDictionary<object, object>)instance;
                    global::System.Object typedKey = key;
                    global::System.Object typedItem = item;
                    typedInstance.Add(typedKey, typedItem);
                }

                private void VectorAdd_135_ObservableCollection(object instance, object item) 
                {
                    global::System.Collections.Generic.ICollection<global::Dorbeza.Models.Products.Stubs.ElementStub> typedInstance = (global::System.Collections.Generic.ICollection<global::Dorbeza.Models.Products.Stubs.ElementStub>)instance;
                    global::Dorbeza.Models.Products.Stubs.ElementStub typedItem = (global::Dorbeza.Models.Products.Stubs.ElementStub)item;
                    typedInstance.Add(typedItem);
                }

                private void VectorAdd_136_Collection(object instance, object item) 
                {
                    global::System.Collections.Generic.ICollection<global::Dorbeza.Models.Products.Stubs.ElementStub> typedInstance = (global::System.Collections.Generic.ICollection<global::Dorbeza.Models.Products.Stubs.ElementStub>)instance;
                    global::Dorbeza.Models.Products.Stubs.ElementStub typedItem = (global::Dorbeza.Models.Products.Stubs.ElementStub)item;
                    typedInstance.Add(typedItem);
                }

                private void VectorAdd_156_CaseCollection(object instance, object item) 
                {
                    global::System.Collections.Generic.ICollection<global::Microsoft.UI.Xaml.DependencyObject> typedInstance = (global::System.Collections.Generic.ICollection<global::Microsoft.UI.Xaml.DependencyObject>)instance;
                    global::Microsoft.UI.Xaml.DependencyObject typedItem = (global::Microsoft.UI.Xaml.DependencyObject)item;
                    typedInstance.Add(typedItem);
                }

                private void VectorAdd_181_IObservableVector(object instance, object item) 
                {
                    global::System.Collections.Generic.ICollection<global::Microsoft.UI.Xaml.Media.GradientStop> typedInstance = (global::System.Collections.Generic.ICollection<global::Microsoft.UI.Xaml.Media.GradientStop>)instance;
                    global::Microsoft.UI.Xaml.Media.GradientStop typedItem = (global::Microsoft.UI.Xaml.Media.GradientStop)item;
                    typedInstance.Add(typedItem);
                }

                private void MapAdd_265_ButtonsResourceDictionary(object instance, object key, object item) 
                {
                    global::System.Collections.Generic.IDictionary<object, object> typedInstance = (global::System.Collections.Generic.IDictionary<object, object>)instance;
                    global::System.Object typedKey = key;
                    global::System.Object typedItem = item;
                    typedInstance.Add(typedKey, typedItem);
                }

                private void VectorAdd_279_IList(object instance, object item) 
                {
                    global::System.Collections.Generic.ICollection<global::System.Object> typedInstance = (global::System.Collections.Generic.ICollection<global::System.Object>)instance;
                    global::System.Object typedItem = (global::System.Object)item;
                    typedInstance.Add(typedItem);
                }

                private void VectorAdd_304_BehaviorCollection(object instance, object item) 
                {
                    global::System.Collections.Generic.ICollection<global::Microsoft.UI.Xaml.DependencyObject> typedInstance = (global::System.Collections.Generic.ICollection<global::Microsoft.UI.Xaml.DependencyObject>)instance;
                    global::Microsoft.UI.Xaml.DependencyObject typedItem = (global::Microsoft.UI.Xaml.DependencyObject)item;
                    typedInstance.Add(typedItem);
                }

                private void VectorAdd_344_IList(object instance, object item) 
                {
                    global::System.Collections.Generic.ICollection<global::Microsoft.UI.Xaml.Controls.TreeViewNode> typedInstance = (global::System.Collections.Generic.ICollection<global::Microsoft.UI.Xaml.Controls.TreeViewNode>)instance;
                    global::Microsoft.UI.Xaml.Controls.TreeViewNode typedItem = (global::Microsoft.UI.Xaml.Controls.TreeViewNode)item;
                    typedInstance.Add(typedItem);
                }
    }
}
#pragma warning restore 1591
