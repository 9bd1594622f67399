/*
 * Keeps the parts of a hero card template in step with its product models. A bindings object for
 * each template instance pushes model values into a HeroCard and an ActionButton through
 * XamlBindingSetters. A nested tracking object listens for PropertyChanged on the root model and
 * on its ProductInfo and ActionButtonData children. Full passes go through Update_ with a phase
 * bitmask that decides which setters fire, and change notifications re-enter the same per-value
 * update methods with DATA_CHANGED, so only the tracked values are refreshed. The discount text
 * depends on three values, so its work is queued in PendingFunctionBindings and run once by
 * CompleteUpdate at the end of each pass.
 */
namespace Dorbeza.Controls
{
    public partial class DataTemplates : global::Microsoft.UI.Xaml.ResourceDictionary, global::Microsoft.UI.Xaml.Markup.IComponentConnector
    {
        private partial class DataTemplates_obj32_Bindings : global::Microsoft.UI.Xaml.IDataTemplateExtension, global::Microsoft.UI.Xaml.Markup.IDataTemplateComponent, global::Microsoft.UI.Xaml.Markup.IComponentConnector, global::Dorbeza.Controls.DataTemplates.IDataTemplates_Bindings
        {
            private partial class DataTemplates_obj32_BindingsTracking
            {
                /// <summary>
                /// Moves the PropertyChanged subscription to a new root model. The old root is
                /// unsubscribed first and the new one is subscribed after, so calling this again
                /// with the same object still leaves one handler attached, not two. Passing null
                /// only unsubscribes, which is how ReleaseAllListeners detaches the root.
                /// </summary>
                public void UpdateChildListeners_(global::Dorbeza.Models.Products.Cards.ProductCard obj)
                {
                    // If the bindings object has already been collected, nothing is unsubscribed
                    // or stored.
                    DataTemplates.DataTemplates_obj32_Bindings bindings = this.TryGetBindingObject();
                    if (null != bindings)
                    {
                        if (bindings.dataRoot != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)bindings.dataRoot).PropertyChanged -= this.PropertyChanged_;
                        }
                        // On null the stored dataRoot is kept; only its subscription is dropped.
                        if (obj != null)
                        {
                            bindings.dataRoot = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += this.PropertyChanged_;
                        }
                    }
                }

                /// <summary>
                /// Handles change notifications from the tracked ProductInfo child and forwards the
                /// new values to the bindings object with DATA_CHANGED. With that flag the
                /// receiving update methods skip their one-time setters and touch only values that
                /// can change later.
                /// </summary>
                public void PropertyChanged_ProductInfo(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    DataTemplates.DataTemplates_obj32_Bindings bindings = this.TryGetBindingObject();
                    if (null != bindings)
                    {
                        string propName = e.PropertyName;
                        // A sender of any other type gives null here, so none of the updates below
                        // run, but CompleteUpdate is still reached.
                        global::Dorbeza.Models.Products.Stubs.ProductStub obj = sender as global::Dorbeza.Models.Products.Stubs.ProductStub;
                        // A null or empty property name is the INotifyPropertyChanged signal that
                        // all properties changed, so every tracked ProductInfo value is refreshed.
                        if (string.IsNullOrEmpty(propName))
                        {
                            if (obj != null)
                            {
                                bindings.Update_ProductInfo_DiscountBadgeEx(obj.DiscountBadgeEx, DATA_CHANGED);
                                bindings.Update_ProductInfo_IconImageAsset(obj.IconImageAsset, DATA_CHANGED);
                                bindings.Update_ProductInfo_License(obj.License, DATA_CHANGED);
                                bindings.Update_ProductInfo_CanTip(obj.CanTip, DATA_CHANGED);
                                bindings.Update_ProductInfo_Id(obj.Id, DATA_CHANGED);
                            }
                        }
                        else
                        {
                            // Names not listed here are not tracked and cause no refresh. The
                            // match is exact and case-sensitive.
                            switch(propName)
                            {
                                case "DiscountBadgeEx":
                                    {
                                        if (obj != null)
                                        {
                                            bindings.Update_ProductInfo_DiscountBadgeEx(obj.DiscountBadgeEx, DATA_CHANGED);
                                        }
                                    }
                                    break;
                                case "IconImageAsset":
                                    {
                                        if (obj != null)
                                        {
                                            bindings.Update_ProductInfo_IconImageAsset(obj.IconImageAsset, DATA_CHANGED);
                                        }
                                    }
                                    break;
                                case "License":
                                    {
                                        if (obj != null)
                                        {
                                            bindings.Update_ProductInfo_License(obj.License, DATA_CHANGED);
                                        }
                                    }
                                    break;
                                case "CanTip":
                                    {
                                        if (obj != null)
                                        {
                                            bindings.Update_ProductInfo_CanTip(obj.CanTip, DATA_CHANGED);
                                        }
                                    }
                                    break;
                                case "Id":
                                    {
                                        if (obj != null)
                                        {
                                            bindings.Update_ProductInfo_Id(obj.Id, DATA_CHANGED);
                                        }
                                    }
                                    break;
                            }
                        }
                        // Runs the function bindings queued by the updates above once per
                        // notification, rather than once per changed input.
                        bindings.CompleteUpdate(DATA_CHANGED);
                    }
                }

                /// <summary>
                /// Swaps the ProductInfo subscription when the child object changes.
                /// cache_ProductInfo records the instance now subscribed so that its handler can be
                /// removed later. Passing the same instance again does nothing, which keeps one
                /// handler attached.
                /// </summary>
                public void UpdateChildListeners_ProductInfo(global::Dorbeza.Models.Products.Stubs.ProductStub obj)
                {
                    if (obj != this.cache_ProductInfo)
                    {
                        if (this.cache_ProductInfo != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)this.cache_ProductInfo).PropertyChanged -= this.PropertyChanged_ProductInfo;
                            // Cleared here so that a null argument leaves no stale cache and a
                            // later non-null object is seen as a change.
                            this.cache_ProductInfo = null;
                        }
                        if (obj != null)
                        {
                            this.cache_ProductInfo = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += this.PropertyChanged_ProductInfo;
                        }
                    }
                }

                /// <summary>
                /// Works like the ProductInfo handler, but for the ActionButtonData child. It
                /// forwards eight values with DATA_CHANGED: ownership, state, download progress and
                /// the button's commands.
                /// </summary>
                public void PropertyChanged_ActionButtonData(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    DataTemplates.DataTemplates_obj32_Bindings bindings = this.TryGetBindingObject();
                    if (null != bindings)
                    {
                        string propName = e.PropertyName;
                        global::Dorbeza.Models.ActionButtonProductData obj = sender as global::Dorbeza.Models.ActionButtonProductData;
                        // An empty name refreshes all eight tracked values, and each call may
                        // queue work for CompleteUpdate.
                        if (string.IsNullOrEmpty(propName))
                        {
                            if (obj != null)
                            {
                                bindings.Update_ActionButtonData_IsOwned(obj.IsOwned, DATA_CHANGED);
                                bindings.Update_ActionButtonData_State(obj.State, DATA_CHANGED);
                                bindings.Update_ActionButtonData_InvokeCommand(obj.InvokeCommand, DATA_CHANGED);
                                bindings.Update_ActionButtonData_PauseCommand(obj.PauseCommand, DATA_CHANGED);
                                bindings.Update_ActionButtonData_DownloadProgress(obj.DownloadProgress, DATA_CHANGED);
                                bindings.Update_ActionButtonData_RemoveCommand(obj.RemoveCommand, DATA_CHANGED);
                                bindings.Update_ActionButtonData_ResumeCommand(obj.ResumeCommand, DATA_CHANGED);
                                bindings.Update_ActionButtonData_StopCommand(obj.StopCommand, DATA_CHANGED);
                            }
                        }
                        else
                        {
                            switch(propName)
                            {
                                case "IsOwned":
                                    {
                                        if (obj != null)
                                        {
                                            bindings.Update_ActionButtonData_IsOwned(obj.IsOwned, DATA_CHANGED);
                                        }
                                    }
                                    break;
                                case "State":
                                    {
                                        if (obj != null)
                                        {
                                            bindings.Update_ActionButtonData_State(obj.State, DATA_CHANGED);
                                        }
                                    }
                                    break;
                                case "InvokeCommand":
                                    {
                                        if (obj != null)
                                        {
                                            bindings.Update_ActionButtonData_InvokeCommand(obj.InvokeCommand, DATA_CHANGED);
                                        }
                                    }
                                    break;
                                case "PauseCommand":
                                    {
                                        if (obj != null)
                                        {
                                            bindings.Update_ActionButtonData_PauseCommand(obj.PauseCommand, DATA_CHANGED);
                                        }
                                    }
                                    break;
                                case "DownloadProgress":
                                    {
                                        if (obj != null)
                                        {
                                            bindings.Update_ActionButtonData_DownloadProgress(obj.DownloadProgress, DATA_CHANGED);
                                        }
                                    }
                                    break;
                                case "RemoveCommand":
                                    {
                                        if (obj != null)
                                        {
                                            bindings.Update_ActionButtonData_RemoveCommand(obj.RemoveCommand, DATA_CHANGED);
                                        }
                                    }
                                    break;
                                case "ResumeCommand":
                                    {
                                        if (obj != null)
                                        {
                                            bindings.Update_ActionButtonData_ResumeCommand(obj.ResumeCommand, DATA_CHANGED);
                                        }
                                    }
                                    break;
                                case "StopCommand":
                                    {
                                        if (obj != null)
                                        {
                                            bindings.Update_ActionButtonData_StopCommand(obj.StopCommand, DATA_CHANGED);
                                        }
                                    }
                                    break;
                            }
                        }
                        // Queued function bindings run only after every value from this
                        // notification has been applied.
                        bindings.CompleteUpdate(DATA_CHANGED);
                    }
                }

                /// <summary>
                /// Works like UpdateChildListeners_ProductInfo for the ActionButtonData child, with
                /// cache_ActionButtonData recording the subscribed instance.
                /// </summary>
                public void UpdateChildListeners_ActionButtonData(global::Dorbeza.Models.ActionButtonProductData obj)
                {
                    if (obj != this.cache_ActionButtonData)
                    {
                        if (this.cache_ActionButtonData != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)this.cache_ActionButtonData).PropertyChanged -= this.PropertyChanged_ActionButtonData;
                            this.cache_ActionButtonData = null;
                        }
                        if (obj != null)
                        {
                            this.cache_ActionButtonData = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += this.PropertyChanged_ActionButtonData;
                        }
                    }
                }
            }

            /// <summary>
            /// Signature of the queued function bindings. The int is the phase mask that
            /// CompleteUpdate passes on.
            /// </summary>
            private delegate void InvokeFunctionDelegate(int phase);
        }

        /// <summary>
        /// DataTemplates_obj36_Bindings. 
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2409")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [WinRT.WinRTExposedTypeAttribute(typeof(WinRT.DorbezaVtableClasses.Dorbeza_Modals_SupportModal_SupportModal_obj32_BindingsWinRTTypeDetails))]
        [WinRT.WinRTRuntimeClassNameAttribute("Microsoft.UI.Xaml.IDataTemplateExtension")]
        private partial class DataTemplates_obj36_Bindings : global::Microsoft.UI.Xaml.IDataTemplateExtension, global::Microsoft.UI.Xaml.Markup.IDataTemplateComponent, global::Microsoft.UI.Xaml.Markup.IComponentConnector, global::Dorbeza.Controls.DataTemplates.IDataTemplates_Bindings
        {
            /// <summary>
            /// The model this template instance currently shows. SetDataRoot sets it and TryGet_
            /// reads it, so the discount converter always reads its inputs from here, not from the
            /// object handed to Update_.
            /// </summary>
            private global::Dorbeza.Models.Products.Cards.ProductCardHero dataRoot;

            /// <summary>
            /// Set after a full pass or a phase-0 pass. Initialize calls Update only while this is
            /// false, and StopTracking resets it.
            /// </summary>
            private bool initialized = false;
            /// <summary>
            /// Bit 31, the int sign bit, equal to int.MinValue. Update passes it for a full,
            /// unphased pass. Every mask in the update methods includes it, so every setter fires.
            /// </summary>
            private const int NOT_PHASED = (1 << 31);
            /// <summary>
            /// Bit 30, used for change notifications. Only the masks of tracked values include it,
            /// so a notification never re-runs setters such as Title or HeroText, which are written
            /// only on a full or phase-0 pass.
            /// </summary>
            private const int DATA_CHANGED = (1 << 30);

            // IDataTemplateComponent processing methods 
            private bool removedDataContextHandler = false;

            /// <summary>
            /// The HeroCard root element is held weakly, so these bindings do not keep it alive.
            /// Each card setter re-checks Target and skips the write once the element has been
            /// collected.
            /// </summary>
            private global::System.WeakReference obj36;

            /// <summary>
            /// The ActionButton inside the card is held directly, and its setters are called
            /// without a Target check.
            /// </summary>
            private global::Dorbeza.Controls.ActionButton obj37;

            /// <summary>
            /// Owns all PropertyChanged subscriptions and refers back to this object only through a
            /// weak reference.
            /// </summary>
            private DataTemplates.DataTemplates_obj36_Bindings.DataTemplates_obj36_BindingsTracking bindingsTracking;

            /// <summary>
            /// Function bindings waiting to run, keyed by name. If several inputs change in one
            /// pass, they store a single entry and the converter runs once. CompleteUpdate replaces
            /// this dictionary instead of clearing it.
            /// </summary>
            private global::System.Collections.Generic.Dictionary<string, InvokeFunctionDelegate> PendingFunctionBindings = new global::System.Collections.Generic.Dictionary<string, InvokeFunctionDelegate>();

            /// <summary>
            /// The tracker is created here because SetDataRoot and Recycle call it before any
            /// update has run.
            /// </summary>
            public DataTemplates_obj36_Bindings()
            {
                this.bindingsTracking = new DataTemplates.DataTemplates_obj36_Bindings.DataTemplates_obj36_BindingsTracking(this);
            }

            /// <summary>
            /// Receives the template's named elements by connection id: 36 is the HeroCard and 37
            /// is the ActionButton. Any other id is ignored.
            /// </summary>
            public void Connect(int connectionId, object target)
            {
                switch(connectionId)
                {
                    case 36:
                        this.obj36 = new global::System.WeakReference(global::WinRT.CastExtensions.As<global::Dorbeza.Controls.Cards.HeroCard>(target));
                        break;
                    case 37:
                        this.obj37 = global::WinRT.CastExtensions.As<global::Dorbeza.Controls.ActionButton>(target);
                        break;
                }
            }
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2409")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Microsoft.UI.Xaml.Markup.IComponentConnector GetBindingConnector(int connectionId, object target)
            {
                return null; // no binding connectors for x:Bind in this template
            }
            /// <summary>
            /// DataContextChangedHandler for removing bindings immediately
            /// </summary>
            public void DataContextChangedHandler(global::Microsoft.UI.Xaml.FrameworkElement sender, global::Microsoft.UI.Xaml.DataContextChangedEventArgs args)
            {
                // SetDataRoot releases the current listeners first. For a null DataContext it
                // returns false, so the old dataRoot stays and no update runs, and the card keeps
                // its previous values with nothing tracked.
                if (this.SetDataRoot(args.NewValue))
                {
                    this.Update();
                }
            }
            /// <summary>
            /// Entry point for list containers. The returned phase is always -1, which requests no
            /// later phase.
            /// </summary>
            public int ProcessBindings(global::Microsoft.UI.Xaml.Controls.ContainerContentChangingEventArgs args)
            {
                int nextPhase = -1;
                ProcessBindings(args.Item, args.ItemIndex, (int)args.Phase, out nextPhase);
                return nextPhase;
            }
            public void ResetTemplate()
            {
                this.Recycle();
            }
            /// <summary>
            /// Per-item entry point for container phasing. The phase becomes a bit through 1
            /// &lt;&lt; phase. For example, phase 0 gives 1, which matches the (1 &lt;&lt; 0) term
            /// in each mask. Phase 1 gives 2, which matches none, so only listener rewiring and
            /// queued functions run.
            /// </summary>
            public void ProcessBindings(global::System.Object item, int itemIndex, int phase, out int nextPhase)
            {
                nextPhase = -1;
                if (phase == 0)
                {
                    nextPhase = -1;

                    // When item is null, SetDataRoot keeps the previous dataRoot and only releases
                    // listeners.
                    this.SetDataRoot(item);

                    // From the first phase-0 call on, the container drives these bindings, so the
                    // DataContextChanged handler is removed. The flag ensures the removal happens
                    // only once.
                    if (!this.removedDataContextHandler)
                    {
                        this.removedDataContextHandler = true;
                        global::Dorbeza.Controls.Cards.HeroCard element36 = this.obj36.Target as global::Dorbeza.Controls.Cards.HeroCard;
                        if (element36 != null)
                        {
                            element36.DataContextChanged -= this.DataContextChangedHandler;
                        }
                    }

                    this.initialized = true;
                }
                // The property setters use the item itself rather than dataRoot, while the
                // discount converter queued during this pass still reads through dataRoot.
                this.Update_(global::WinRT.CastExtensions.As<global::Dorbeza.Models.Products.Cards.ProductCardHero>(item), 1 << phase);
            }
            /// <summary>
            /// Drops every PropertyChanged subscription so a recycled container stops reacting to
            /// its old model. Values already set on the controls stay until the next pass.
            /// </summary>
            public void Recycle()
            {
                this.bindingsTracking.ReleaseAllListeners();
            }

            // 
            // Initialize bindings on initial load
            // 
            public void Initialize()
            {
                // Skipped when a phase-0 pass or an earlier Update has already filled the
                // controls.
                if (!this.initialized)
                {
                    this.Update();
                }
            }

            // 
            // Update all bindings
            // 
            public void Update()
            {
                // Full refresh from the current root with NOT_PHASED, so every setter fires, the
                // one-time ones included.
                this.Update_(this.dataRoot, NOT_PHASED);
                initialized = true;
            }
            /// <summary>
            /// Releases listeners and clears initialized, so the next Initialize call performs a
            /// full Update again.
            /// </summary>
            public void StopTracking()
            {
                this.bindingsTracking.ReleaseAllListeners();
                this.initialized = false;
            }
            public void DisconnectUnloadedObject(int connectionId)
            {
                // This template has no elements that can be unloaded, so every id is rejected with
                // ArgumentException.
                throw new global::System.ArgumentException("No unloadable elements to disconnect.");
            }
            /// <summary>
            /// Replaces the root model and reports whether an update should follow. Listeners are
            /// released before the null check, so a null argument still detaches everything while
            /// the old root is kept. Update_ makes the new subscriptions later.
            /// </summary>
            public bool SetDataRoot(object newDataRoot)
            {
                this.bindingsTracking.ReleaseAllListeners();
                if (newDataRoot != null)
                {
                    this.dataRoot = global::WinRT.CastExtensions.As<global::Dorbeza.Models.Products.Cards.ProductCardHero>(newDataRoot);
                    return true;
                }
                return false;
            }

            // 
            // Attempt to get the target value from all sub-properties in the binding path
            //      ProductInfo.DiscountBadgeEx
            // 
            private bool TryGet_ProductInfo_DiscountBadgeEx(out string val)
            {
                // Follows the path ProductInfo.DiscountBadgeEx and fails when the root or
                // ProductInfo is null, so the converter call can be skipped. A null
                // DiscountBadgeEx still counts as success.
                if (TryGet_ProductInfo(out global::Dorbeza.Models.Products.Stubs.ProductStub obj0)
                    && obj0 != null)
                {
                    val = obj0.DiscountBadgeEx;
                    return true;
                }
                val = default(string);
                return false;
            }

            //      ProductInfo
            private bool TryGet_ProductInfo(out global::Dorbeza.Models.Products.Stubs.ProductStub val)
            {
                // TryGet_ always succeeds, so this step fails only through the null check on obj0
                // when no root is set.
                if (TryGet_(out global::Dorbeza.Models.Products.Cards.ProductCardHero obj0)
                    && obj0 != null)
                {
                    val = obj0.ProductInfo;
                    return true;
                }
                val = default(global::Dorbeza.Models.Products.Stubs.ProductStub);
                return false;
            }

            //      Root Target
            private bool TryGet_(out global::Dorbeza.Models.Products.Cards.ProductCardHero val)
            {
                // Returns true even when dataRoot is null; callers test the value themselves.
                val = this.dataRoot;
                return true;
            }

            // 
            // Attempt to get the target value from all sub-properties in the binding path
            //      ActionButtonData.IsOwned
            // 
            private bool TryGet_ActionButtonData_IsOwned(out bool val)
            {
                // Follows the path ActionButtonData.IsOwned and returns false when the root or
                // ActionButtonData is null.
                if (TryGet_ActionButtonData(out global::Dorbeza.Models.ActionButtonProductData obj0)
                    && obj0 != null)
                {
                    val = obj0.IsOwned;
                    return true;
                }
                val = default(bool);
                return false;
            }

            //      ActionButtonData
            private bool TryGet_ActionButtonData(out global::Dorbeza.Models.ActionButtonProductData val)
            {
                if (TryGet_(out global::Dorbeza.Models.Products.Cards.ProductCardHero obj0)
                    && obj0 != null)
                {
                    val = obj0.ActionButtonData;
                    return true;
                }
                val = default(global::Dorbeza.Models.ActionButtonProductData);
                return false;
            }

            // 
            // Attempt to get the target value from all sub-properties in the binding path
            //      ActionButtonData.State
            // 
            private bool TryGet_ActionButtonData_State(out global::Dorbeza.Models.ActionButtonState val)
            {
                if (TryGet_ActionButtonData(out global::Dorbeza.Models.ActionButtonProductData obj0)
                    && obj0 != null)
                {
                    val = obj0.State;
                    return true;
                }
                // On failure State falls back to NotAvailable. The caller returns as soon as this
                // method gives false, so the fallback value is never used.
                val = global::Dorbeza.Models.ActionButtonState.NotAvailable;
                return false;
            }

            /// <summary>
            /// `Dorbeza.Converters.ProductCardConverters.FormatDiscountAmount(_Product.DiscountBadgeEx, _ProductData.IsOwned, _ProductData.State)`
            /// </summary>
            private void Invoke_Dorbeza_Converters_ProductCardConverters_M_FormatDiscountAmount_135336093(int phase)
            {
                // The inputs are fetched in turn, and the call is abandoned at the first broken
                // path. DiscountAmount therefore keeps its last value while ProductInfo or
                // ActionButtonData is null.
                if (!TryGet_ProductInfo_DiscountBadgeEx(out string p0))
                {
                    //Skip this function invocation since it reference a null object
                    return;
                }

                if (!TryGet_ActionButtonData_IsOwned(out bool p1))
                {
                    //Skip this function invocation since it reference a null object
                    return;
                }

                if (!TryGet_ActionButtonData_State(out global::Dorbeza.Models.ActionButtonState p2))
                {
                    //Skip this function invocation since it reference a null object
                    return;
                }

                // For example, after a State notification only State has changed, yet all three
                // inputs are re-read here from dataRoot, so the text always comes from their
                // current values together.
                string result = global::Dorbeza.Converters.ProductCardConverters.FormatDiscountAmount(p0, p1, p2);
                // The result is written on full, phase-0 and data-change passes, but only while
                // the HeroCard is still alive.
                if ((((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)) && this.obj36.Target is global::Dorbeza.Controls.Cards.HeroCard element36)
                {
                    global::Dorbeza.Controls.DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_Cards_HeroCard_DiscountAmount(element36, result, null);
                }
            }

            /// <summary>
            /// Swaps in a fresh dictionary before invoking. A function that queues more work during
            /// the loop adds it to the new dictionary instead of changing the one being enumerated,
            /// which would throw. Work queued that way waits for the next CompleteUpdate.
            /// </summary>
            private void CompleteUpdate(int phase)
            {
                global::System.Collections.Generic.Dictionary<string, InvokeFunctionDelegate> functionBindings = this.PendingFunctionBindings;
                this.PendingFunctionBindings = new global::System.Collections.Generic.Dictionary<string, InvokeFunctionDelegate>();
                foreach (InvokeFunctionDelegate functionToInvoke in functionBindings.Values)
                {
                    functionToInvoke(phase);
                }
            }

            /// <summary>
            /// Update walk for one root. Listeners are rewired to obj first, then each value is
            /// pushed according to the phase mask. Tracked values (ProductInfo, ActionButtonData,
            /// CoverImageAsset) also accept DATA_CHANGED; the others accept only NOT_PHASED or
            /// phase 0. The walk ends by queuing and running the discount converter.
            /// </summary>
            private void Update_(global::Dorbeza.Models.Products.Cards.ProductCardHero obj, int phase)
            {
                // Runs before the null check, so a null root still releases the previous root's
                // subscription.
                this.bindingsTracking.UpdateChildListeners_(obj);
                if (null != obj)
                {
                    if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                    {
                        this.Update_ProductInfo(obj.ProductInfo, phase);
                    }
                    if ((phase & (NOT_PHASED | (1 << 0))) != 0)
                    {
                        this.Update_OpenStorePageCommand(obj.OpenStorePageCommand, phase);
                        this.Update_HeroText(obj.HeroText, phase);
                    }
                    if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                    {
                        this.Update_ActionButtonData(obj.ActionButtonData, phase);
                        this.Update_CoverImageAsset(obj.CoverImageAsset, phase);
                    }
                    if ((phase & (NOT_PHASED | (1 << 0))) != 0)
                    {
                        this.Update_HeroVideoUrl(obj.HeroVideoUrl, phase);
                    }
                }
                // The whole root, possibly null, becomes the card's click command parameter. This
                // runs outside the null check, so a null root is passed on as null.
                if ((((phase & (NOT_PHASED | (1 << 0)))) != 0) && this.obj36.Target is global::Dorbeza.Controls.Cards.HeroCard element36)
                {
                    global::Dorbeza.Controls.DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_Cards_HeroCard_ClickCommandParameter(element36, obj, null);
                }
                // The converter is queued here as well as from its input updates; its single
                // dictionary key keeps it to one run in CompleteUpdate below.
                this.Update_Dorbeza_Converters_ProductCardConverters_M_FormatDiscountAmount_135336093(phase);
                this.CompleteUpdate(phase);
            }

            /// <summary>
            /// Subscribes to the new ProductInfo first, so its later notifications reach the
            /// tracker, then pushes its values to the card and the button. Title, IsBeta,
            /// PartnerName and IsLaunchable are one-time values. DiscountBadgeEx, IconImageAsset,
            /// License and Id are also refreshed on DATA_CHANGED.
            /// </summary>
            private void Update_ProductInfo(global::Dorbeza.Models.Products.Stubs.ProductStub obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_ProductInfo(obj);
                if (null != obj)
                {
                    if ((((phase & (NOT_PHASED | (1 << 0)))) != 0))
                    {
                        this.Update_ProductInfo_Title(obj.Title, phase);
                    }
                    if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                    {
                        this.Update_ProductInfo_DiscountBadgeEx(obj.DiscountBadgeEx, phase);
                        this.Update_ProductInfo_IconImageAsset(obj.IconImageAsset, phase);
                    }
                    if ((((phase & (NOT_PHASED | (1 << 0)))) != 0))
                    {
                        this.Update_ProductInfo_IsBeta(obj.IsBeta, phase);
                        this.Update_ProductInfo_PartnerName(obj.PartnerName, phase);
                        this.Update_ProductInfo_IsLaunchable(obj.IsLaunchable, phase);
                    }
                    if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                    {
                        this.Update_ProductInfo_License(obj.License, phase);
                        this.Update_ProductInfo_Id(obj.Id, phase);
                    }
                }
            }
            /// <summary>
            /// The title string feeds two targets: the card's Title and the ActionButton's Product
            /// property.
            /// </summary>
            private void Update_ProductInfo_Title(string obj, int phase)
            {
                if ((((phase & (NOT_PHASED | (1 << 0)))) != 0) && this.obj36.Target is global::Dorbeza.Controls.Cards.HeroCard element0)
                {
                    global::Dorbeza.Controls.DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_Cards_HeroCard_Title(element0, obj, null);
                }

                if ((((phase & (NOT_PHASED | (1 << 0)))) != 0))
                {
                    global::Dorbeza.Controls.DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_Product(obj37, obj, null);
                }
            }
            private void Update_OpenStorePageCommand(CommunityToolkit.Mvvm.Input.IRelayCommand obj, int phase)
            {
                if ((((phase & (NOT_PHASED | (1 << 0)))) != 0) && this.obj36.Target is global::Dorbeza.Controls.Cards.HeroCard element36)
                {
                    global::Dorbeza.Controls.DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_Cards_HeroCard_ClickCommand(element36, obj, null);
                }
            }
            private void Update_HeroText(string obj, int phase)
            {
                if ((((phase & (NOT_PHASED | (1 << 0)))) != 0) && this.obj36.Target is global::Dorbeza.Controls.Cards.HeroCard element36)
                {
                    global::Dorbeza.Controls.DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_Cards_HeroCard_Description(element36, obj, null);
                }
            }
            /// <summary>
            /// The discount badge is not shown directly. It only queues the discount converter,
            /// which combines it with ownership and state.
            /// </summary>
            private void Update_ProductInfo_DiscountBadgeEx(string obj, int phase)
            {
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                {
                    this.Update_Dorbeza_Converters_ProductCardConverters_M_FormatDiscountAmount_135336093(phase);
                }
            }
            /// <summary>
            /// Subscribes to the new ActionButtonData before pushing its commands, state and
            /// progress into the ActionButton.
            /// </summary>
            private void Update_ActionButtonData(global::Dorbeza.Models.ActionButtonProductData obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_ActionButtonData(obj);
                if (null != obj)
                {
                    if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                    {
                        this.Update_ActionButtonData_IsOwned(obj.IsOwned, phase);
                        this.Update_ActionButtonData_State(obj.State, phase);
                        this.Update_ActionButtonData_InvokeCommand(obj.InvokeCommand, phase);
                        this.Update_ActionButtonData_PauseCommand(obj.PauseCommand, phase);
                        this.Update_ActionButtonData_DownloadProgress(obj.DownloadProgress, phase);
                        this.Update_ActionButtonData_RemoveCommand(obj.RemoveCommand, phase);
                        this.Update_ActionButtonData_ResumeCommand(obj.ResumeCommand, phase);
                        this.Update_ActionButtonData_StopCommand(obj.StopCommand, phase);
                    }
                }
                // Runs outside the null check, so a null ActionButtonData also reaches the button
                // as its ProductData.
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                {
                    global::Dorbeza.Controls.DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_ProductData(obj37, obj, null);
                }
            }
            /// <summary>
            /// Like DiscountBadgeEx, IsOwned and State are used only as inputs to the discount
            /// converter, and the value passed in is not read here.
            /// </summary>
            private void Update_ActionButtonData_IsOwned(bool obj, int phase)
            {
                this.Update_Dorbeza_Converters_ProductCardConverters_M_FormatDiscountAmount_135336093(phase);
            }
            private void Update_ActionButtonData_State(global::Dorbeza.Models.ActionButtonState obj, int phase)
            {
                this.Update_Dorbeza_Converters_ProductCardConverters_M_FormatDiscountAmount_135336093(phase);
            }
            /// <summary>
            /// Queues the converter instead of running it. The assignment overwrites any existing
            /// entry, so repeated calls in one pass leave one pending invocation.
            /// </summary>
            private void Update_Dorbeza_Converters_ProductCardConverters_M_FormatDiscountAmount_135336093(int phase)
            {
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                {
                    this.PendingFunctionBindings["Dorbeza_Converters_ProductCardConverters_M_FormatDiscountAmount_135336093"] = this.Invoke_Dorbeza_Converters_ProductCardConverters_M_FormatDiscountAmount_135336093;
                }
            }
            /// <summary>
            /// A null asset gives a null URL through ?., and that null is passed on to the card's
            /// icon image.
            /// </summary>
            private void Update_ProductInfo_IconImageAsset(global::Dorbeza.Models.ImageAsset obj, int phase)
            {
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                {
                    this.Update_ProductInfo_IconImageAsset_StandardUrl(obj?.StandardUrl, phase);
                }
            }
            private void Update_ProductInfo_IconImageAsset_StandardUrl(string obj, int phase)
            {
                if ((((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0)))) != 0) && this.obj36.Target is global::Dorbeza.Controls.Cards.HeroCard element36)
                {
                    global::Dorbeza.Controls.DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_Cards_HeroCard_IconImage(element36, obj, null);
                }
            }
            /// <summary>
            /// Same as the icon path, but the cover image uses LargeUrl, and a null asset sends
            /// null to the card's Image.
            /// </summary>
            private void Update_CoverImageAsset(global::Dorbeza.Models.ImageAsset obj, int phase)
            {
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                {
                    this.Update_CoverImageAsset_LargeUrl(obj?.LargeUrl, phase);
                }
            }
            private void Update_CoverImageAsset_LargeUrl(string obj, int phase)
            {
                if ((((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0)))) != 0) && this.obj36.Target is global::Dorbeza.Controls.Cards.HeroCard element36)
                {
                    global::Dorbeza.Controls.DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_Cards_HeroCard_Image(element36, obj, null);
                }
            }
            /// <summary>
            /// IsBeta, like PartnerName and HeroVideoUrl, is written only on full or phase-0
            /// passes, so later model changes to it do not reach the card.
            /// </summary>
            private void Update_ProductInfo_IsBeta(bool obj, int phase)
            {
                if ((((phase & (NOT_PHASED | (1 << 0)))) != 0) && this.obj36.Target is global::Dorbeza.Controls.Cards.HeroCard element36)
                {
                    global::Dorbeza.Controls.DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_Cards_HeroCard_IsBeta(element36, obj);
                }
            }
            private void Update_ProductInfo_PartnerName(string obj, int phase)
            {
                if ((((phase & (NOT_PHASED | (1 << 0)))) != 0) && this.obj36.Target is global::Dorbeza.Controls.Cards.HeroCard element36)
                {
                    global::Dorbeza.Controls.DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_Cards_HeroCard_Subtitle(element36, obj, null);
                }
            }
            private void Update_HeroVideoUrl(string obj, int phase)
            {
                if ((((phase & (NOT_PHASED | (1 << 0)))) != 0) && this.obj36.Target is global::Dorbeza.Controls.Cards.HeroCard element36)
                {
                    global::Dorbeza.Controls.DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_Cards_HeroCard_Video(element36, obj, null);
                }
            }
            /// <summary>
            /// The ActionButton's main Command comes from ActionButtonData.InvokeCommand. The
            /// Pause, Remove, Resume and Stop setters below follow the same rule.
            /// </summary>
            private void Update_ActionButtonData_InvokeCommand(global::System.Windows.Input.ICommand obj, int phase)
            {
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                {
                    global::Dorbeza.Controls.DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_Command(obj37, obj, null);
                }
            }
            private void Update_ProductInfo_IsLaunchable(bool obj, int phase)
            {
                if ((((phase & (NOT_PHASED | (1 << 0)))) != 0))
                {
                    global::Dorbeza.Controls.DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_IsLaunchable(obj37, obj);
                }
            }
            /// <summary>
            /// License is refreshed on change notifications too, unlike IsLaunchable.
            /// </summary>
            private void Update_ProductInfo_License(global::Dorbeza.Models.Cosmos.CosmosLicenseHolder obj, int phase)
            {
                if ((((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0)))) != 0))
                {
                    global::Dorbeza.Controls.DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_License(obj37, obj, null);
                }
            }
            private void Update_ActionButtonData_PauseCommand(global::System.Windows.Input.ICommand obj, int phase)
            {
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                {
                    global::Dorbeza.Controls.DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_PauseCommand(obj37, obj, null);
                }
            }
            /// <summary>
            /// DownloadProgress accepts DATA_CHANGED, so progress notifications from
            /// ActionButtonData update the button's ProgressAmount.
            /// </summary>
            private void Update_ActionButtonData_DownloadProgress(double obj, int phase)
            {
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                {
                    global::Dorbeza.Controls.DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_ProgressAmount(obj37, obj);
                }
            }
            private void Update_ActionButtonData_RemoveCommand(global::System.Windows.Input.ICommand obj, int phase)
            {
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                {
                    global::Dorbeza.Controls.DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_RemoveCommand(obj37, obj, null);
                }
            }
            private void Update_ActionButtonData_ResumeCommand(global::System.Windows.Input.ICommand obj, int phase)
            {
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                {
                    global::Dorbeza.Controls.DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_ResumeCommand(obj37, obj, null);
                }
            }
            private void Update_ActionButtonData_StopCommand(global::System.Windows.Input.ICommand obj, int phase)
            {
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                {
                    global::Dorbeza.Controls.DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_StopCommand(obj37, obj, null);
                }
            }
            /// <summary>
            /// The product Id is passed to the button's TipId.
            /// </summary>
            private void Update_ProductInfo_Id(global::Dorbeza.Models.CosmosID obj, int phase)
            {
                if ((((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0)))) != 0))
                {
                    global::Dorbeza.Controls.DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_TipId(obj37, obj);
                }
            }
            /// <summary>
            /// DataTemplates_obj36_BindingsTracking.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2409")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private partial class DataTemplates_obj36_BindingsTracking
            {
                /// <summary>
                /// Weak, so the models' subscriptions to this tracker do not keep the bindings
                /// object alive.
                /// </summary>
                private global::System.WeakReference<DataTemplates.DataTemplates_obj36_Bindings> weakRefToBindingObj;
                /// <summary>
                /// The ProductInfo and ActionButtonData instances now subscribed, kept so their
                /// handlers can be removed when a child changes or on release.
                /// </summary>
                private global::Dorbeza.Models.Products.Stubs.ProductStub cache_ProductInfo = null;
                private global::Dorbeza.Models.ActionButtonProductData cache_ActionButtonData = null;
                public DataTemplates_obj36_BindingsTracking(global::Dorbeza.Controls.DataTemplates.DataTemplates_obj36_Bindings obj)
                {
                    weakRefToBindingObj = new global::System.WeakReference<DataTemplates.DataTemplates_obj36_Bindings>(obj);
                }
                /// <summary>
                /// Resolves the owning bindings object. The first time the weak reference comes
                /// back empty, it is dropped and all listeners are released, so models stop calling
                /// into a tracker whose bindings are gone. Later calls return null at once.
                /// </summary>
                public DataTemplates.DataTemplates_obj36_Bindings TryGetBindingObject()
                {
                    DataTemplates.DataTemplates_obj36_Bindings bindings = null;
                    if (weakRefToBindingObj != null)
                    {
                        weakRefToBindingObj.TryGetTarget(out bindings);
                        if (bindings == null)
                        {
                            weakRefToBindingObj = null;
                            ReleaseAllListeners();
                        }
                    }
                    return bindings;
                }

                /// <summary>
                /// Passing null to each rewiring method unsubscribes the root and both children.
                /// </summary>
                public void ReleaseAllListeners()
                {
                    UpdateChildListeners_(null);
                    UpdateChildListeners_ProductInfo(null);
                    UpdateChildListeners_ActionButtonData(null);
                }

                /// <summary>
                /// Handles notifications from the root ProductCardHero. Only ProductInfo,
                /// ActionButtonData and CoverImageAsset are followed, so other root properties such
                /// as HeroText or HeroVideoUrl are not refreshed after the first pass.
                /// </summary>
                public void PropertyChanged_(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    DataTemplates.DataTemplates_obj36_Bindings bindings = this.TryGetBindingObject();
                    if (null != bindings)
                    {
                        string propName = e.PropertyName;
                        // A sender that is not a ProductCardHero gives null and leads to no
                        // refresh.
                        global::Dorbeza.Models.Products.Cards.ProductCardHero obj = sender as global::Dorbeza.Models.Products.Cards.ProductCardHero;
                        if (string.IsNullOrEmpty(propName))
                        {
                            if (obj != null)
                            {
                                bindings.Update_ProductInfo(obj.ProductInfo, DATA_CHANGED);
                                bindings.Update_ActionButtonData(obj.ActionButtonData, DATA_CHANGED);
                                bindings.Update_CoverImageAsset(obj.CoverImageAsset, DATA_CHANGED);
                            }
                        }
                        else
                        {
                            switch(propName)
                            {
                                // Replacing a child object reruns its update method, which also
                                // moves the child subscription to the new instance.
                                case "ProductInfo":
                                    {
                                        if (obj != null)
                                        {
                                            bindings.Update_ProductInfo(obj.ProductInfo, DATA_CHANGED);
                                        }
                                    }
                                    break;
                                case "ActionButtonData":
                                    {
                                        if (obj != null)
                                        {
                                            bindings.Update_ActionButtonData(obj.ActionButtonData, DATA_CHANGED);
                                        }
                                    }
                                    break;
                                case "CoverImageAsset":
                                    {
                                        if (obj != null)
                                        {
                                            bindings.Update_CoverImageAsset(obj.CoverImageAsset, DATA_CHANGED);
                                        }
                                    }
                                    break;
                            }
                        }
                        // Runs the discount converter if any of the refreshed values queued it.
                        bindings.CompleteUpdate(DATA_CHANGED);
                    }
                }
            }
        }
    }
}
