/*
 * Connects the product detail page's x:Bind bindings to its elements and pushes values from the
 * page's ViewModel and from L calls into those elements. The obj1 binding class receives each
 * element through Connect by numeric id and takes the page as its data root through SetDataRoot.
 * Initialize or Update then walks the ViewModel's properties, calling per-property update methods
 * and static setters, each gated by a phase bit mask. Text bindings built on L run through Invoke_
 * methods that test the same mask, and CompleteUpdate drains PendingFunctionBindings at the end of
 * every pass. A tracking object holds the change listeners; they are released on StopTracking and
 * before each data root swap, while the obj60 class sets a BitmapIcon's image from a string path.
 */
namespace Dorbeza.Views {
    using System;
    using System.Collections.ObjectModel;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using global::CommunityToolkit.Mvvm.ComponentModel;
    
    
    [global::WinRT.WinRTRuntimeClassName("Microsoft.UI.Xaml.IUIElementOverrides")]
    [global::WinRT.WinRTExposedType(typeof(global::WinRT.DorbezaVtableClasses.Dorbeza_Views_Tabs_HomeViewWinRTTypeDetails))]
    [global::CommunityToolkit.Mvvm.ComponentModel.ObservableObjectAttribute()]
    public sealed partial class ProductDetailView : global::Microsoft.UI.Xaml.Controls.Page, global::Microsoft.UI.Xaml.Markup.IComponentConnector, global::System.ComponentModel.INotifyPropertyChanged, global::System.ComponentModel.INotifyPropertyChanging {
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler", " 3.0.0.2409")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::WinRT.WinRTExposedType(typeof(global::WinRT.DorbezaVtableClasses.Dorbeza_Modals_SupportModal_SupportModal_obj32_BindingsWinRTTypeDetails))]
        [global::WinRT.WinRTRuntimeClassName("Microsoft.UI.Xaml.IDataTemplateExtension")]
        private partial class ProductDetailView_obj60_Bindings : global::Microsoft.UI.Xaml.IDataTemplateExtension, global::Microsoft.UI.Xaml.Markup.IDataTemplateComponent, global::Microsoft.UI.Xaml.Markup.IComponentConnector, IProductDetailView_Bindings {
            
            /// <summary>
            /// Held weakly so this binding object does not keep the element alive; every use
            /// re-reads Target and skips the work once the element has been collected or is not a
            /// BitmapIcon.
            /// </summary>
            private global::System.WeakReference obj60;
            
            /// <summary>
            /// Turns a string path into a Uri with XamlBindingHelper.ConvertValue and assigns it to
            /// the icon's UriSource. Nothing happens unless the phase carries NOT_PHASED or bit 0
            /// and the weak target is still a live BitmapIcon.
            /// </summary>
            private void Update_IconPath(global::System.String obj, int phase) {
                // -2147483647 is 0x80000001, that is NOT_PHASED | (1 << 0). A full update with
                // NOT_PHASED (0x80000000) passes, while a pass with only DATA_CHANGED (0x40000000)
                // gives 0x40000000 & 0x80000001 = 0 and leaves the icon untouched.
                if (((phase & ((int)(-2147483647))) != 0) && (this.obj60.Target as global::Microsoft.UI.Xaml.Controls.BitmapIcon != null)) {
                    ProductDetailView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_BitmapIcon_UriSource(obj60.Target as global::Microsoft.UI.Xaml.Controls.BitmapIcon, ((global::System.Uri)(global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::System.Uri), obj))), null);
                }
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler", " 3.0.0.2409")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::WinRT.WinRTExposedType(typeof(global::WinRT.DorbezaVtableClasses.Dorbeza_Modals_ConfirmPurchaseModal_ConfirmPurchaseModal_obj1_BindingsWinRTTypeDetails))]
        [global::WinRT.WinRTRuntimeClassName("Microsoft.UI.Xaml.Markup.IComponentConnector")]
        private partial class ProductDetailView_obj1_Bindings : global::Microsoft.UI.Xaml.Markup.IComponentConnector, IProductDetailView_Bindings {
            
            /// <summary>
            /// The page whose ViewModel feeds every binding below; it is set only by SetDataRoot
            /// with a non-null value and read by Update and the TryGet_ chain.
            /// </summary>
            private ProductDetailView dataRoot;
            
            /// <summary>
            /// False until the first Update completes and again after StopTracking, so Initialize
            /// runs a full pass once per tracking session rather than on every Activated or Loading
            /// call.
            /// </summary>
            private bool initialized = false;
            
            /// <summary>
            /// Bit 31, equal to int.MinValue (-2147483648); a phase containing it passes every mask
            /// test below, which is what makes Update a full refresh.
            /// </summary>
            private const int NOT_PHASED = (1 << 31);
            
            /// <summary>
            /// Bit 30 (1073741824); phases that carry it alone reapply data-driven bindings but
            /// skip the ones gated on NOT_PHASED | bit 0, such as the constant L strings and the
            /// commands.
            /// </summary>
            private const int DATA_CHANGED = (1 << 30);
            
            /// <summary>
            /// Cached copy of the lookup root's Resources, filled on the first LookupConverter call
            /// and reused afterwards.
            /// </summary>
            private global::Microsoft.UI.Xaml.ResourceDictionary localResources = null;
            
            /// <summary>
            /// Weak so the root element is not kept alive by this object; LookupConverter clears it
            /// once the resources have been cached.
            /// </summary>
            private global::System.WeakReference<global::Microsoft.UI.Xaml.FrameworkElement> converterLookupRoot = null;

            
#pragma warning disable 0169 // Suppress "this field is never used" compiler warning.
#pragma warning disable 0414 // Suppress "this field is assigned but its value is never used" compiler warning.
            /// <summary>
            /// Each field below holds the element handed over by Connect for the id with the same
            /// number; a field stays null until its id is connected, and the setters receive
            /// whatever the field holds at that moment.
            /// </summary>
            private global::Microsoft.UI.Xaml.Controls.Grid obj2;
            private global::Microsoft.UI.Xaml.Controls.Grid obj4;
            private global::Dorbeza.Controls.Store.FloatingProductHeader obj5;
            private global::Microsoft.UI.Xaml.Controls.StackPanel obj7;
            private global::Dorbeza.Controls.Store.ProductHeader obj8;
            private global::Microsoft.UI.Xaml.Controls.StackPanel obj9;
            private global::Microsoft.UI.Xaml.Controls.StackPanel obj10;
            private global::Dorbeza.Controls.HorizontalSectionDisplay obj11;
            private global::Dorbeza.Controls.Store.ActionBar obj12;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj13;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj14;
            private global::Dorbeza.Controls.Divider obj15;
            private global::Microsoft.UI.Xaml.Controls.ItemsRepeater obj16;
            private global::Dorbeza.Controls.Divider obj17;
            private global::Dorbeza.Controls.HorizontalSectionDisplay obj18;
            private global::Dorbeza.Controls.HorizontalSectionDisplay obj19;
            private global::Dorbeza.Controls.HorizontalSectionDisplay obj20;
            private global::Dorbeza.Controls.HorizontalSectionDisplay obj21;
            private global::Microsoft.UI.Xaml.Controls.StackPanel obj22;
            private global::Dorbeza.Controls.HorizontalSectionDisplay obj23;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj24;
            private global::Microsoft.UI.Xaml.Controls.Grid obj25;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj26;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj27;
            private global::Microsoft.UI.Xaml.Controls.Button obj28;
            private global::Microsoft.UI.Xaml.Controls.Button obj29;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj41;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj42;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj43;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj44;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj45;
            private global::Microsoft.UI.Xaml.Controls.ItemsRepeater obj46;
            private global::Microsoft.UI.Xaml.Controls.StackPanel obj47;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj48;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj49;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj50;
            private global::CommunityToolkit.Labs.WinUI.Shimmer obj51;
            private global::CommunityToolkit.Labs.WinUI.Shimmer obj52;
            private global::CommunityToolkit.Labs.WinUI.Shimmer obj53;
            private global::CommunityToolkit.Labs.WinUI.Shimmer obj54;
            private global::CommunityToolkit.Labs.WinUI.Shimmer obj55;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj56;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj57;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj58;
            private global::Dorbeza.Controls.ActionButton obj61;
            private global::Dorbeza.Controls.ActionButton obj62;
            private global::Dorbeza.Controls.InfoStatus obj63;
#pragma warning restore 0169
#pragma warning restore 0414
            /// <summary>
            /// Owns the property and collection change listeners; Update_ and Update_ViewModel
            /// refresh them on each pass, and StopTracking and SetDataRoot release them.
            /// </summary>
            private ProductDetailView_obj1_BindingsTracking bindingsTracking;
            
            /// <summary>
            /// Function bindings waiting to run at the end of the current pass, keyed by string, so
            /// at most one delegate per key waits at a time; each delegate takes the pass's phase.
            /// </summary>
            private System.Collections.Generic.Dictionary<string, InvokeFunctionDelegate> PendingFunctionBindings = new System.Collections.Generic.Dictionary<string, InvokeFunctionDelegate>();
            
            public ProductDetailView_obj1_Bindings() {
                // The tracking object receives this instance so it can call back into the binding
                // when a watched value changes.
                this.bindingsTracking = new ProductDetailView_obj1_BindingsTracking(this);
            }
            
            /// <summary>
            /// Connect(Int32, Object) method from Microsoft.UI.Xaml.Markup.IComponentConnector interface.
            /// </summary>
            public void Connect(int connectionId, object target) {
                // Ids without a case fall through the switch and are ignored; each case casts
                // target through WinRT's As to the element type its field expects.
                switch (connectionId)
                {
                    case 2:
                        {
                            this.obj2 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Grid>(target);
                            break;
                        }
                    case 4:
                        {
                            this.obj4 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Grid>(target);
                            break;
                        }
                    case 5:
                        {
                            this.obj5 = global::WinRT.CastExtensions.As<global::Dorbeza.Controls.Store.FloatingProductHeader>(target);
                            break;
                        }
                    case 7:
                        {
                            this.obj7 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.StackPanel>(target);
                            break;
                        }
                    case 8:
                        {
                            this.obj8 = global::WinRT.CastExtensions.As<global::Dorbeza.Controls.Store.ProductHeader>(target);
                            break;
                        }
                    case 9:
                        {
                            this.obj9 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.StackPanel>(target);
                            break;
                        }
                    case 10:
                        {
                            this.obj10 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.StackPanel>(target);
                            break;
                        }
                    case 11:
                        {
                            this.obj11 = global::WinRT.CastExtensions.As<global::Dorbeza.Controls.HorizontalSectionDisplay>(target);
                            break;
                        }
                    case 12:
                        {
                            this.obj12 = global::WinRT.CastExtensions.As<global::Dorbeza.Controls.Store.ActionBar>(target);
                            break;
                        }
                    case 13:
                        {
                            this.obj13 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                            break;
                        }
                    case 14:
                        {
                            this.obj14 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                            break;
                        }
                    case 15:
                        {
                            this.obj15 = global::WinRT.CastExtensions.As<global::Dorbeza.Controls.Divider>(target);
                            break;
                        }
                    case 16:
                        {
                            this.obj16 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.ItemsRepeater>(target);
                            break;
                        }
                    case 17:
                        {
                            this.obj17 = global::WinRT.CastExtensions.As<global::Dorbeza.Controls.Divider>(target);
                            break;
                        }
                    case 18:
                        {
                            this.obj18 = global::WinRT.CastExtensions.As<global::Dorbeza.Controls.HorizontalSectionDisplay>(target);
                            break;
                        }
                    case 19:
                        {
                            this.obj19 = global::WinRT.CastExtensions.As<global::Dorbeza.Controls.HorizontalSectionDisplay>(target);
                            break;
                        }
                    case 20:
                        {
                            this.obj20 = global::WinRT.CastExtensions.As<global::Dorbeza.Controls.HorizontalSectionDisplay>(target);
                            break;
                        }
                    case 21:
                        {
                            this.obj21 = global::WinRT.CastExtensions.As<global::Dorbeza.Controls.HorizontalSectionDisplay>(target);
                            break;
                        }
                    case 22:
                        {
                            this.obj22 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.StackPanel>(target);
                            break;
                        }
                    case 23:
                        {
                            this.obj23 = global::WinRT.CastExtensions.As<global::Dorbeza.Controls.HorizontalSectionDisplay>(target);
                            break;
                        }
                    case 24:
                        {
                            this.obj24 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                            break;
                        }
                    case 25:
                        {
                            this.obj25 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Grid>(target);
                            break;
                        }
                    case 26:
                        {
                            this.obj26 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                            break;
                        }
                    case 27:
                        {
                            this.obj27 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                            break;
                        }
                    case 28:
                        {
                            this.obj28 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                            break;
                        }
                    case 29:
                        {
                            this.obj29 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                            break;
                        }
                    // Ids 30 through 40 have no case here, so connections with those numbers leave
                    // every field unchanged.
                    case 41:
                        {
                            this.obj41 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                            break;
                        }
                    case 42:
                        {
                            this.obj42 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                            break;
                        }
                    case 43:
                        {
                            this.obj43 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                            break;
                        }
                    case 44:
                        {
                            this.obj44 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                            break;
                        }
                    case 45:
                        {
                            this.obj45 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                            break;
                        }
                    case 46:
                        {
                            this.obj46 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.ItemsRepeater>(target);
                            break;
                        }
                    case 47:
                        {
                            this.obj47 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.StackPanel>(target);
                            break;
                        }
                    case 48:
                        {
                            this.obj48 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                            break;
                        }
                    case 49:
                        {
                            this.obj49 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                            break;
                        }
                    case 50:
                        {
                            this.obj50 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                            break;
                        }
                    case 51:
                        {
                            this.obj51 = global::WinRT.CastExtensions.As<global::CommunityToolkit.Labs.WinUI.Shimmer>(target);
                            break;
                        }
                    case 52:
                        {
                            this.obj52 = global::WinRT.CastExtensions.As<global::CommunityToolkit.Labs.WinUI.Shimmer>(target);
                            break;
                        }
                    case 53:
                        {
                            this.obj53 = global::WinRT.CastExtensions.As<global::CommunityToolkit.Labs.WinUI.Shimmer>(target);
                            break;
                        }
                    case 54:
                        {
                            this.obj54 = global::WinRT.CastExtensions.As<global::CommunityToolkit.Labs.WinUI.Shimmer>(target);
                            break;
                        }
                    case 55:
                        {
                            this.obj55 = global::WinRT.CastExtensions.As<global::CommunityToolkit.Labs.WinUI.Shimmer>(target);
                            break;
                        }
                    case 56:
                        {
                            this.obj56 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                            break;
                        }
                    case 57:
                        {
                            this.obj57 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                            break;
                        }
                    case 58:
                        {
                            this.obj58 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                            break;
                        }
                    // Ids 59 and 60 have no case here; the next stored element is id 61.
                    case 61:
                        {
                            this.obj61 = global::WinRT.CastExtensions.As<global::Dorbeza.Controls.ActionButton>(target);
                            break;
                        }
                    case 62:
                        {
                            this.obj62 = global::WinRT.CastExtensions.As<global::Dorbeza.Controls.ActionButton>(target);
                            break;
                        }
                    case 63:
                        {
                            this.obj63 = global::WinRT.CastExtensions.As<global::Dorbeza.Controls.InfoStatus>(target);
                            break;
                        }
                }
            }
            
            /// <summary>
            /// GetBindingConnector(Int32, Object) method from Microsoft.UI.Xaml.Markup.IComponentConnector interface.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler", " 3.0.0.2409")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Microsoft.UI.Xaml.Markup.IComponentConnector GetBindingConnector(int connectionId, object target)
            {
                // No element in this set owns its own binding connector, so null is always
                // returned for every id.
                global::Microsoft.UI.Xaml.Markup.IComponentConnector returnValue = null;
                return returnValue;
            }
            
            /// <summary>
            /// Initialize() method from Microsoft.UI.Xaml.Markup.IDataTemplateComponent interface.
            /// </summary>
            public void Initialize() {
                // Guards against repeating the full pass: once Update has run, further Initialize
                // calls do nothing until StopTracking resets the flag.
                if (!this.initialized) {
                    this.Update();
                }
            }
            
            /// <summary>
            /// Update() method from Microsoft.UI.Xaml.Markup.IDataTemplateComponent interface.
            /// </summary>
            public void Update() {
                // Passing NOT_PHASED forces every mask test to succeed, so all bindings, constant
                // or data-driven, are applied in one pass; the flag is set only after that pass
                // returns.
                this.Update_(this.dataRoot, NOT_PHASED);
                this.initialized = true;
            }
            
            /// <summary>
            /// StopTracking() method from Microsoft.UI.Xaml.Markup.IDataTemplateComponent interface.
            /// </summary>
            public void StopTracking() {
                // Releasing listeners first means no change event can re-enter the update methods
                // once the flag says the bindings are inactive; the next Initialize rebuilds
                // everything.
                this.bindingsTracking.ReleaseAllListeners();
                this.initialized = false;
            }
            
            /// <summary>
            /// DisconnectUnloadedObject(Int32) method from Microsoft.UI.Xaml.Markup.IComponentConnector interface.
            /// </summary>
            public void DisconnectUnloadedObject(int connectionId) {
                // Every call throws, whatever the id, since none of the connected elements can be
                // unloaded and reconnected.
                throw new global::System.ArgumentException("No unloadable elements to disconnect.");
            }
            
            /// <summary>
            /// Listeners are released before the swap so none stay attached to the old root's
            /// ViewModel. A null root returns false and keeps the previous dataRoot, but with its
            /// listeners already gone until the next Update.
            /// </summary>
            public bool SetDataRoot(object newDataRoot) {
                this.bindingsTracking.ReleaseAllListeners();
                if (newDataRoot != null) {
                    this.dataRoot = global::WinRT.CastExtensions.As<global::Dorbeza.Views.ProductDetailView>(newDataRoot);
                    return true;
                }
                return false;
            }
            
            /// <summary>
            /// Window activation leads to Initialize, which is a no-op once the bindings are live.
            /// </summary>
            public void Activated(object obj, global::Microsoft.UI.Xaml.WindowActivatedEventArgs data) {
                this.Initialize();
            }
            
            /// <summary>
            /// Loading leads to Initialize as well, so whichever of Activated or Loading comes
            /// first performs the single full pass.
            /// </summary>
            public void Loading(global::Microsoft.UI.Xaml.FrameworkElement src, object data) {
                this.Initialize();
            }
            
            /// <summary>
            /// Must be called before the first LookupConverter call, which reads this reference to
            /// find the resources to search.
            /// </summary>
            public void SetConverterLookupRoot(global::Microsoft.UI.Xaml.FrameworkElement rootElement) {
                this.converterLookupRoot = new global::System.WeakReference<Microsoft.UI.Xaml.FrameworkElement>(rootElement);
            }
            
            /// <summary>
            /// Resolves a converter by resource key: the root element's own resources are searched
            /// first, then the application's, and the found object is cast to IValueConverter.
            /// </summary>
            public global::Microsoft.UI.Xaml.Data.IValueConverter LookupConverter(string key) {
                if ((this.localResources == null)) {
                    global::Microsoft.UI.Xaml.FrameworkElement frameworkElement;
                    // The root's resources are read once and cached; after that the weak reference
                    // is dropped, so later calls rely only on localResources.
                    this.converterLookupRoot.TryGetTarget(out frameworkElement);
                    this.localResources = frameworkElement.Resources;
                    this.converterLookupRoot = null;
                }
                // A key present locally shadows the same key in Application.Current.Resources; for
                // example, a page-level InverseNullVisibilityConverter would win over an
                // application-wide one.
                return ((global::Microsoft.UI.Xaml.Data.IValueConverter)(this.localResources.ContainsKey(key) ? this.localResources[key] : global::Microsoft.UI.Xaml.Application.Current.Resources[key]));
            }
            
            /// <summary>
            /// Last link of a chain that walks dataRoot, ViewModel, Reviews, Count; any null link
            /// makes the whole chain return false with val set to 0, so callers can skip their
            /// binding instead of throwing.
            /// </summary>
            private bool TryGet_ViewModel_Reviews_Count(out global::System.Int32 val) {
                global::System.Collections.ObjectModel.ObservableCollection<global::Dorbeza.Models.Store.Review> local;
                // TryGet_ViewModel_Reviews can return true with a null collection only if the
                // ViewModel's Reviews is null, which is why the null check is repeated here before
                // reading Count.
                if (TryGet_ViewModel_Reviews(out local) && (local != null)) {
                    val = local.Count;
                    return true;
                }
                val = default;
                return false;
            }
            
            /// <summary>
            /// Returns false when the ViewModel cannot be reached; when it can, Reviews is passed
            /// through as is, even if null, and the caller decides what null means.
            /// </summary>
            private bool TryGet_ViewModel_Reviews(out global::System.Collections.ObjectModel.ObservableCollection<global::Dorbeza.Models.Store.Review> val) {
                global::Dorbeza.ViewModels.ProductDetailViewModel local;
                if (TryGet_ViewModel(out local) && ((object)local != null)) {
                    val = local.Reviews;
                    return true;
                }
                val = default;
                return false;
            }
            
            /// <summary>
            /// Returns false only when the data root is null; with a live root it returns true and
            /// hands back ViewModel even when that is null.
            /// </summary>
            private bool TryGet_ViewModel(out global::Dorbeza.ViewModels.ProductDetailViewModel val) {
                global::Dorbeza.Views.ProductDetailView local;
                if (TryGet_(out local) && (local != null)) {
                    val = local.ViewModel;
                    return true;
                }
                val = default;
                return false;
            }
            
            /// <summary>
            /// Always returns true, even with a null dataRoot; the null test in TryGet_ViewModel is
            /// what stops the chain in that case.
            /// </summary>
            private bool TryGet_(out global::Dorbeza.Views.ProductDetailView val) {
                val = this.dataRoot;
                return true;
            }
            
            /// <summary>
            /// Reaches Product.Title through dataRoot and ViewModel; false with a null val when the
            /// Product or anything above it is null, and true with whatever Title holds otherwise,
            /// null included.
            /// </summary>
            private bool TryGet_ViewModel_Product_Title(out global::System.String val) {
                global::Dorbeza.Models.Products.Items.Product local;
                if (TryGet_ViewModel_Product(out local) && ((object)local != null)) {
                    val = local.Title;
                    return true;
                }
                val = default;
                return false;
            }
            
            /// <summary>
            /// Same shape as TryGet_ViewModel_Reviews but for Product; a null Product is returned
            /// with true here and caught by TryGet_ViewModel_Product_Title.
            /// </summary>
            private bool TryGet_ViewModel_Product(out global::Dorbeza.Models.Products.Items.Product val) {
                global::Dorbeza.ViewModels.ProductDetailViewModel local;
                if (TryGet_ViewModel(out local) && ((object)local != null)) {
                    val = local.Product;
                    return true;
                }
                val = default;
                return false;
            }
            
            /// <summary>
            /// The text does not depend on the ViewModel, so it is computed unconditionally and
            /// only the assignment to obj13's Text is gated by the phase.
            /// </summary>
            private void Invoke_Dorbeza_L_M_Localize_2833616318(int phase) {
                // {x:Bind L.M.Localize("Description")}
                global::System.String Local_bindValue = L.Localize("Description");
                
                // Mask NOT_PHASED | bit 0; a DATA_CHANGED-only pass skips this constant text
                // rather than reassigning the same value.
                if ((((phase & ((int)(-2147483647))) != 0))) {
                    ProductDetailView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(this.obj13, Local_bindValue, null);
                }
            }
            
            /// <summary>
            /// Sets obj18's section title from a constant key, applied on full passes and bit-0
            /// passes only.
            /// </summary>
            private void Invoke_Dorbeza_L_M_Localize_2002749430(int phase) {
                // {x:Bind L.M.Localize("What's New?")}
                global::System.String Local_bindValue = L.Localize("What's New?");
                
                if ((((phase & ((int)(-2147483647))) != 0))) {
                    ProductDetailView.XamlBindingSetters.Set_Dorbeza_Controls_HorizontalSectionDisplay_Title(this.obj18, Local_bindValue, null);
                }
            }
            
            /// <summary>
            /// Same pattern for obj19's section title.
            /// </summary>
            private void Invoke_Dorbeza_L_M_Localize_3078769223(int phase) {
                // {x:Bind L.M.Localize("Additional Content")}
                global::System.String Local_bindValue = L.Localize("Additional Content");
                
                if ((((phase & ((int)(-2147483647))) != 0))) {
                    ProductDetailView.XamlBindingSetters.Set_Dorbeza_Controls_HorizontalSectionDisplay_Title(this.obj19, Local_bindValue, null);
                }
            }
            
            /// <summary>
            /// Same pattern for obj20's section title.
            /// </summary>
            private void Invoke_Dorbeza_L_M_Localize_953086347(int phase) {
                // {x:Bind L.M.Localize("Related Products")}
                global::System.String Local_bindValue = L.Localize("Related Products");
                
                if ((((phase & ((int)(-2147483647))) != 0))) {
                    ProductDetailView.XamlBindingSetters.Set_Dorbeza_Controls_HorizontalSectionDisplay_Title(this.obj20, Local_bindValue, null);
                }
            }
            
            /// <summary>
            /// Same pattern for obj21's section title.
            /// </summary>
            private void Invoke_Dorbeza_L_M_Localize_1831392850(int phase) {
                // {x:Bind L.M.Localize("Reviews")}
                global::System.String Local_bindValue = L.Localize("Reviews");
                
                if ((((phase & ((int)(-2147483647))) != 0))) {
                    ProductDetailView.XamlBindingSetters.Set_Dorbeza_Controls_HorizontalSectionDisplay_Title(this.obj21, Local_bindValue, null);
                }
            }
            
            /// <summary>
            /// Drives obj22's visibility from the review count. If the count cannot be reached,
            /// because the root, ViewModel or Reviews is null, the method returns early and obj22
            /// keeps its previous visibility.
            /// </summary>
            private void Invoke_Dorbeza_Converters_VisibilityConverters_M_VisibleIfZero_3784686468(int phase) {
                global::System.Int32 Local_bindBack;
                if (!TryGet_ViewModel_Reviews_Count(out Local_bindBack)) {
                    return;
                }
                // {x:Bind Dorbeza.Converters.VisibilityConverters.VisibleIfZero(ViewModel.Reviews.Count), Mode=OneWay}
                global::Microsoft.UI.Xaml.Visibility Local_bindValue = Dorbeza.Converters.VisibilityConverters.VisibleIfZero(Local_bindBack);
                // -1073741823 is 0xC0000001, that is NOT_PHASED | DATA_CHANGED | bit 0, so unlike
                // the constant strings this binding is reapplied on data-change passes; for
                // example, a pass with phase 0x40000000 gives a non-zero result and updates obj22.
                if ((((phase & ((int)(-1073741823))) != 0))) {
                    ProductDetailView.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj22, Local_bindValue);
                }
            }
            
            /// <summary>
            /// Sets obj23's section title from a constant key, gated like the other constant
            /// titles.
            /// </summary>
            private void Invoke_Dorbeza_L_M_Localize_3564211203(int phase) {
                // {x:Bind L.M.Localize("Recommended For You")}
                global::System.String Local_bindValue = L.Localize("Recommended For You");
                
                if ((((phase & ((int)(-2147483647))) != 0))) {
                    ProductDetailView.XamlBindingSetters.Set_Dorbeza_Controls_HorizontalSectionDisplay_Title(this.obj23, Local_bindValue, null);
                }
            }
            
            /// <summary>
            /// Combines a constant template with the product title and writes the result to obj24's
            /// Text; the title is fetched first so a missing Product stops the method before L is
            /// called.
            /// </summary>
            private void Invoke_Dorbeza_L_M_Localize1_2335084386(int phase) {
                // {x:Bind L.M.Localize("%@ hasn't received any reviews yet.", ViewModel.Product.Title), Mode=OneWay}
                global::System.String Null = "%@ hasn't received any reviews yet.";
                global::System.String Local_bindBack;
                // A null Title with a reachable Product still passes this check, so L receives a
                // null argument in that case.
                if (!TryGet_ViewModel_Product_Title(out Local_bindBack)) {
                    return;
                }
                // The variable named Null holds the template literal declared above, not a null
                // reference.
                global::System.String Local_bindValue = L.Localize(Null, Local_bindBack);
                // Uses the data-change mask, so a new product title refreshes this text even on
                // DATA_CHANGED-only passes.
                if ((((phase & ((int)(-1073741823))) != 0))) {
                    ProductDetailView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(this.obj24, Local_bindValue, null);
                }
            }
            
            /// <summary>
            /// Constant text for obj26, applied only on full passes and bit-0 passes.
            /// </summary>
            private void Invoke_Dorbeza_L_M_Localize_461528288(int phase) {
                // {x:Bind L.M.Localize("You own this product.")}
                global::System.String Local_bindValue = L.Localize("You own this product.");
                
                if ((((phase & ((int)(-2147483647))) != 0))) {
                    ProductDetailView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(this.obj26, Local_bindValue, null);
                }
            }
            
            /// <summary>
            /// Constant text for obj27, applied the same way.
            /// </summary>
            private void Invoke_Dorbeza_L_M_Localize_1623116563(int phase) {
                // {x:Bind L.M.Localize("Rate and review:")}
                global::System.String Local_bindValue = L.Localize("Rate and review:");
                
                if ((((phase & ((int)(-2147483647))) != 0))) {
                    ProductDetailView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(this.obj27, Local_bindValue, null);
                }
            }
            
            /// <summary>
            /// One computed string feeds both the accessibility name and the tooltip of obj28, so
            /// the two always match after each applied pass.
            /// </summary>
            private void Invoke_Dorbeza_L_M_Localize_4159539730(int phase) {
                // {x:Bind L.M.Localize("Positive review")}
                global::System.String Local_bindValue = L.Localize("Positive review");
                
                if ((((phase & ((int)(-2147483647))) != 0))) {
                    ProductDetailView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Automation_AutomationProperties_Name(this.obj28, Local_bindValue, null);
                    ProductDetailView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_ToolTipService_ToolTip(this.obj28, Local_bindValue, null);
                }
            }
            
            /// <summary>
            /// Same pairing for obj29: its accessibility name and tooltip get the same string.
            /// </summary>
            private void Invoke_Dorbeza_L_M_Localize_2360611028(int phase) {
                // {x:Bind L.M.Localize("Negative review")}
                global::System.String Local_bindValue = L.Localize("Negative review");
                
                if ((((phase & ((int)(-2147483647))) != 0))) {
                    ProductDetailView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Automation_AutomationProperties_Name(this.obj29, Local_bindValue, null);
                    ProductDetailView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_ToolTipService_ToolTip(this.obj29, Local_bindValue, null);
                }
            }
            
            /// <summary>
            /// Sets only obj41's accessibility name; its visible text comes from the LocalizeUpper
            /// method below using the same key, so the two values may differ in form.
            /// </summary>
            private void Invoke_Dorbeza_L_M_Localize_3892056049(int phase) {
                // {x:Bind L.M.Localize("Platforms")}
                global::System.String Local_bindValue = L.Localize("Platforms");
                
                if ((((phase & ((int)(-2147483647))) != 0))) {
                    ProductDetailView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Automation_AutomationProperties_Name(this.obj41, Local_bindValue, null);
                }
            }
            
            /// <summary>
            /// Writes obj41's visible text from LocalizeUpper on the same key used for its
            /// accessibility name above.
            /// </summary>
            private void Invoke_Dorbeza_L_M_LocalizeUpper_3892056049(int phase) {
                // {x:Bind L.M.LocalizeUpper("Platforms")}
                global::System.String Local_bindValue = L.LocalizeUpper("Platforms");
                
                if ((((phase & ((int)(-2147483647))) != 0))) {
                    ProductDetailView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(this.obj41, Local_bindValue, null);
                }
            }
            
            /// <summary>
            /// Accessibility name for obj42; the paired method below sets its displayed text.
            /// </summary>
            private void Invoke_Dorbeza_L_M_Localize_2378809892(int phase) {
                // {x:Bind L.M.Localize("Rating")}
                global::System.String Local_bindValue = L.Localize("Rating");
                
                if ((((phase & ((int)(-2147483647))) != 0))) {
                    ProductDetailView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Automation_AutomationProperties_Name(this.obj42, Local_bindValue, null);
                }
            }
            
            /// <summary>
            /// Displayed text for obj42 from LocalizeUpper on the same key as its accessibility
            /// name.
            /// </summary>
            private void Invoke_Dorbeza_L_M_LocalizeUpper_2378809892(int phase) {
                // {x:Bind L.M.LocalizeUpper("Rating")}
                global::System.String Local_bindValue = L.LocalizeUpper("Rating");
                
                if ((((phase & ((int)(-2147483647))) != 0))) {
                    ProductDetailView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(this.obj42, Local_bindValue, null);
                }
            }
            
            /// <summary>
            /// Accessibility name for obj43, paired with the LocalizeUpper text below.
            /// </summary>
            private void Invoke_Dorbeza_L_M_Localize_1902402919(int phase) {
                // {x:Bind L.M.Localize("Version")}
                global::System.String Local_bindValue = L.Localize("Version");
                
                if ((((phase & ((int)(-2147483647))) != 0))) {
                    ProductDetailView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Automation_AutomationProperties_Name(this.obj43, Local_bindValue, null);
                }
            }
            
            /// <summary>
            /// Displayed text for obj43, using the same key as the method above.
            /// </summary>
            private void Invoke_Dorbeza_L_M_LocalizeUpper_1902402919(int phase) {
                // {x:Bind L.M.LocalizeUpper("Version")}
                global::System.String Local_bindValue = L.LocalizeUpper("Version");
                
                if ((((phase & ((int)(-2147483647))) != 0))) {
                    ProductDetailView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(this.obj43, Local_bindValue, null);
                }
            }
            
            /// <summary>
            /// Accessibility name for obj44, paired with the LocalizeUpper text below.
            /// </summary>
            private void Invoke_Dorbeza_L_M_Localize_4049040677(int phase) {
                // {x:Bind L.M.Localize("Size")}
                global::System.String Local_bindValue = L.Localize("Size");
                
                if ((((phase & ((int)(-2147483647))) != 0))) {
                    ProductDetailView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Automation_AutomationProperties_Name(this.obj44, Local_bindValue, null);
                }
            }
            
            /// <summary>
            /// Displayed text for obj44, using the same key as the method above.
            /// </summary>
            private void Invoke_Dorbeza_L_M_LocalizeUpper_4049040677(int phase) {
                // {x:Bind L.M.LocalizeUpper("Size")}
                global::System.String Local_bindValue = L.LocalizeUpper("Size");
                
                if ((((phase & ((int)(-2147483647))) != 0))) {
                    ProductDetailView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(this.obj44, Local_bindValue, null);
                }
            }
            
            /// <summary>
            /// Accessibility name for obj45, paired with the LocalizeUpper text below.
            /// </summary>
            private void Invoke_Dorbeza_L_M_Localize_347162302(int phase) {
                // {x:Bind L.M.Localize("Released")}
                global::System.String Local_bindValue = L.Localize("Released");
                
                if ((((phase & ((int)(-2147483647))) != 0))) {
                    ProductDetailView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Automation_AutomationProperties_Name(this.obj45, Local_bindValue, null);
                }
            }
            
            /// <summary>
            /// Displayed text for obj45, using the same key as the method above.
            /// </summary>
            private void Invoke_Dorbeza_L_M_LocalizeUpper_347162302(int phase) {
                // {x:Bind L.M.LocalizeUpper("Released")}
                global::System.String Local_bindValue = L.LocalizeUpper("Released");
                
                if ((((phase & ((int)(-2147483647))) != 0))) {
                    ProductDetailView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(this.obj45, Local_bindValue, null);
                }
            }
            
            /// <summary>
            /// Runs every pending function binding with the phase of the pass that just finished.
            /// </summary>
            private void CompleteUpdate(int phase) {
                var temp = this.PendingFunctionBindings;
                // Swapping in a fresh dictionary before the loop lets a delegate add new entries
                // while it runs without modifying the dictionary being enumerated, which would
                // throw; such entries wait for the next CompleteUpdate.
                this.PendingFunctionBindings = new System.Collections.Generic.Dictionary<string, InvokeFunctionDelegate>();
                foreach (var item in temp.Values)
                {
                    item(phase);
                }
            }
            
            /// <summary>
            /// Entry point of each update pass on the page; Update calls it with NOT_PHASED, which
            /// passes every mask below.
            /// </summary>
            private void Update_(Dorbeza.Views.ProductDetailView obj, int phase) {
                // Listeners are rewired to the current root before anything is read, even when obj
                // is null, so a later change on the new root is observed.
                this.bindingsTracking.UpdateChildListeners_(obj);
                if (obj != null) {
                    // With a live root, the ViewModel subtree is walked; bit-0-only passes skip
                    // this branch entirely.
                    if ((phase & (NOT_PHASED | DATA_CHANGED)) != 0) {
                        Update_ViewModel(obj.ViewModel, phase);
                    }
                } else {
                    // With a null root, the fallback path runs on full and data-change passes so
                    // the ViewModel-dependent bindings can be reset.
                    if ((phase & (NOT_PHASED | DATA_CHANGED)) != 0) {
                        UpdateFallback_ViewModel(phase);
                    }
                }
                // These L-based bindings run on every pass, whether or not a root is set, and each
                // decides from the phase whether to apply its value.
                Update_Dorbeza_L_M_Localize_2833616318(phase);
                Update_Dorbeza_L_M_Localize_2002749430(phase);
                Update_Dorbeza_L_M_Localize_3078769223(phase);
                Update_Dorbeza_L_M_Localize_953086347(phase);
                Update_Dorbeza_L_M_Localize_1831392850(phase);
                Update_Dorbeza_Converters_VisibilityConverters_M_VisibleIfZero_3784686468(phase);
                Update_Dorbeza_L_M_Localize_3564211203(phase);
                Update_Dorbeza_L_M_Localize1_2335084386(phase);
                Update_Dorbeza_L_M_Localize_461528288(phase);
                Update_Dorbeza_L_M_Localize_1623116563(phase);
                Update_Dorbeza_L_M_Localize_4159539730(phase);
                Update_Dorbeza_L_M_Localize_2360611028(phase);
                Update_Dorbeza_L_M_Localize_3892056049(phase);
                Update_Dorbeza_L_M_LocalizeUpper_3892056049(phase);
                Update_Dorbeza_L_M_Localize_2378809892(phase);
                Update_Dorbeza_L_M_LocalizeUpper_2378809892(phase);
                Update_Dorbeza_L_M_Localize_1902402919(phase);
                Update_Dorbeza_L_M_LocalizeUpper_1902402919(phase);
                Update_Dorbeza_L_M_Localize_4049040677(phase);
                Update_Dorbeza_L_M_LocalizeUpper_4049040677(phase);
                Update_Dorbeza_L_M_Localize_347162302(phase);
                Update_Dorbeza_L_M_LocalizeUpper_347162302(phase);
                // Must stay last so the pending function bindings run after every per-binding
                // update of this pass has run.
                CompleteUpdate(phase);
            }
            
            /// <summary>
            /// Walks the ViewModel's properties in a fixed order. Data properties are gated on
            /// NOT_PHASED | DATA_CHANGED, while commands and the AdditionalContent, RelatedProducts
            /// and RecommendedProducts collections are gated on NOT_PHASED | bit 0, so a
            /// DATA_CHANGED-only pass refreshes data but not those.
            /// </summary>
            private void Update_ViewModel(Dorbeza.ViewModels.ProductDetailViewModel obj, int phase) {
                // Re-points listeners at this ViewModel, or detaches them when it is null, before
                // any of its properties are read.
                this.bindingsTracking.UpdateChildListeners_ViewModel(obj);
                if (obj != null) {
                    if ((phase & (NOT_PHASED | DATA_CHANGED)) != 0) {
                        Update_ViewModel_BorderBrush(obj.BorderBrush, phase);
                        Update_ViewModel_ErrorInfo(obj.ErrorInfo, phase);
                        Update_ViewModel_Product(obj.Product, phase);
                        Update_ViewModel_IsLoading(obj.IsLoading, phase);
                    }
                    // Example: phase 0x40000000 gives 0x40000000 & 0x80000001 = 0 and skips the
                    // command, while phase 0x80000000 passes and sets it.
                    if ((phase & (NOT_PHASED | (1 << 0))) != 0) {
                        Update_ViewModel_NavigateToPartnerPageCommand(obj.NavigateToPartnerPageCommand, phase);
                    }
                    if ((phase & (NOT_PHASED | DATA_CHANGED)) != 0) {
                        Update_ViewModel_BackgroundBrush(obj.BackgroundBrush, phase);
                    }
                    // Same bit-0 gate as the commands, so these two collections are not reassigned
                    // on data-change passes.
                    if ((phase & (NOT_PHASED | (1 << 0))) != 0) {
                        Update_ViewModel_AdditionalContent(obj.AdditionalContent, phase);
                        Update_ViewModel_RelatedProducts(obj.RelatedProducts, phase);
                    }
                    if ((phase & (NOT_PHASED | DATA_CHANGED)) != 0) {
                        Update_ViewModel_Reviews(obj.Reviews, phase);
                    }
                    if ((phase & (NOT_PHASED | (1 << 0))) != 0) {
                        Update_ViewModel_RecommendedProducts(obj.RecommendedProducts, phase);
                    }
                    if ((phase & (NOT_PHASED | DATA_CHANGED)) != 0) {
                        Update_ViewModel_CanUserReview(obj.CanUserReview, phase);
                    }
                    if ((phase & (NOT_PHASED | (1 << 0))) != 0) {
                        Update_ViewModel_CreatePositiveReviewCommand(obj.CreatePositiveReviewCommand, phase);
                    }
                    if ((phase & (NOT_PHASED | DATA_CHANGED)) != 0) {
                        Update_ViewModel_UserReviewPositiveGlyph(obj.UserReviewPositiveGlyph, phase);
                    }
                    if ((phase & (NOT_PHASED | (1 << 0))) != 0) {
                        Update_ViewModel_CreateNegativeReviewCommand(obj.CreateNegativeReviewCommand, phase);
                    }
                    if ((phase & (NOT_PHASED | DATA_CHANGED)) != 0) {
                        Update_ViewModel_UserReviewNegativeGlyph(obj.UserReviewNegativeGlyph, phase);
                        Update_ViewModel_ProductSupport(obj.ProductSupport, phase);
                        Update_ViewModel_ActionButtonData(obj.ActionButtonData, phase);
                    }
                    if ((phase & (NOT_PHASED | (1 << 0))) != 0) {
                        Update_ViewModel_RefreshCommand(obj.RefreshCommand, phase);
                    }
                } else {
                    // A null ViewModel only triggers the Product fallback here, leaving the other
                    // bindings with their last values.
                    if ((phase & (NOT_PHASED | DATA_CHANGED)) != 0) {
                        UpdateFallback_ViewModel_Product(phase);
                    }
                }
            }
            
            /// <summary>
            /// Assigns the ViewModel's brush, null included, straight to obj2's BorderBrush with no
            /// converter; the mask repeats the caller's gate.
            /// </summary>
            private void Update_ViewModel_BorderBrush(Microsoft.UI.Xaml.Media.Brush obj, int phase) {
                if ((phase & (NOT_PHASED | DATA_CHANGED)) != 0) {
                    // Binding(WithoutConversion) BorderBrush , Source={x:Bind ViewModel.BorderBrush} , Update = Update_ViewModel_BorderBrush 
                    ProductDetailView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_Grid_BorderBrush(this.obj2, obj, null);
                }
            }
            
            /// <summary>
            /// Pushes the error's title, glyph and message when an ErrorInfo exists, then sets
            /// obj4's visibility from the ErrorInfo itself.
            /// </summary>
            private void Update_ViewModel_ErrorInfo(Dorbeza.Models.ErrorInfo obj, int phase) {
                // Child fields are read only from a non-null ErrorInfo; with a null one, the
                // elements bound to them keep their previous values.
                if (obj != null) {
                    if ((phase & (NOT_PHASED | DATA_CHANGED)) != 0) {
                        Update_ViewModel_ErrorInfo_Title(obj.Title, phase);
                        Update_ViewModel_ErrorInfo_Glyph(obj.Glyph, phase);
                        Update_ViewModel_ErrorInfo_Message(obj.Message, phase);
                    }
                }
                // Runs even when ErrorInfo is null, so the converter looked up by key
                // InverseNullVisibilityConverter receives the null and obj4's visibility can react
                // to errors being cleared.
                if ((phase & (NOT_PHASED | DATA_CHANGED)) != 0) {
                    // Binding(Converter) Visibility , Source={x:Bind ViewModel.ErrorInfo}
                    ProductDetailView.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj4, ((global::Microsoft.UI.Xaml.Visibility)(this.LookupConverter("InverseNullVisibilityConverter").Convert(obj, typeof(global::Microsoft.UI.Xaml.Visibility), default(global::System.Object), default(global::System.String)))));
                }
            }
        }
    }
}
