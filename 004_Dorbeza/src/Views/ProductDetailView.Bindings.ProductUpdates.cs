/*
 * Copies values from a product detail view model onto elements of the page whenever bindings
 * refresh. Each Update_ method takes a value that has already been read plus a phase bit set, and
 * tests the phase against a mask. It then either hands sub-values to further Update_ methods or
 * writes the value through XamlBindingSetters to one or more numbered element fields.
 * Update_ViewModel_Product is the hub: it fans a Product out to twenty-three property updaters.
 * Booleans become Visibility in a Cast step, and localized or converter-computed text is not
 * produced here; a delegate for it is instead placed in PendingFunctionBindings. Updaters for
 * collections also pass the new collection to bindingsTracking before the phase test, and most
 * methods accept phase bits 0, 30 and 31, while command, card-list and most localization updaters
 * accept only bits 0 and 31.
 */
#pragma warning disable CS0108
#pragma warning disable CS8019
#pragma warning disable CS8305
#pragma warning disable CS9113
#nullable enable
namespace Dorbeza
{
    namespace Views
    {
        partial class ProductDetailView : 
            global::Microsoft.UI.Xaml.Controls.Page, 
            global::Microsoft.UI.Xaml.Markup.IComponentConnector
        {
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler", " 3.0.0.2409")]
            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::WinRT.WinRTRuntimeClassName("Microsoft.UI.Xaml.Markup.IComponentConnector")]
            [global::WinRT.WinRTExposedType(typeof(global::WinRT.DorbezaVtableClasses.Dorbeza_Modals_ConfirmPurchaseModal_ConfirmPurchaseModal_obj1_BindingsWinRTTypeDetails))]
            private partial class ProductDetailView_obj1_Bindings : 
                global::Microsoft.UI.Xaml.Markup.IComponentConnector,
                global::Dorbeza.Views.ProductDetailView.IProductDetailView_Bindings
            {
 
                /// <summary>
                /// Entry point for a new Product value. The method re-targets the child listeners
                /// and then splits on null. For a non-null product whose phase passes, it reads
                /// every bound property once and passes each to its own updater. For a null
                /// product, only the four properties that have fallback updaters are refreshed;
                /// title, images, flags, lists and the rest keep whatever the elements last
                /// received. The action bar is handled at the end, in both cases.
                /// </summary>
                private void Update_ViewModel_Product(global::Dorbeza.Models.Products.Items.Product obj, int phase)
                {
                    // This call sits before both the null check and the phase test, so
                    // bindingsTracking is handed the new product on every call, including when obj
                    // is null and when the phase skips every setter below.
                    this.bindingsTracking.UpdateChildListeners_ViewModel_Product(obj);
                    if (obj != null)
                    {
                        // The mask holds bits 0, 30 and 31, so any phase with one of them set
                        // passes. For example, phase 1 gives 1 & mask = 1 and runs, and phase 1 <<
                        // 30 also gives a non-zero result and runs. Phase 2 gives 0 and skips
                        // everything. 1 << 31 is int.MinValue in C#, but the bitwise AND still
                        // yields a non-zero value when that bit is present.
                        if ((phase & (1 | (1 << 30) | (1 << 31))) != 0)
                        {
                            // Each property getter is read exactly once here, and the value is
                            // passed down as an argument, so the child updaters never go back to
                            // the Product itself.
                            this.Update_ViewModel_Product_Title(obj.Title, phase);
                            this.Update_ViewModel_Product_CoverImageAsset(obj.CoverImageAsset, phase);
                            this.Update_ViewModel_Product_IconImageAsset(obj.IconImageAsset, phase);
                            this.Update_ViewModel_Product_IsBeta(obj.IsBeta, phase);
                            this.Update_ViewModel_Product_PartnerName(obj.PartnerName, phase);
                            this.Update_ViewModel_Product_ShortDescription(obj.ShortDescription, phase);
                            this.Update_ViewModel_Product_Previews(obj.Previews, phase);
                            this.Update_ViewModel_Product_HasPreviews(obj.HasPreviews, phase);
                            this.Update_ViewModel_Product_HasDescription(obj.HasDescription, phase);
                            this.Update_ViewModel_Product_Description(obj.Description, phase);
                            this.Update_ViewModel_Product_HasFeatures(obj.HasFeatures, phase);
                            this.Update_ViewModel_Product_Features(obj.Features, phase);
                            this.Update_ViewModel_Product_Changelogs(obj.Changelogs, phase);
                            this.Update_ViewModel_Product_HasChangelogs(obj.HasChangelogs, phase);
                            this.Update_ViewModel_Product_LatestVersionString(obj.LatestVersionString, phase);
                            this.Update_ViewModel_Product_PackageSizeFormatted(obj.PackageSizeFormatted, phase);
                            // ReleaseDate is a nullable DateTime. Its updater decides between the
                            // Year path and the fallback, so a product with no release date is
                            // still handled inside the non-null branch.
                            this.Update_ViewModel_Product_ReleaseDate(obj.ReleaseDate, phase);
                            this.Update_ViewModel_Product_RatingFormatted(obj.RatingFormatted, phase);
                            this.Update_ViewModel_Product_IsRatingPositive(obj.IsRatingPositive, phase);
                            this.Update_ViewModel_Product_IsRatingNegative(obj.IsRatingNegative, phase);
                            this.Update_ViewModel_Product_IsLaunchable(obj.IsLaunchable, phase);
                            this.Update_ViewModel_Product_License(obj.License, phase);
                            this.Update_ViewModel_Product_Id(obj.Id, phase);
                        }
                    }
                    else
                    {
                        // Only these four properties have fallback updaters; each runs under the
                        // same mask as the non-null branch. Nothing else on the page is reset when
                        // the product becomes null.
                        if ((phase & (1 | (1 << 30) | (1 << 31))) != 0)
                        {
                            this.UpdateFallback_ViewModel_Product_LatestVersionString(phase);
                        }
                        if ((phase & (1 | (1 << 30) | (1 << 31))) != 0)
                        {
                            this.UpdateFallback_ViewModel_Product_PackageSizeFormatted(phase);
                        }
                        if ((phase & (1 | (1 << 30) | (1 << 31))) != 0)
                        {
                            this.UpdateFallback_ViewModel_Product_ReleaseDate(phase);
                        }
                        if ((phase & (1 | (1 << 30) | (1 << 31))) != 0)
                        {
                            this.UpdateFallback_ViewModel_Product_RatingFormatted(phase);
                        }
                    }
                    if ((phase & (1 | (1 << 30) | (1 << 31))) != 0)
                    {
                        // The whole Product object goes to the action bar outside the null branch.
                        // When the product is null, the action bar is given null rather than being
                        // left on the previous product.
                        global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Dorbeza_Controls_Store_ActionBar_Product(obj12, obj, null);
                    }
                }
                /// <summary>
                /// Writes the title to both headers and to two ActionButton elements. A non-null
                /// title also registers a localization function binding.
                /// </summary>
                private void Update_ViewModel_Product_Title(string obj, int phase)
                {
                    if (obj != null)
                    {
                        // The registration is gated only on the title being non-null; the phase
                        // test happens inside the called method. A null title registers nothing
                        // here but is still written to the elements below.
                        this.Update_Dorbeza_L_M_Localize1_2335084386(phase);
                    }
                    if ((phase & (1 | (1 << 30) | (1 << 31))) != 0)
                    {
                        global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Dorbeza_Controls_Store_FloatingProductHeader_Title(obj5, obj, null);
                        global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Dorbeza_Controls_Store_ProductHeader_Title(obj8, obj, null);
                        // The ActionButton setter is called with the title string on both obj61
                        // and obj62. These are the same two elements whose IsEnabled is driven by
                        // the loading state in Update_ViewModel_IsLoading.
                        global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_Product(obj61, obj, null);
                        global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_Product(obj62, obj, null);
                    }
                }
                /// <summary>
                /// The null-conditional read means a Product without a cover asset sends null down
                /// as the URL. The header images are therefore given null instead of keeping the
                /// old picture.
                /// </summary>
                private void Update_ViewModel_Product_CoverImageAsset(global::Dorbeza.Models.ImageAsset obj, int phase)
                {
                    if ((phase & (1 | (1 << 30) | (1 << 31))) != 0)
                    {
                        this.Update_ViewModel_Product_CoverImageAsset_LargeUrl(obj?.LargeUrl, phase);
                    }
                }
                /// <summary>
                /// The same large URL string goes to the cover image of both the floating header
                /// and the main header, so the two always show one source.
                /// </summary>
                private void Update_ViewModel_Product_CoverImageAsset_LargeUrl(string obj, int phase)
                {
                    if ((phase & (1 | (1 << 30) | (1 << 31))) != 0)
                    {
                        global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Dorbeza_Controls_Store_FloatingProductHeader_CoverImage(obj5, obj, null);
                        global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Dorbeza_Controls_Store_ProductHeader_CoverImage(obj8, obj, null);
                    }
                }
                /// <summary>
                /// As with the cover asset, a missing icon asset becomes a null StandardUrl, and
                /// that null is written to both headers.
                /// </summary>
                private void Update_ViewModel_Product_IconImageAsset(global::Dorbeza.Models.ImageAsset obj, int phase)
                {
                    if ((phase & (1 | (1 << 30) | (1 << 31))) != 0)
                    {
                        this.Update_ViewModel_Product_IconImageAsset_StandardUrl(obj?.StandardUrl, phase);
                    }
                }
                private void Update_ViewModel_Product_IconImageAsset_StandardUrl(string obj, int phase)
                {
                    if ((phase & (1 | (1 << 30) | (1 << 31))) != 0)
                    {
                        global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Dorbeza_Controls_Store_FloatingProductHeader_IconImage(obj5, obj, null);
                        global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Dorbeza_Controls_Store_ProductHeader_IconImage(obj8, obj, null);
                    }
                }
                /// <summary>
                /// The boolean is passed directly, with no Visibility conversion. These setters
                /// take no third argument, unlike the string and object setters in this file.
                /// </summary>
                private void Update_ViewModel_Product_IsBeta(bool obj, int phase)
                {
                    if ((phase & (1 | (1 << 30) | (1 << 31))) != 0)
                    {
                        global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Dorbeza_Controls_Store_FloatingProductHeader_IsBeta(obj5, obj);
                        global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Dorbeza_Controls_Store_ProductHeader_IsBeta(obj8, obj);
                    }
                }
                /// <summary>
                /// Reached from the view model's own IsLoading property, not through the Product
                /// hub, so the loading state updates independently of product changes. One boolean
                /// drives three groups: a direct cast for one set of elements, the
                /// InverseBoolVisibilityConverter result for a second set, and the
                /// InverseBoolConverter result for IsEnabled on obj61 and obj62.
                /// </summary>
                private void Update_ViewModel_IsLoading(bool obj, int phase)
                {
                    if ((phase & (1 | (1 << 30) | (1 << 31))) != 0)
                    {
                        // The cast maps true to Visible and false to Collapsed. For example,
                        // IsLoading = true makes obj9 and obj51 through obj55 Visible.
                        this.Update_ViewModel_IsLoading_Cast_IsLoading_To_Visibility(obj ? global::Microsoft.UI.Xaml.Visibility.Visible : global::Microsoft.UI.Xaml.Visibility.Collapsed, phase);
                    }
                    if ((phase & (1 | (1 << 30) | (1 << 31))) != 0)
                    {
                        global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Dorbeza_Controls_Store_FloatingProductHeader_IsLoading(obj5, obj);
                        global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Dorbeza_Controls_Store_ProductHeader_IsLoading(obj8, obj);
                        // Each line looks up the converter by its resource key again and boxes obj
                        // as object. The result is unboxed through (Visibility)(object). If the
                        // converter returned anything other than a boxed Visibility, the unbox
                        // would throw InvalidCastException, and a null result would throw
                        // NullReferenceException.
                        global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(obj10, (global::Microsoft.UI.Xaml.Visibility)(object)this.LookupConverter("InverseBoolVisibilityConverter").Convert((object)obj, typeof(global::Microsoft.UI.Xaml.Visibility), (object)null, null));
                        global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(obj46, (global::Microsoft.UI.Xaml.Visibility)(object)this.LookupConverter("InverseBoolVisibilityConverter").Convert((object)obj, typeof(global::Microsoft.UI.Xaml.Visibility), (object)null, null));
                        global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(obj47, (global::Microsoft.UI.Xaml.Visibility)(object)this.LookupConverter("InverseBoolVisibilityConverter").Convert((object)obj, typeof(global::Microsoft.UI.Xaml.Visibility), (object)null, null));
                        global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(obj48, (global::Microsoft.UI.Xaml.Visibility)(object)this.LookupConverter("InverseBoolVisibilityConverter").Convert((object)obj, typeof(global::Microsoft.UI.Xaml.Visibility), (object)null, null));
                        global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(obj49, (global::Microsoft.UI.Xaml.Visibility)(object)this.LookupConverter("InverseBoolVisibilityConverter").Convert((object)obj, typeof(global::Microsoft.UI.Xaml.Visibility), (object)null, null));
                        global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(obj50, (global::Microsoft.UI.Xaml.Visibility)(object)this.LookupConverter("InverseBoolVisibilityConverter").Convert((object)obj, typeof(global::Microsoft.UI.Xaml.Visibility), (object)null, null));
                        // IsEnabled comes from a different converter key, and its result is
                        // unboxed to bool. The same unboxing rules apply: any other type throws.
                        global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_Control_IsEnabled(obj61, (bool)(object)this.LookupConverter("InverseBoolConverter").Convert((object)obj, typeof(bool), (object)null, null));
                        global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_Control_IsEnabled(obj62, (bool)(object)this.LookupConverter("InverseBoolConverter").Convert((object)obj, typeof(bool), (object)null, null));
                    }
                }
                /// <summary>
                /// The partner name becomes the Subtitle of both the floating and the main header.
                /// </summary>
                private void Update_ViewModel_Product_PartnerName(string obj, int phase)
                {
                    if ((phase & (1 | (1 << 30) | (1 << 31))) != 0)
                    {
                        global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Dorbeza_Controls_Store_FloatingProductHeader_Subtitle(obj5, obj, null);
                        global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Dorbeza_Controls_Store_ProductHeader_Subtitle(obj8, obj, null);
                    }
                }
                /// <summary>
                /// The mask leaves out bit 30. For example, phase 1 &lt;&lt; 30 ANDed with 1 | (1
                /// &lt;&lt; 31) gives 0, so a refresh carrying only that bit does not reassign the
                /// partner command on either header.
                /// </summary>
                private void Update_ViewModel_NavigateToPartnerPageCommand(global::CommunityToolkit.Mvvm.Input.IRelayCommand obj, int phase)
                {
                    if ((phase & (1 | (1 << 31))) != 0)
                    {
                        global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Dorbeza_Controls_Store_FloatingProductHeader_ViewPartnerCommand(obj5, obj, null);
                        global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Dorbeza_Controls_Store_ProductHeader_ViewPartnerCommand(obj8, obj, null);
                    }
                }
                /// <summary>
                /// The brush comes from the view model, not the Product, and is written to the
                /// Background of the panel in obj7.
                /// </summary>
                private void Update_ViewModel_BackgroundBrush(global::Microsoft.UI.Xaml.Media.Brush obj, int phase)
                {
                    if ((phase & (1 | (1 << 30) | (1 << 31))) != 0)
                    {
                        global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_Panel_Background(obj7, obj, null);
                    }
                }
                /// <summary>
                /// Only the main header receives the short description; the floating header has no
                /// Description setter here.
                /// </summary>
                private void Update_ViewModel_Product_ShortDescription(string obj, int phase)
                {
                    if ((phase & (1 | (1 << 30) | (1 << 31))) != 0)
                    {
                        global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Dorbeza_Controls_Store_ProductHeader_Description(obj8, obj, null);
                    }
                }
                /// <summary>
                /// Receives the already-cast Visibility from Update_ViewModel_IsLoading. It applies
                /// that value unchanged to obj9 and obj51 through obj55.
                /// </summary>
                private void Update_ViewModel_IsLoading_Cast_IsLoading_To_Visibility(global::Microsoft.UI.Xaml.Visibility obj, int phase)
                {
                    if ((phase & (1 | (1 << 30) | (1 << 31))) != 0)
                    {
                        global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(obj9, obj);
                        global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(obj51, obj);
                        global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(obj52, obj);
                        global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(obj53, obj);
                        global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(obj54, obj);
                        global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(obj55, obj);
                    }
                }
                /// <summary>
                /// The listener update runs before the phase test, as in the product hub. obj11
                /// receives the collection as its ItemsSource, and the same element also gets its
                /// Visibility from HasPreviews.
                /// </summary>
                private void Update_ViewModel_Product_Previews(global::System.Collections.ObjectModel.ObservableCollection<global::Dorbeza.Models.Store.Preview> obj, int phase)
                {
                    this.bindingsTracking.UpdateChildListeners_ViewModel_Product_Previews(obj);
                    if ((phase & (1 | (1 << 30) | (1 << 31))) != 0)
                    {
                        global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Dorbeza_Controls_HorizontalSectionDisplay_ItemsSource(obj11, obj, null);
                    }
                }
                private void Update_ViewModel_Product_HasPreviews(bool obj, int phase)
                {
                    if ((phase & (1 | (1 << 30) | (1 << 31))) != 0)
                    {
                        // HasPreviews is a separate Product property, not derived from Previews
                        // here. Visibility follows that flag even when the collection has items.
                        this.Update_ViewModel_Product_HasPreviews_Cast_HasPreviews_To_Visibility(obj ? global::Microsoft.UI.Xaml.Visibility.Visible : global::Microsoft.UI.Xaml.Visibility.Collapsed, phase);
                    }
                }
                private void Update_ViewModel_Product_HasPreviews_Cast_HasPreviews_To_Visibility(global::Microsoft.UI.Xaml.Visibility obj, int phase)
                {
                    if ((phase & (1 | (1 << 30) | (1 << 31))) != 0)
                    {
                        global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(obj11, obj);
                    }
                }
                /// <summary>
                /// Localization updaters compute no text. Each one stores a delegate to its
                /// matching Invoke_ method in PendingFunctionBindings, under a key equal to the
                /// method name without its Update_ prefix. This one accepts only phase bits 0 and
                /// 31.
                /// </summary>
                private void Update_Dorbeza_L_M_Localize_2833616318(int phase)
                {
                    if ((phase & (1 | (1 << 31))) != 0)
                    {
                        this.PendingFunctionBindings["Dorbeza_L_M_Localize_2833616318"] = new InvokeFunctionDelegate(this.Invoke_Dorbeza_L_M_Localize_2833616318);
                    }
                }
                private void Update_ViewModel_Product_HasDescription(bool obj, int phase)
                {
                    if ((phase & (1 | (1 << 30) | (1 << 31))) != 0)
                    {
                        // A true HasDescription becomes Visible and a false one Collapsed, and the
                        // result is passed to the cast method below.
                        this.Update_ViewModel_Product_HasDescription_Cast_HasDescription_To_Visibility(obj ? global::Microsoft.UI.Xaml.Visibility.Visible : global::Microsoft.UI.Xaml.Visibility.Collapsed, phase);
                    }
                }
                private void Update_ViewModel_Product_HasDescription_Cast_HasDescription_To_Visibility(global::Microsoft.UI.Xaml.Visibility obj, int phase)
                {
                    if ((phase & (1 | (1 << 30) | (1 << 31))) != 0)
                    {
                        // Both obj13 and obj14 follow HasDescription. obj14 is also the TextBlock
                        // that receives the Description text.
                        global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(obj13, obj);
                        global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(obj14, obj);
                    }
                }
                private void Update_ViewModel_Product_Description(string obj, int phase)
                {
                    if ((phase & (1 | (1 << 30) | (1 << 31))) != 0)
                    {
                        // A null description is passed through to the TextBlock setter as null.
                        global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(obj14, obj, null);
                    }
                }
                private void Update_ViewModel_Product_HasFeatures(bool obj, int phase)
                {
                    if ((phase & (1 | (1 << 30) | (1 << 31))) != 0)
                    {
                        // One flag controls three elements. Features itself feeds obj16, so obj16
                        // gets both the list and the Visibility.
                        this.Update_ViewModel_Product_HasFeatures_Cast_HasFeatures_To_Visibility(obj ? global::Microsoft.UI.Xaml.Visibility.Visible : global::Microsoft.UI.Xaml.Visibility.Collapsed, phase);
                    }
                }
                private void Update_ViewModel_Product_HasFeatures_Cast_HasFeatures_To_Visibility(global::Microsoft.UI.Xaml.Visibility obj, int phase)
                {
                    if ((phase & (1 | (1 << 30) | (1 << 31))) != 0)
                    {
                        global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(obj15, obj);
                        global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(obj16, obj);
                        global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(obj17, obj);
                    }
                }
                /// <summary>
                /// Features is a plain List&lt;string&gt;, and unlike Previews and Changelogs this
                /// updater makes no bindingsTracking call. The list object is simply assigned as
                /// obj16's ItemsSource.
                /// </summary>
                private void Update_ViewModel_Product_Features(global::System.Collections.Generic.List<string> obj, int phase)
                {
                    if ((phase & (1 | (1 << 30) | (1 << 31))) != 0)
                    {
                        global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_ItemsRepeater_ItemsSource(obj16, obj, null);
                    }
                }
                private void Update_Dorbeza_L_M_Localize_2002749430(int phase)
                {
                    if ((phase & (1 | (1 << 31))) != 0)
                    {
                        this.PendingFunctionBindings["Dorbeza_L_M_Localize_2002749430"] = new InvokeFunctionDelegate(this.Invoke_Dorbeza_L_M_Localize_2002749430);
                    }
                }
                private void Update_ViewModel_Product_Changelogs(global::System.Collections.ObjectModel.ObservableCollection<global::Dorbeza.Models.Store.Changelog> obj, int phase)
                {
                    // Changelogs is observable, so bindingsTracking is re-pointed before the phase
                    // test. obj18 gets the collection here and its Visibility from HasChangelogs.
                    this.bindingsTracking.UpdateChildListeners_ViewModel_Product_Changelogs(obj);
                    if ((phase & (1 | (1 << 30) | (1 << 31))) != 0)
                    {
                        global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Dorbeza_Controls_HorizontalSectionDisplay_ItemsSource(obj18, obj, null);
                    }
                }
                private void Update_ViewModel_Product_HasChangelogs(bool obj, int phase)
                {
                    if ((phase & (1 | (1 << 30) | (1 << 31))) != 0)
                    {
                        this.Update_ViewModel_Product_HasChangelogs_Cast_HasChangelogs_To_Visibility(obj ? global::Microsoft.UI.Xaml.Visibility.Visible : global::Microsoft.UI.Xaml.Visibility.Collapsed, phase);
                    }
                }
                private void Update_ViewModel_Product_HasChangelogs_Cast_HasChangelogs_To_Visibility(global::Microsoft.UI.Xaml.Visibility obj, int phase)
                {
                    if ((phase & (1 | (1 << 30) | (1 << 31))) != 0)
                    {
                        global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(obj18, obj);
                    }
                }
                private void Update_Dorbeza_L_M_Localize_3078769223(int phase)
                {
                    if ((phase & (1 | (1 << 31))) != 0)
                    {
                        this.PendingFunctionBindings["Dorbeza_L_M_Localize_3078769223"] = new InvokeFunctionDelegate(this.Invoke_Dorbeza_L_M_Localize_3078769223);
                    }
                }
                /// <summary>
                /// A view-model-level card collection assigned to obj19. The mask has no bit 30,
                /// and no listener call is made.
                /// </summary>
                private void Update_ViewModel_AdditionalContent(global::System.Collections.ObjectModel.ObservableCollection<global::Dorbeza.Models.Products.Cards.ProductCard> obj, int phase)
                {
                    if ((phase & (1 | (1 << 31))) != 0)
                    {
                        global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Dorbeza_Controls_HorizontalSectionDisplay_ItemsSource(obj19, obj, null);
                    }
                }
                private void Update_Dorbeza_L_M_Localize_953086347(int phase)
                {
                    if ((phase & (1 | (1 << 31))) != 0)
                    {
                        this.PendingFunctionBindings["Dorbeza_L_M_Localize_953086347"] = new InvokeFunctionDelegate(this.Invoke_Dorbeza_L_M_Localize_953086347);
                    }
                }
                /// <summary>
                /// Same pattern as AdditionalContent, targeting obj20 with the related product
                /// cards.
                /// </summary>
                private void Update_ViewModel_RelatedProducts(global::System.Collections.ObjectModel.ObservableCollection<global::Dorbeza.Models.Products.Cards.ProductCard> obj, int phase)
                {
                    if ((phase & (1 | (1 << 31))) != 0)
                    {
                        global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Dorbeza_Controls_HorizontalSectionDisplay_ItemsSource(obj20, obj, null);
                    }
                }
                private void Update_Dorbeza_L_M_Localize_1831392850(int phase)
                {
                    if ((phase & (1 | (1 << 31))) != 0)
                    {
                        this.PendingFunctionBindings["Dorbeza_L_M_Localize_1831392850"] = new InvokeFunctionDelegate(this.Invoke_Dorbeza_L_M_Localize_1831392850);
                    }
                }
                /// <summary>
                /// Review listeners are re-targeted first. Count is read only when the collection
                /// is non-null and the phase passes, which triggers the VisibleIfZero registration.
                /// The ItemsSource of obj21 is then assigned even when the collection is null.
                /// </summary>
                private void Update_ViewModel_Reviews(global::System.Collections.ObjectModel.ObservableCollection<global::Dorbeza.Models.Store.Review> obj, int phase)
                {
                    this.bindingsTracking.UpdateChildListeners_ViewModel_Reviews(obj);
                    if (obj != null && (phase & (1 | (1 << 30) | (1 << 31))) != 0)
                    {
                        // Reading Count only inside the non-null guard keeps a null Reviews value
                        // from throwing here.
                        this.Update_ViewModel_Reviews_Count(obj.Count, phase);
                    }
                    if ((phase & (1 | (1 << 30) | (1 << 31))) != 0)
                    {
                        global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Dorbeza_Controls_HorizontalSectionDisplay_ItemsSource(obj21, obj, null);
                    }
                }
                /// <summary>
                /// The count path ends by registering the VisibleIfZero function binding, which
                /// carries on the phase passed in.
                /// </summary>
                private void Update_ViewModel_Reviews_Count(int obj, int phase)
                {
                    this.Update_Dorbeza_Converters_VisibilityConverters_M_VisibleIfZero_3784686468(phase);
                }
                private void Update_Dorbeza_Converters_VisibilityConverters_M_VisibleIfZero_3784686468(int phase)
                {
                    // Unlike the localization registrations, this uses the full mask, so a phase
                    // with only bit 30 set also registers the VisibleIfZero delegate.
                    if ((phase & (1 | (1 << 30) | (1 << 31))) != 0)
                    {
                        this.PendingFunctionBindings["Dorbeza_Converters_VisibilityConverters_M_VisibleIfZero_3784686468"] = new InvokeFunctionDelegate(this.Invoke_Dorbeza_Converters_VisibilityConverters_M_VisibleIfZero_3784686468);
                    }
                }
                private void Update_Dorbeza_L_M_Localize_3564211203(int phase)
                {
                    if ((phase & (1 | (1 << 31))) != 0)
                    {
                        this.PendingFunctionBindings["Dorbeza_L_M_Localize_3564211203"] = new InvokeFunctionDelegate(this.Invoke_Dorbeza_L_M_Localize_3564211203);
                    }
                }
                /// <summary>
                /// RecommendedProducts follows the same pattern as the other card collections, here
                /// with obj23 as the target.
                /// </summary>
                private void Update_ViewModel_RecommendedProducts(global::System.Collections.ObjectModel.ObservableCollection<global::Dorbeza.Models.Products.Cards.ProductCard> obj, int phase)
                {
                    if ((phase & (1 | (1 << 31))) != 0)
                    {
                        global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Dorbeza_Controls_HorizontalSectionDisplay_ItemsSource(obj23, obj, null);
                    }
                }
                private void Update_Dorbeza_L_M_Localize1_2335084386(int phase)
                {
                    // Localize1 uses the full mask, including bit 30, unlike the Localize
                    // updaters. It is reached only from the title updater when the title is
                    // non-null.
                    if ((phase & (1 | (1 << 30) | (1 << 31))) != 0)
                    {
                        this.PendingFunctionBindings["Dorbeza_L_M_Localize1_2335084386"] = new InvokeFunctionDelegate(this.Invoke_Dorbeza_L_M_Localize1_2335084386);
                    }
                }
                private void Update_ViewModel_CanUserReview(bool obj, int phase)
                {
                    if ((phase & (1 | (1 << 30) | (1 << 31))) != 0)
                    {
                        // CanUserReview is cast to Visibility, true to Visible and false to
                        // Collapsed, and then applied to obj25 only.
                        this.Update_ViewModel_CanUserReview_Cast_CanUserReview_To_Visibility(obj ? global::Microsoft.UI.Xaml.Visibility.Visible : global::Microsoft.UI.Xaml.Visibility.Collapsed, phase);
                    }
                }
                private void Update_ViewModel_CanUserReview_Cast_CanUserReview_To_Visibility(global::Microsoft.UI.Xaml.Visibility obj, int phase)
                {
                    if ((phase & (1 | (1 << 30) | (1 << 31))) != 0)
                    {
                        global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(obj25, obj);
                    }
                }
                private void Update_Dorbeza_L_M_Localize_461528288(int phase)
                {
                    if ((phase & (1 | (1 << 31))) != 0)
                    {
                        this.PendingFunctionBindings["Dorbeza_L_M_Localize_461528288"] = new InvokeFunctionDelegate(this.Invoke_Dorbeza_L_M_Localize_461528288);
                    }
                }
                private void Update_Dorbeza_L_M_Localize_1623116563(int phase)
                {
                    if ((phase & (1 | (1 << 31))) != 0)
                    {
                        this.PendingFunctionBindings["Dorbeza_L_M_Localize_1623116563"] = new InvokeFunctionDelegate(this.Invoke_Dorbeza_L_M_Localize_1623116563);
                    }
                }
                /// <summary>
                /// Registers the delegate under the key Dorbeza_L_M_Localize_4159539730 when bit 0
                /// or bit 31 is set.
                /// </summary>
                private void Update_Dorbeza_L_M_Localize_4159539730(int phase)
                {
                    if ((phase & (1 | (1 << 31))) != 0)
                    {
                        this.PendingFunctionBindings["Dorbeza_L_M_Localize_4159539730"] = new InvokeFunctionDelegate(this.Invoke_Dorbeza_L_M_Localize_4159539730);
                        this.PendingFunctionBindings["Dorbeza_L_M_Localize_4159539730"] = new InvokeFunctionDelegate(this.Invoke_Dorbeza_L_M_Localize_4159539730);
                    }
                }
                /// <summary>
                /// Assigns the positive review command as the Command of the button in obj28. The
                /// mask skips bit-30-only phases.
                /// </summary>
                private void Update_ViewModel_CreatePositiveReviewCommand(global::CommunityToolkit.Mvvm.Input.IRelayCommand obj, int phase)
                {
                    if ((phase & (1 | (1 << 31))) != 0)
                    {
                        global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_Primitives_ButtonBase_Command(obj28, obj, null);
                    }
                }
                /// <summary>
                /// The glyph string becomes the Content of obj28, the same element that receives
                /// the positive review command. The full mask applies here.
                /// </summary>
                private void Update_ViewModel_UserReviewPositiveGlyph(string obj, int phase)
                {
                    if ((phase & (1 | (1 << 30) | (1 << 31))) != 0)
                    {
                        global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_ContentControl_Content(obj28, obj, null);
                    }
                }
                /// <summary>
                /// Registers the delegate under the key Dorbeza_L_M_Localize_2360611028 when bit 0
                /// or bit 31 is set.
                /// </summary>
                private void Update_Dorbeza_L_M_Localize_2360611028(int phase)
                {
                    if ((phase & (1 | (1 << 31))) != 0)
                    {
                        this.PendingFunctionBindings["Dorbeza_L_M_Localize_2360611028"] = new InvokeFunctionDelegate(this.Invoke_Dorbeza_L_M_Localize_2360611028);
                        this.PendingFunctionBindings["Dorbeza_L_M_Localize_2360611028"] = new InvokeFunctionDelegate(this.Invoke_Dorbeza_L_M_Localize_2360611028);
                    }
                }
                /// <summary>
                /// The negative review command and the glyph below both target obj29, mirroring the
                /// positive pair on obj28.
                /// </summary>
                private void Update_ViewModel_CreateNegativeReviewCommand(global::CommunityToolkit.Mvvm.Input.IRelayCommand obj, int phase)
                {
                    if ((phase & (1 | (1 << 31))) != 0)
                    {
                        global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_Primitives_ButtonBase_Command(obj29, obj, null);
                    }
                }
                private void Update_ViewModel_UserReviewNegativeGlyph(string obj, int phase)
                {
                    if ((phase & (1 | (1 << 30) | (1 << 31))) != 0)
                    {
                        global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_ContentControl_Content(obj29, obj, null);
                    }
                }
                private void Update_Dorbeza_L_M_Localize_3892056049(int phase)
                {
                    if ((phase & (1 | (1 << 31))) != 0)
                    {
                        this.PendingFunctionBindings["Dorbeza_L_M_Localize_3892056049"] = new InvokeFunctionDelegate(this.Invoke_Dorbeza_L_M_Localize_3892056049);
                    }
                }
                /// <summary>
                /// LocalizeUpper and Localize share a numeric suffix but are stored under separate
                /// keys, so both delegates coexist in PendingFunctionBindings.
                /// </summary>
                private void Update_Dorbeza_L_M_LocalizeUpper_3892056049(int phase)
                {
                    if ((phase & (1 | (1 << 31))) != 0)
                    {
                        this.PendingFunctionBindings["Dorbeza_L_M_LocalizeUpper_3892056049"] = new InvokeFunctionDelegate(this.Invoke_Dorbeza_L_M_LocalizeUpper_3892056049);
                    }
                }
                private void Update_Dorbeza_L_M_Localize_2378809892(int phase)
                {
                    if ((phase & (1 | (1 << 31))) != 0)
                    {
                        this.PendingFunctionBindings["Dorbeza_L_M_Localize_2378809892"] = new InvokeFunctionDelegate(this.Invoke_Dorbeza_L_M_Localize_2378809892);
                    }
                }
                private void Update_Dorbeza_L_M_LocalizeUpper_2378809892(int phase)
                {
                    if ((phase & (1 | (1 << 31))) != 0)
                    {
                        this.PendingFunctionBindings["Dorbeza_L_M_LocalizeUpper_2378809892"] = new InvokeFunctionDelegate(this.Invoke_Dorbeza_L_M_LocalizeUpper_2378809892);
                    }
                }
                /// <summary>
                /// One string feeds both the automation HelpText of obj43 and the visible Text of
                /// obj48. obj48 also gets its Visibility from the IsLoading converter path.
                /// </summary>
                private void Update_ViewModel_Product_LatestVersionString(string obj, int phase)
                {
                    if ((phase & (1 | (1 << 30) | (1 << 31))) != 0)
                    {
                        global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Automation_AutomationProperties_HelpText(obj43, obj, null);
                        global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(obj48, obj, null);
                    }
                }
                private void Update_Dorbeza_L_M_Localize_1902402919(int phase)
                {
                    if ((phase & (1 | (1 << 31))) != 0)
                    {
                        this.PendingFunctionBindings["Dorbeza_L_M_Localize_1902402919"] = new InvokeFunctionDelegate(this.Invoke_Dorbeza_L_M_Localize_1902402919);
                    }
                }
                private void Update_Dorbeza_L_M_LocalizeUpper_1902402919(int phase)
                {
                    if ((phase & (1 | (1 << 31))) != 0)
                    {
                        this.PendingFunctionBindings["Dorbeza_L_M_LocalizeUpper_1902402919"] = new InvokeFunctionDelegate(this.Invoke_Dorbeza_L_M_LocalizeUpper_1902402919);
                    }
                }
                /// <summary>
                /// Same pairing as the version string: HelpText on obj44 and Text on obj49, with
                /// obj49's Visibility controlled by IsLoading.
                /// </summary>
                private void Update_ViewModel_Product_PackageSizeFormatted(string obj, int phase)
                {
                    if ((phase & (1 | (1 << 30) | (1 << 31))) != 0)
                    {
                        global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Automation_AutomationProperties_HelpText(obj44, obj, null);
                        global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(obj49, obj, null);
                    }
                }
                private void Update_Dorbeza_L_M_Localize_4049040677(int phase)
                {
                    if ((phase & (1 | (1 << 31))) != 0)
                    {
                        this.PendingFunctionBindings["Dorbeza_L_M_Localize_4049040677"] = new InvokeFunctionDelegate(this.Invoke_Dorbeza_L_M_Localize_4049040677);
                    }
                }
                private void Update_Dorbeza_L_M_LocalizeUpper_4049040677(int phase)
                {
                    if ((phase & (1 | (1 << 31))) != 0)
                    {
                        this.PendingFunctionBindings["Dorbeza_L_M_LocalizeUpper_4049040677"] = new InvokeFunctionDelegate(this.Invoke_Dorbeza_L_M_LocalizeUpper_4049040677);
                    }
                }
                /// <summary>
                /// There are three outcomes. A value with a passing phase goes to the Year path and
                /// returns. A value with a failing phase does nothing, with no fallback. A null
                /// date runs the fallback only when the phase passes.
                /// </summary>
                private void Update_ViewModel_Product_ReleaseDate(global::System.DateTime? obj, int phase)
                {
                    if (obj.HasValue)
                    {
                        if ((phase & (1 | (1 << 30) | (1 << 31))) != 0)
                        {
                            this.Update_ViewModel_Product_ReleaseDate_Value(obj.Value, phase);
                            return;
                        }
                    }
                    else
                    {
                        if ((phase & (1 | (1 << 30) | (1 << 31))) != 0)
                        {
                            this.UpdateFallback_ViewModel_Product_ReleaseDate_Value(phase);
                        }
                    }
                }
                /// <summary>
                /// Only the Year component of the date is forwarded; month, day and time are not
                /// used by any setter here.
                /// </summary>
                private void Update_ViewModel_Product_ReleaseDate_Value(global::System.DateTime obj, int phase)
                {
                    if ((phase & (1 | (1 << 30) | (1 << 31))) != 0)
                    {
                        this.Update_ViewModel_Product_ReleaseDate_Value_Year(obj.Year, phase);
                    }
                }
                /// <summary>
                /// The year is formatted with int.ToString(), which uses the current culture. It is
                /// converted twice, giving equal strings for obj45's HelpText and obj50's Text, and
                /// obj50's Visibility follows IsLoading.
                /// </summary>
                private void Update_ViewModel_Product_ReleaseDate_Value_Year(int obj, int phase)
                {
                    if ((phase & (1 | (1 << 30) | (1 << 31))) != 0)
                    {
                        global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Automation_AutomationProperties_HelpText(obj45, obj.ToString(), null);
                        global::Dorbeza.Views.ProductDetailView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(obj50, obj.ToString(), null);
                    }
                }
                /// <summary>
                /// Registers the delegate under the key Dorbeza_L_M_Localize_347162302 when bit 0
                /// or bit 31 is set.
                /// </summary>
                private void Update_Dorbeza_L_M_Localize_347162302(int phase)
                {
                    if ((phase & (1 | (1 << 31))) != 0)
                    {
                        this.PendingFunctionBindings["Dorbeza_L_M_Localize_347162302"] = new InvokeFunctionDelegate(this.Invoke_Dorbeza_L_M_Localize_347162302);
                    }
                }
                /// <summary>
                /// The upper-case counterpart, stored under its own key
                /// Dorbeza_L_M_LocalizeUpper_347162302 with the same bit 0 or bit 31 test.
                /// </summary>
                private void Update_Dorbeza_L_M_LocalizeUpper_347162302(int phase)
                {
                    if ((phase & (1 | (1 << 31))) != 0)
                    {
                        this.PendingFunctionBindings["Dorbeza_L_M_LocalizeUpper_347162302"] = new InvokeFunctionDelegate(this.Invoke_Dorbeza_L_M_LocalizeUpper_347162302);
                    }
                }
            }
        }
    }
}
