/*
 * Pushes the values of a product card data item into a LargeCard template and keeps them current.
 * The LargeCard, an ImageColorBrush and an ActionButton are handed to Connect, and a card arrives
 * through ProcessBindings or a DataContextChanged event. A chain of Update_ methods then reads the
 * card, its ProductInfo and its ActionButtonData and sends each value to XamlBindingSetters, with
 * every step gated by a bit mask that combines the phase bit with NOT_PHASED for full updates and
 * DATA_CHANGED for change notifications. Nested tracking classes subscribe to PropertyChanged on
 * the card and its two child objects, reach their binding object only through a weak reference,
 * and replay the matching Update_ calls with DATA_CHANGED. The discount text depends on three
 * inputs, so each input only queues one dictionary entry, and CompleteUpdate runs that entry once
 * at the end of the pass; the first tracking class does the same work for a second binding object
 * that also follows EnableConnectedAnimation.
 */
#pragma warning disable
namespace Dorbeza.Controls
{
    public partial class DataTemplates : global::Microsoft.UI.Xaml.ResourceDictionary, global::Microsoft.UI.Xaml.Markup.IComponentConnector
    {
        private partial class DataTemplates_obj28_Bindings : global::Microsoft.UI.Xaml.IDataTemplateExtension, global::Microsoft.UI.Xaml.Markup.IDataTemplateComponent, global::Microsoft.UI.Xaml.Markup.IComponentConnector, DataTemplates.IDataTemplates_Bindings
        {
            private partial class DataTemplates_obj28_BindingsTracking
            {
                /// <summary>
                /// Release all tracked event listeners.
                /// </summary>
                public void ReleaseAllListeners()
                {
                    // Passing null to each UpdateChildListeners_ method removes the current
                    // handler without adding a new one. For the root, only the handler is removed:
                    // dataRoot keeps pointing at the old card, because only a non-null argument
                    // replaces it.
                    this.UpdateChildListeners_(null);
                    // A null argument differs from any non-null cache, so the old stub loses its
                    // handler and the cache field is cleared. When the cache is already null, the
                    // call does nothing.
                    UpdateChildListeners_ProductInfo(null);
                    UpdateChildListeners_ActionButtonData(null);
                }

                // Properties.
                public void PropertyChanged_(global::System.Object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    // Every handler first resolves the binding object through the weak reference.
                    // If that object has been collected, TryGetBindingObject has already released
                    // the listeners, and this event is dropped.
                    DataTemplates.DataTemplates_obj28_Bindings bindings = this.TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        // The sender is cast with as, so an event from an object of another type
                        // yields null and each branch below skips its update; the CompleteUpdate
                        // call at the end still runs.
                        global::Dorbeza.Models.Products.Cards.ProductCard typedSender = sender as global::Dorbeza.Models.Products.Cards.ProductCard;
                        // A null or empty property name is the INotifyPropertyChanged signal that
                        // all properties changed, so every tracked card property is read again in
                        // one go.
                        if (string.IsNullOrEmpty(propName))
                        {
                            if (typedSender != null)
                            {
                                // Each update gets DATA_CHANGED instead of a phase bit, so only
                                // bindings whose mask includes DATA_CHANGED are refreshed; values
                                // set only on phase or full passes keep what they had.
                                bindings.Update_ProductInfo(typedSender.ProductInfo, DATA_CHANGED);
                                bindings.Update_ActionButtonData(typedSender.ActionButtonData, DATA_CHANGED);
                                bindings.Update_EnableConnectedAnimation(typedSender.EnableConnectedAnimation, DATA_CHANGED);
                            }
                        } 
                        else
                        {
                            // Property names not listed here match no case and cause no update, so
                            // changes to other card members leave this template alone.
                            switch (propName)
                            {
                                case "ProductInfo":
                                    if (typedSender != null)
                                    {
                                        bindings.Update_ProductInfo(typedSender.ProductInfo, DATA_CHANGED);
                                    }
                                    break;
                                case "ActionButtonData":
                                    if (typedSender != null)
                                    {
                                        bindings.Update_ActionButtonData(typedSender.ActionButtonData, DATA_CHANGED);
                                    }
                                    break;
                                case "EnableConnectedAnimation":
                                    if (typedSender != null)
                                    {
                                        bindings.Update_EnableConnectedAnimation(typedSender.EnableConnectedAnimation, DATA_CHANGED);
                                    }
                                    break;
                            }
                        }
                        // Runs once per event, after every property update above, with the same
                        // DATA_CHANGED value those updates used.
                        bindings.CompleteUpdate(DATA_CHANGED);
                    }
                }

                /// <summary>
                /// Helper to trim unreachable listeners that the tree is not tracking any more.
                /// </summary>
                public void UpdateChildListeners_(global::Dorbeza.Models.Products.Cards.ProductCard obj)
                {
                    DataTemplates.DataTemplates_obj28_Bindings bindings = this.TryGetBindingObject();
                    if (bindings != null)
                    {
                        // The previous root is unsubscribed before the new one is subscribed.
                        // Passing the same card again therefore removes and re-adds its handler,
                        // which leaves exactly one subscription instead of two.
                        if ( bindings.dataRoot != null)
                        {
                            bindings.dataRoot.PropertyChanged -= this.PropertyChanged_;
                        }
                        // A null argument only unsubscribes; the root is not replaced and no
                        // handler is added.
                        if ( obj != null)
                        {
                            bindings.dataRoot = obj;
                            obj.PropertyChanged += this.PropertyChanged_;
                        }
                    }
                }
                // ProductInfo
                public void PropertyChanged_ProductInfo(global::System.Object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    // Same pattern one level down: events raised by the card's ProductInfo stub
                    // refresh the stub's bound members.
                    DataTemplates.DataTemplates_obj28_Bindings bindings = this.TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        global::Dorbeza.Models.Products.Stubs.ProductStub typedSender = sender as global::Dorbeza.Models.Products.Stubs.ProductStub;
                        if (string.IsNullOrEmpty(propName))
                        {
                            if (typedSender != null)
                            {
                                // With an empty property name, all five tracked stub members are
                                // pushed again.
                                bindings.Update_ProductInfo_DiscountBadge(typedSender.DiscountBadge, DATA_CHANGED);
                                bindings.Update_ProductInfo_IconImageAsset(typedSender.IconImageAsset, DATA_CHANGED);
                                bindings.Update_ProductInfo_License(typedSender.License, DATA_CHANGED);
                                bindings.Update_ProductInfo_CanTip(typedSender.CanTip, DATA_CHANGED);
                                bindings.Update_ProductInfo_Id(typedSender.Id, DATA_CHANGED);
                            }
                        } 
                        else
                        {
                            // Unlisted stub property names trigger no update, but CompleteUpdate
                            // below still runs.
                            switch (propName)
                            {
                                case "DiscountBadge":
                                    if (typedSender != null)
                                    {
                                        bindings.Update_ProductInfo_DiscountBadge(typedSender.DiscountBadge, DATA_CHANGED);
                                    }
                                    break;
                                case "IconImageAsset":
                                    if (typedSender != null)
                                    {
                                        bindings.Update_ProductInfo_IconImageAsset(typedSender.IconImageAsset, DATA_CHANGED);
                                    }
                                    break;
                                case "License":
                                    if (typedSender != null)
                                    {
                                        bindings.Update_ProductInfo_License(typedSender.License, DATA_CHANGED);
                                    }
                                    break;
                                case "CanTip":
                                    if (typedSender != null)
                                    {
                                        bindings.Update_ProductInfo_CanTip(typedSender.CanTip, DATA_CHANGED);
                                    }
                                    break;
                                case "Id":
                                    if (typedSender != null)
                                    {
                                        bindings.Update_ProductInfo_Id(typedSender.Id, DATA_CHANGED);
                                    }
                                    break;
                            }
                        }
                        bindings.CompleteUpdate(DATA_CHANGED);
                    }
                }

                /// <summary>
                /// Helper to trim unreachable listeners that the tree is not tracking any more.
                /// </summary>
                public void UpdateChildListeners_ProductInfo(global::Dorbeza.Models.Products.Stubs.ProductStub obj)
                {
                    // Compares references. Passing the stub that is already cached does nothing,
                    // so repeated updates never stack a second handler on it. Example: cache A,
                    // call with B unsubscribes A and subscribes B; cache A, call with A leaves the
                    // one handler on A.
                    if (obj != cache_ProductInfo)
                    {
                        if (cache_ProductInfo != null)
                        {
                            cache_ProductInfo.PropertyChanged -= this.PropertyChanged_ProductInfo;
                            // The cache is cleared before the null check, so a null argument
                            // leaves the tracker holding no stub and no handler.
                            cache_ProductInfo = null;
                        }
                        if (obj != null)
                        {
                            cache_ProductInfo = obj;
                            obj.PropertyChanged += this.PropertyChanged_ProductInfo;
                        }
                    }
                }
                // ActionButtonData
                public void PropertyChanged_ActionButtonData(global::System.Object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    // Same pattern for the card's ActionButtonData object, which carries
                    // ownership, state, download progress and the button commands.
                    DataTemplates.DataTemplates_obj28_Bindings bindings = this.TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        global::Dorbeza.Models.ActionButtonProductData typedSender = sender as global::Dorbeza.Models.ActionButtonProductData;
                        if (string.IsNullOrEmpty(propName))
                        {
                            if (typedSender != null)
                            {
                                // With an empty property name, all eight tracked members are
                                // pushed again in this order.
                                bindings.Update_ActionButtonData_IsOwned(typedSender.IsOwned, DATA_CHANGED);
                                bindings.Update_ActionButtonData_State(typedSender.State, DATA_CHANGED);
                                bindings.Update_ActionButtonData_InvokeCommand(typedSender.InvokeCommand, DATA_CHANGED);
                                bindings.Update_ActionButtonData_PauseCommand(typedSender.PauseCommand, DATA_CHANGED);
                                bindings.Update_ActionButtonData_DownloadProgress(typedSender.DownloadProgress, DATA_CHANGED);
                                bindings.Update_ActionButtonData_RemoveCommand(typedSender.RemoveCommand, DATA_CHANGED);
                                bindings.Update_ActionButtonData_ResumeCommand(typedSender.ResumeCommand, DATA_CHANGED);
                                bindings.Update_ActionButtonData_StopCommand(typedSender.StopCommand, DATA_CHANGED);
                            }
                        } 
                        else
                        {
                            // Unlisted names trigger no update; CompleteUpdate below still runs.
                            switch (propName)
                            {
                                case "IsOwned":
                                    if (typedSender != null)
                                    {
                                        bindings.Update_ActionButtonData_IsOwned(typedSender.IsOwned, DATA_CHANGED);
                                    }
                                    break;
                                case "State":
                                    if (typedSender != null)
                                    {
                                        bindings.Update_ActionButtonData_State(typedSender.State, DATA_CHANGED);
                                    }
                                    break;
                                case "InvokeCommand":
                                    if (typedSender != null)
                                    {
                                        bindings.Update_ActionButtonData_InvokeCommand(typedSender.InvokeCommand, DATA_CHANGED);
                                    }
                                    break;
                                case "PauseCommand":
                                    if (typedSender != null)
                                    {
                                        bindings.Update_ActionButtonData_PauseCommand(typedSender.PauseCommand, DATA_CHANGED);
                                    }
                                    break;
                                case "DownloadProgress":
                                    if (typedSender != null)
                                    {
                                        bindings.Update_ActionButtonData_DownloadProgress(typedSender.DownloadProgress, DATA_CHANGED);
                                    }
                                    break;
                                case "RemoveCommand":
                                    if (typedSender != null)
                                    {
                                        bindings.Update_ActionButtonData_RemoveCommand(typedSender.RemoveCommand, DATA_CHANGED);
                                    }
                                    break;
                                case "ResumeCommand":
                                    if (typedSender != null)
                                    {
                                        bindings.Update_ActionButtonData_ResumeCommand(typedSender.ResumeCommand, DATA_CHANGED);
                                    }
                                    break;
                                case "StopCommand":
                                    if (typedSender != null)
                                    {
                                        bindings.Update_ActionButtonData_StopCommand(typedSender.StopCommand, DATA_CHANGED);
                                    }
                                    break;
                            }
                        }
                        bindings.CompleteUpdate(DATA_CHANGED);
                    }
                }

                /// <summary>
                /// Helper to trim unreachable listeners that the tree is not tracking any more.
                /// </summary>
                public void UpdateChildListeners_ActionButtonData(global::Dorbeza.Models.ActionButtonProductData obj)
                {
                    // Same reference check as for ProductInfo: the cached object is replaced only
                    // when a different instance arrives, and null just unsubscribes and clears the
                    // cache.
                    if (obj != cache_ActionButtonData)
                    {
                        if (cache_ActionButtonData != null)
                        {
                            cache_ActionButtonData.PropertyChanged -= this.PropertyChanged_ActionButtonData;
                            cache_ActionButtonData = null;
                        }
                        if (obj != null)
                        {
                            cache_ActionButtonData = obj;
                            obj.PropertyChanged += this.PropertyChanged_ActionButtonData;
                        }
                    }
                }
            };

            /// <summary>
            /// Signature of a deferred function-binding call. It receives the phase value of the
            /// update pass that runs it.
            /// </summary>
            delegate void InvokeFunctionDelegate(int phase);
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2409")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::WinRT.WinRTRuntimeClassName("Microsoft.UI.Xaml.IDataTemplateExtension")]
        [global::WinRT.WinRTExposedType(typeof(global::WinRT.DorbezaVtableClasses.Dorbeza_Modals_SupportModal_SupportModal_obj32_BindingsWinRTTypeDetails))]
        private partial class DataTemplates_obj32_Bindings : global::Microsoft.UI.Xaml.IDataTemplateExtension, global::Microsoft.UI.Xaml.Markup.IDataTemplateComponent, global::Microsoft.UI.Xaml.Markup.IComponentConnector, DataTemplates.IDataTemplates_Bindings
        {
            // Fields for each {x:Bind} or {Binding} markup extension.
            private global::Dorbeza.Models.Products.Cards.ProductCard dataRoot;
            /// <summary>
            /// Set once a phase-0 pass or Update has run. Initialize calls Update only while this
            /// is false, and StopTracking resets it so that the next Initialize pushes every value
            /// again.
            /// </summary>
            private bool initialized = false;
            /// <summary>
            /// Bit 31, which is int.MinValue (-2147483648). Update passes it for a full update, and
            /// every mask below includes it, so a NOT_PHASED pass satisfies every check.
            /// </summary>
            private const int NOT_PHASED = (1 << 31);
            /// <summary>
            /// Bit 30 (1073741824), used by the PropertyChanged handlers. Example: a Title check
            /// tests phase &amp; (NOT_PHASED | 1). For a phase-0 pass the phase is 1, so the result
            /// is 1 and Title is set. For a change notification the phase is DATA_CHANGED, so the
            /// result is 0 and Title is skipped.
            /// </summary>
            private const int DATA_CHANGED = (1 << 30);

            /// <summary>
            /// Ensures the DataContextChanged handler is detached only once, on the first phase-0
            /// pass. After that pass, items arrive through ProcessBindings.
            /// </summary>
            private bool removedDataContextHandler;
            /// <summary>
            /// The LargeCard is held through a WeakReference, so every setter aimed at it first
            /// checks Target and skips the update once the element has been collected.
            /// </summary>
            private System.WeakReference obj32;
            /// <summary>
            /// The brush and the button are held by strong references and passed to their setters
            /// without a liveness check.
            /// </summary>
            private global::Dorbeza.Composition.ImageColorBrush obj33;
            private global::Dorbeza.Controls.ActionButton obj34;

            /// <summary>
            /// Owns all PropertyChanged subscriptions. It refers back to this object only weakly.
            /// </summary>
            private DataTemplates_obj32_BindingsTracking bindingsTracking;

            /// <summary>
            /// Keep track of which bindings have been processed for this container element. Necessary to maintain tracking on function bindings
            /// that pass more than one property path.
            /// </summary>
            private System.Collections.Generic.Dictionary<string, InvokeFunctionDelegate> PendingFunctionBindings = new System.Collections.Generic.Dictionary<string, InvokeFunctionDelegate>();

            public DataTemplates_obj32_Bindings()
            {
                // The tracker gets only a weak reference to this object, so data objects that hold
                // the tracker's handlers do not keep the binding object alive.
                bindingsTracking = new DataTemplates_obj32_BindingsTracking(this);
            }

            /// <summary>
            /// Connection ids 32, 33 and 34 map to the LargeCard, the ImageColorBrush and the
            /// ActionButton; any other id is ignored.
            /// </summary>
            public void Connect(int connectionId, global::System.Object target)
            {
                switch(connectionId)
                {
                    case 32:
                        // Only the LargeCard is wrapped in a WeakReference; the other two targets
                        // are stored directly.
                        this.obj32 = new System.WeakReference(global::WinRT.CastExtensions.As<global::Dorbeza.Controls.Cards.LargeCard>(target));
                        break;
                    case 33:
                        this.obj33 = global::WinRT.CastExtensions.As<global::Dorbeza.Composition.ImageColorBrush>(target);
                        break;
                    case 34:
                        this.obj34 = global::WinRT.CastExtensions.As<global::Dorbeza.Controls.ActionButton>(target);
                        break;
                    default:
                        break;
                }
            }

            /// <summary>
            /// Returns null for every id, so no element in this template gets a connector of its
            /// own.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2409")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public global::Microsoft.UI.Xaml.Markup.IComponentConnector GetBindingConnector(int connectionId, object target)
            {
                // Not using sub-connectors.
                return null;
            }

            /// <summary>
            /// Active only until the first phase-0 ProcessBindings pass detaches it. SetDataRoot
            /// releases the listeners even for a null context, but then returns false, so no update
            /// follows.
            /// </summary>
            public void DataContextChangedHandler(global::Microsoft.UI.Xaml.FrameworkElement sender, global::Microsoft.UI.Xaml.DataContextChangedEventArgs args)
            {
                if(SetDataRoot(args.NewValue))
                {
                    Update();
                }
            }

            public bool ProcessBinding(uint phase)
            {
                // Legacy, no longer used.
                throw new global::System.NotSupportedException();
            }

            /// <summary>
            /// Forwards the item, index and phase from the container event and returns nextPhase,
            /// which ProcessBindings always sets to -1.
            /// </summary>
            public int ProcessBindings(global::Microsoft.UI.Xaml.Controls.ContainerContentChangingEventArgs args)
            {
                int nextPhase = -1;
                ProcessBindings(args.Item, args.ItemIndex, (int)args.Phase, out nextPhase);
                return nextPhase;
            }

            /// <summary>
            /// Delegates to Recycle, which only drops the PropertyChanged subscriptions. dataRoot
            /// and the values already pushed to the elements remain until the next ProcessBindings.
            /// </summary>
            public void ResetTemplate()
            {
                Recycle();
            }

            /// <summary>
            /// Phase 0 prepares the item: it stores the new data root, detaches the
            /// DataContextChanged handler once and sets initialized. Every phase then runs Update_
            /// with the bit 1 &lt;&lt; phase. Only bit 0 appears in this template's masks, so a
            /// phase-1 call (bit 2) skips every setter and only refreshes the root subscription and
            /// flushes the pending queue.
            /// </summary>
            public void ProcessBindings(global::System.Object item, int itemIndex, int phase, out int nextPhase)
            {
                nextPhase = -1;
                if (phase == 0)
                {
                    nextPhase = -1;
                    // The result of SetDataRoot is not used here, and Update_ below is given the
                    // item directly, not dataRoot.
                    SetDataRoot(item);
                    if (!removedDataContextHandler)
                    {
                        // The flag is set before the lookup, so if the LargeCard has already been
                        // collected, later passes do not try again.
                        removedDataContextHandler = true;
                        global::Dorbeza.Controls.Cards.LargeCard element32 = obj32.Target as global::Dorbeza.Controls.Cards.LargeCard;
                        if (element32 != null)
                        {
                            element32.DataContextChanged -= DataContextChangedHandler;
                        }
                    }
                    // Prevents a later Initialize from running a full NOT_PHASED update on top of
                    // the phased one.
                    initialized = true;
                }
                // 1 << phase turns the phase number into its mask bit: phase 0 gives 1 and phase 2
                // gives 4. C# uses only the low five bits of an int shift count, so phase 30 would
                // give the DATA_CHANGED bit and phase 31 the NOT_PHASED bit.
                Update_(global::WinRT.CastExtensions.As<global::Dorbeza.Models.Products.Cards.ProductCard>(item), 1 << (int)phase);
            }

            /// <summary>
            /// Recycle - this will undo the calls in ProcessBindings.
            /// </summary>
            public void Recycle()
            {
                // Release event listeners for active elements.
                bindingsTracking.ReleaseAllListeners();
            }

            /// <summary>
            /// Initial processing for bindings for the cases for which x:Phase is not used.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2409")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public void Initialize()
            {
                // Runs a full update only before any phase-0 pass or Update call; after that it
                // does nothing until StopTracking clears the flag.
                if (!initialized)
                {
                    Update();
                }
            }
            
            /// <summary>
            /// Update all bindings.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2409")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public void Update()
            {
                // Pushes every binding from the stored dataRoot with NOT_PHASED, which passes
                // every mask check in the Update_ chain.
                this.Update_(this.dataRoot, NOT_PHASED);
                initialized = true;
            }

            public void StopTracking()
            {
                // Drops the subscriptions but keeps dataRoot, so a following Initialize subscribes
                // again and refreshes from the same card.
                bindingsTracking.ReleaseAllListeners();
                initialized = false;
            }
            public void DisconnectUnloadedObject(int connectionId)
            {
                // Thrown for every connection id.
                throw new global::System.ArgumentException("No unloadable elements to disconnect.");
            }

            /// <summary>
            /// Always drops the existing subscriptions first, even when newDataRoot is null. A
            /// non-null root is cast, stored and reported with true so that callers run Update;
            /// null returns false and leaves dataRoot as it was.
            /// </summary>
            public bool SetDataRoot(global::System.Object newDataRoot)
            {
                bindingsTracking.ReleaseAllListeners();
                if (newDataRoot != null)
                {
                    this.dataRoot = global::WinRT.CastExtensions.As<global::Dorbeza.Models.Products.Cards.ProductCard>(newDataRoot);
                    return true;
                }
                return false;
            }

            /// <summary>
            /// Walks dataRoot, then ProductInfo, then DiscountBadgeEx. It fails only when dataRoot
            /// or ProductInfo is null; a null DiscountBadgeEx is returned together with true.
            /// </summary>
            private bool TryGet_ProductInfo_DiscountBadgeEx(out global::System.String val)
            {
                global::Dorbeza.Models.Products.Stubs.ProductStub valResult;
                if (TryGet_ProductInfo(out valResult))
                {
                    if (valResult != null)
                    {
                        //>>---> Option FUNCTIONS_AS_CALLBACKS is not set and there is a data.property path
                        val = valResult.DiscountBadgeEx;
                        return true;
                        //<<---
                    }
                }
                val = default;
                return false;
            }

            /// <summary>
            /// Fails when dataRoot is null. A null ProductInfo is returned as a success with a null
            /// value, which the callers one level up then reject.
            /// </summary>
            private bool TryGet_ProductInfo(out global::Dorbeza.Models.Products.Stubs.ProductStub val)
            {
                global::Dorbeza.Models.Products.Cards.ProductCard valResult;
                if (TryGet_(out valResult))
                {
                    if (valResult != null)
                    {
                        //>>---> Option FUNCTIONS_AS_CALLBACKS is not set and there is a data.property path
                        val = valResult.ProductInfo;
                        return true;
                        //<<---
                    }
                }
                val = default;
                return false;
            }
            /// <summary>
            /// Always succeeds, even with a null dataRoot; the null check happens in each caller.
            /// </summary>
            private bool TryGet_(out global::Dorbeza.Models.Products.Cards.ProductCard val)
            {
                val = this.dataRoot;
                return true;
            }

            /// <summary>
            /// Fails when dataRoot or ActionButtonData is null, and then reports false through val.
            /// </summary>
            private bool TryGet_ActionButtonData_IsOwned(out global::System.Boolean val)
            {
                global::Dorbeza.Models.ActionButtonProductData valResult;
                if (TryGet_ActionButtonData(out valResult))
                {
                    if (valResult != null)
                    {
                        //>>---> Option FUNCTIONS_AS_CALLBACKS is not set and there is a data.property path
                        val = valResult.IsOwned;
                        return true;
                        //<<---
                    }
                }
                val = default;
                return false;
            }

            private bool TryGet_ActionButtonData(out global::Dorbeza.Models.ActionButtonProductData val)
            {
                global::Dorbeza.Models.Products.Cards.ProductCard valResult;
                if (TryGet_(out valResult))
                {
                    if (valResult != null)
                    {
                        //>>---> Option FUNCTIONS_AS_CALLBACKS is not set and there is a data.property path
                        val = valResult.ActionButtonData;
                        return true;
                        //<<---
                    }
                }
                val = default;
                return false;
            }

            /// <summary>
            /// On failure, State is set to NotAvailable instead of the enum's default value.
            /// Invoke_ returns early when this method returns false, so the fallback value is not
            /// passed on there.
            /// </summary>
            private bool TryGet_ActionButtonData_State(out global::Dorbeza.Models.ActionButtonState val)
            {
                global::Dorbeza.Models.ActionButtonProductData valResult;
                if (TryGet_ActionButtonData(out valResult))
                {
                    if (valResult != null)
                    {
                        //>>---> Option FUNCTIONS_AS_CALLBACKS is not set and there is a data.property path
                        val = valResult.State;
                        return true;
                        //<<---
                    }
                }
                val = global::Dorbeza.Models.ActionButtonState.NotAvailable;
                return false;
            }
            /// <summary>
            /// Collects the three converter inputs from dataRoot, not from the object handed to
            /// Update_. If any path meets a null, the method returns without calling the converter,
            /// and the LargeCard's DiscountAmount keeps its previous value. Example: a card with
            /// ProductInfo set but ActionButtonData null fails at param1.
            /// </summary>
            private void Invoke_Dorbeza_Converters_ProductCardConverters_M_FormatDiscountAmount_135336093(int phase)
            {
                //---> Option FUNCTIONS_AS_CALLBACKS is not set and there is a function path
                // Source type: Dorbeza.Models.Products.Stubs.ProductStub
                // Source type: Dorbeza.Models.ActionButtonProductData
                // Source type: Dorbeza.Models.ActionButtonState

                
                global::System.String param0;
                if (!TryGet_ProductInfo_DiscountBadgeEx(out param0))
                {
                    //<<---
                    // Exit when a null is encountered.
                    return;
                    //<---
                }
                //<<---
                
                global::System.Boolean param1;
                if (!TryGet_ActionButtonData_IsOwned(out param1))
                {
                    //<<---
                    // Exit when a null is encountered.
                    return;
                    //<---
                }
                //<<---
                
                global::Dorbeza.Models.ActionButtonState param2;
                if (!TryGet_ActionButtonData_State(out param2))
                {
                    //<<---
                    // Exit when a null is encountered.
                    return;
                    //<---
                }
                //<<---
                
                
                // Call the callback.
                //--->
                // Option FUNCTIONS_AS_CALLBACKS is not set and there is a function path
                var value = global::Dorbeza.Converters.ProductCardConverters.FormatDiscountAmount(param0,param1,param2);
                // The converter result reaches the LargeCard only on NOT_PHASED, DATA_CHANGED or
                // phase-0 passes, and only while the weak reference still resolves.
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                {
                    if (obj32.Target is global::Dorbeza.Controls.Cards.LargeCard element32)  DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_Cards_LargeCard_DiscountAmount(element32, value, null);
                }
                //<<---
            }
            /// <summary>
            /// CompleteUpdate - Process all pending function bindings that could not be processed when first stored.
            /// </summary>
            private void CompleteUpdate(int phase)
            {
                // A fresh dictionary is swapped in before iterating. An invocation that queues
                // another function binding then writes into the new dictionary instead of changing
                // the one being enumerated, which would throw InvalidOperationException. Entries
                // added that way wait for the next CompleteUpdate.
                var PendingActions = PendingFunctionBindings;
                PendingFunctionBindings = new System.Collections.Generic.Dictionary<string, InvokeFunctionDelegate>();
                foreach (var pendingItem in PendingActions.Values)
                {
                    pendingItem(phase);
                }
            }
            /// <summary>
            /// Root of the push chain. It updates the card subscription, descends into ProductInfo
            /// and ActionButtonData, sets the click parameter to the card, queues the discount
            /// function and flushes the queue. OpenStorePageCommand and the click parameter have no
            /// DATA_CHANGED in their masks, so change notifications never refresh them.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2409")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            private void Update_(global::Dorbeza.Models.Products.Cards.ProductCard obj, int phase)
            {
                // Called before the null check, so it also runs when the card is null.
                this.bindingsTracking.UpdateChildListeners_(obj);
                if (obj != null)
                {
                    if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                    {
                        Update_ProductInfo(obj.ProductInfo, phase);
                    }
                    if ((phase & (NOT_PHASED | (1 << 0))) != 0)
                    {
                        Update_OpenStorePageCommand(obj.OpenStorePageCommand, phase);
                    }
                    if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                    {
                        Update_ActionButtonData(obj.ActionButtonData, phase);
                    }
                }
                // Outside the null check, so on a phase-0 or full pass a null card sets
                // ClickCommandParameter to null.
                if ((phase & (NOT_PHASED | (1 << 0))) != 0)
                {
                    if (obj32.Target is global::Dorbeza.Controls.Cards.LargeCard element32)  DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_Cards_LargeCard_ClickCommandParameter(element32, (global::Dorbeza.Models.Products.Cards.ProductCard) obj, null);
                }
                // Queued even when obj is null. The queued call reads its inputs from dataRoot
                // rather than obj, so it uses the card that SetDataRoot stored.
                Update_Dorbeza_Converters_ProductCardConverters_M_FormatDiscountAmount_135336093(phase);
                CompleteUpdate(phase);
            }
            /// <summary>
            /// Updates the stub subscription first, then pushes the stub's members in groups.
            /// Title, Subtitle, IsBeta and IsLaunchable are set only on phase-0 or full passes;
            /// DiscountBadgeEx, the icon, License, CanTip and Id also follow change notifications.
            /// </summary>
            private void Update_ProductInfo(global::Dorbeza.Models.Products.Stubs.ProductStub obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_ProductInfo(obj);
                if (obj != null)
                {
                    if ((phase & (NOT_PHASED | (1 << 0))) != 0)
                    {
                        Update_ProductInfo_Title(obj.Title, phase);
                        Update_ProductInfo_Subtitle(obj.Subtitle, phase);
                    }
                    if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                    {
                        Update_ProductInfo_DiscountBadgeEx(obj.DiscountBadgeEx, phase);
                        Update_ProductInfo_IconImageAsset(obj.IconImageAsset, phase);
                    }
                    if ((phase & (NOT_PHASED | (1 << 0))) != 0)
                    {
                        Update_ProductInfo_IsBeta(obj.IsBeta, phase);
                        Update_ProductInfo_IsLaunchable(obj.IsLaunchable, phase);
                    }
                    if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                    {
                        Update_ProductInfo_License(obj.License, phase);
                        Update_ProductInfo_CanTip(obj.CanTip, phase);
                        Update_ProductInfo_Id(obj.Id, phase);
                    }
                }
            }
            /// <summary>
            /// Title feeds two targets: the LargeCard's Title and the ActionButton's Product
            /// property, which receives the same string.
            /// </summary>
            private void Update_ProductInfo_Title(global::System.String obj, int phase)
            {
                if ((phase & (NOT_PHASED | (1 << 0))) != 0)
                {
                    if (obj32.Target is global::Dorbeza.Controls.Cards.LargeCard element32)  DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_Cards_LargeCard_Title(element32, obj, null);
                    // No liveness check is made here because obj34 is a strong reference.
                    DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_Product(this.obj34, obj, null);
                }
            }
            /// <summary>
            /// Becomes the LargeCard's ClickCommand, paired with ClickCommandParameter, which
            /// Update_ sets to the card itself.
            /// </summary>
            private void Update_OpenStorePageCommand(global::CommunityToolkit.Mvvm.Input.IRelayCommand obj, int phase)
            {
                if ((phase & (NOT_PHASED | (1 << 0))) != 0)
                {
                    if (obj32.Target is global::Dorbeza.Controls.Cards.LargeCard element32)  DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_Cards_LargeCard_ClickCommand(element32, obj, null);
                }
            }
            /// <summary>
            /// Subtitle is written to the LargeCard's Description property.
            /// </summary>
            private void Update_ProductInfo_Subtitle(global::System.String obj, int phase)
            {
                if ((phase & (NOT_PHASED | (1 << 0))) != 0)
                {
                    if (obj32.Target is global::Dorbeza.Controls.Cards.LargeCard element32)  DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_Cards_LargeCard_Description(element32, obj, null);
                }
            }
            /// <summary>
            /// Nothing is pushed directly: a non-null badge only queues the discount function. A
            /// null badge queues nothing here, but Update_, IsOwned or State can still queue the
            /// function in the same pass, and then the converter receives the null badge.
            /// </summary>
            private void Update_ProductInfo_DiscountBadgeEx(global::System.String obj, int phase)
            {
                // Update path nodes when the root node is not null.
                if (obj != null)
                {
                    //---> Option FUNCTIONS_AS_CALLBACKS is not set and there is a function path
                    Update_Dorbeza_Converters_ProductCardConverters_M_FormatDiscountAmount_135336093(phase);
                    //<<---
                }
            }
            /// <summary>
            /// Updates the subscription first. All eight members share one mask, so they follow
            /// change notifications as well as phase-0 and full passes.
            /// </summary>
            private void Update_ActionButtonData(global::Dorbeza.Models.ActionButtonProductData obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_ActionButtonData(obj);
                if (obj != null)
                {
                    if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                    {
                        Update_ActionButtonData_IsOwned(obj.IsOwned, phase);
                        Update_ActionButtonData_State(obj.State, phase);
                        Update_ActionButtonData_InvokeCommand(obj.InvokeCommand, phase);
                        Update_ActionButtonData_PauseCommand(obj.PauseCommand, phase);
                        Update_ActionButtonData_DownloadProgress(obj.DownloadProgress, phase);
                        Update_ActionButtonData_RemoveCommand(obj.RemoveCommand, phase);
                        Update_ActionButtonData_ResumeCommand(obj.ResumeCommand, phase);
                        Update_ActionButtonData_StopCommand(obj.StopCommand, phase);
                    }
                }
                // Outside the null check, so a null ActionButtonData reaches the ActionButton's
                // ProductData as null, while the eight member setters keep their last values.
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                {
                    DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_ProductData(this.obj34, (global::Dorbeza.Models.ActionButtonProductData) obj, null);
                }
            }
            /// <summary>
            /// IsOwned and State are not written to any element property; they only feed
            /// FormatDiscountAmount, so each update just queues that function.
            /// </summary>
            private void Update_ActionButtonData_IsOwned(global::System.Boolean obj, int phase)
            {
                //---> Option FUNCTIONS_AS_CALLBACKS is not set and there is a function path
                Update_Dorbeza_Converters_ProductCardConverters_M_FormatDiscountAmount_135336093(phase);
                //<<---
            }
            private void Update_ActionButtonData_State(global::Dorbeza.Models.ActionButtonState obj, int phase)
            {
                //---> Option FUNCTIONS_AS_CALLBACKS is not set and there is a function path
                Update_Dorbeza_Converters_ProductCardConverters_M_FormatDiscountAmount_135336093(phase);
                //<<---
            }
            /// <summary>
            /// The same mask gates applying the result in Invoke_. A pass with a phase bit other
            /// than 0 queues nothing here.
            /// </summary>
            private void Update_Dorbeza_Converters_ProductCardConverters_M_FormatDiscountAmount_135336093(int phase)
            {
                //---> Option FUNCTIONS_AS_CALLBACKS is not set and there is a function path
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                {
                    // Storing under a fixed key collapses repeated triggers. Example: a
                    // DATA_CHANGED refresh of ActionButtonData updates IsOwned and then State,
                    // both write this one entry, and FormatDiscountAmount runs once at
                    // CompleteUpdate instead of twice.
                    PendingFunctionBindings["Dorbeza_Converters_ProductCardConverters_M_FormatDiscountAmount_135336093"] = Invoke_Dorbeza_Converters_ProductCardConverters_M_FormatDiscountAmount_135336093;
                }
                //<<---
            }
            /// <summary>
            /// Splits the icon into two targets: MediumUrl for the LargeCard's Image and
            /// StandardUrl for the ImageColorBrush.
            /// </summary>
            private void Update_ProductInfo_IconImageAsset(global::Dorbeza.Models.ImageAsset obj, int phase)
            {
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                {
                    // Reads MediumUrl and StandardUrl only when obj is not null. A stub with a
                    // null IconImageAsset leaves both values as they are.
                    if (obj != null)
                    {
                        Update_ProductInfo_IconImageAsset_MediumUrl(obj.MediumUrl, phase);
                        Update_ProductInfo_IconImageAsset_StandardUrl(obj.StandardUrl, phase);
                    }
                }
            }
            /// <summary>
            /// Written through the weak LargeCard reference and skipped once the element is gone.
            /// </summary>
            private void Update_ProductInfo_IconImageAsset_MediumUrl(global::System.String obj, int phase)
            {
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                {
                    if (obj32.Target is global::Dorbeza.Controls.Cards.LargeCard element32)  DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_Cards_LargeCard_Image(element32, obj, null);
                }
            }
            /// <summary>
            /// Set only on phase-0 or full passes; change notifications do not refresh it.
            /// </summary>
            private void Update_ProductInfo_IsBeta(global::System.Boolean obj, int phase)
            {
                if ((phase & (NOT_PHASED | (1 << 0))) != 0)
                {
                    if (obj32.Target is global::Dorbeza.Controls.Cards.LargeCard element32)  DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_Cards_LargeCard_IsBeta(element32, obj);
                }
            }
            /// <summary>
            /// Goes to the brush's ImageSource. obj33 is a strong reference, so no liveness check
            /// is made.
            /// </summary>
            private void Update_ProductInfo_IconImageAsset_StandardUrl(global::System.String obj, int phase)
            {
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                {
                    DataTemplates.XamlBindingSetters.Set_Dorbeza_Composition_ImageColorBrush_ImageSource(this.obj33, obj, null);
                }
            }
            /// <summary>
            /// InvokeCommand becomes the ActionButton's main Command; the pause, remove, resume and
            /// stop commands below map one-to-one to the button's properties of those names.
            /// </summary>
            private void Update_ActionButtonData_InvokeCommand(global::System.Windows.Input.ICommand obj, int phase)
            {
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                {
                    DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_Command(this.obj34, obj, null);
                }
            }
            /// <summary>
            /// Like Title on the ActionButton, IsLaunchable reaches the button only on phase-0 or
            /// full passes.
            /// </summary>
            private void Update_ProductInfo_IsLaunchable(global::System.Boolean obj, int phase)
            {
                if ((phase & (NOT_PHASED | (1 << 0))) != 0)
                {
                    DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_IsLaunchable(this.obj34, obj);
                }
            }
            /// <summary>
            /// The whole license holder object is handed to the ActionButton's License property.
            /// </summary>
            private void Update_ProductInfo_License(global::Dorbeza.Models.Cosmos.CosmosLicenseHolder obj, int phase)
            {
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                {
                    DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_License(this.obj34, (global::Dorbeza.Models.Cosmos.CosmosLicenseHolder) obj, null);
                }
            }
            private void Update_ActionButtonData_PauseCommand(global::System.Windows.Input.ICommand obj, int phase)
            {
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                {
                    DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_PauseCommand(this.obj34, obj, null);
                }
            }
            /// <summary>
            /// The value is forwarded unchanged to ProgressAmount; this method does no range check.
            /// </summary>
            private void Update_ActionButtonData_DownloadProgress(global::System.Double obj, int phase)
            {
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                {
                    DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_ProgressAmount(this.obj34, obj);
                }
            }
            private void Update_ActionButtonData_RemoveCommand(global::System.Windows.Input.ICommand obj, int phase)
            {
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                {
                    DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_RemoveCommand(this.obj34, obj, null);
                }
            }
            private void Update_ActionButtonData_ResumeCommand(global::System.Windows.Input.ICommand obj, int phase)
            {
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                {
                    DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_ResumeCommand(this.obj34, obj, null);
                }
            }
            private void Update_ActionButtonData_StopCommand(global::System.Windows.Input.ICommand obj, int phase)
            {
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                {
                    DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_StopCommand(this.obj34, obj, null);
                }
            }
            /// <summary>
            /// CanTip controls the ActionButton's TipButtonEnabled property.
            /// </summary>
            private void Update_ProductInfo_CanTip(global::System.Boolean obj, int phase)
            {
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                {
                    DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_TipButtonEnabled(this.obj34, obj);
                }
            }
            /// <summary>
            /// The product Id is written to the ActionButton's TipId property.
            /// </summary>
            private void Update_ProductInfo_Id(global::Dorbeza.Models.CosmosID obj, int phase)
            {
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                {
                    DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_TipId(this.obj34, obj);
                }
            }

            /// <summary>
            /// Deal with events that arrive after Recycle() 
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2409")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            private partial class DataTemplates_obj32_BindingsTracking
            {
                // Child event handler listener trackers.
                private System.WeakReference<DataTemplates.DataTemplates_obj32_Bindings> weakRefToBindingObj;
                /// <summary>
                /// The stub that currently carries this tracker's handler.
                /// UpdateChildListeners_ProductInfo compares against it by reference.
                /// </summary>
                private global::Dorbeza.Models.Products.Stubs.ProductStub cache_ProductInfo;
                /// <summary>
                /// The ActionButtonData object that currently carries this tracker's handler,
                /// compared by reference the same way.
                /// </summary>
                private global::Dorbeza.Models.ActionButtonProductData cache_ActionButtonData;

                /// <summary>
                /// Holds the binding object weakly, so this tracker does not keep it alive.
                /// </summary>
                public DataTemplates_obj32_BindingsTracking(DataTemplates_obj32_Bindings obj)
                {
                    this.weakRefToBindingObj = new System.WeakReference<DataTemplates.DataTemplates_obj32_Bindings>(obj);
                }

                /// <summary>
                /// Returns null once the binding object has been collected. In that case it also
                /// clears the weak reference and releases all listeners, so later events stop
                /// reaching this tracker.
                /// </summary>
                public DataTemplates.DataTemplates_obj32_Bindings TryGetBindingObject()
                {
                    DataTemplates.DataTemplates_obj32_Bindings bindings = null;
                    if (this.weakRefToBindingObj != null)
                    {
                        weakRefToBindingObj.TryGetTarget(out bindings);
                        if (bindings == null)
                        {
                            // The reference is cleared before ReleaseAllListeners runs. If the
                            // release path asks for the binding object again, it gets null at once
                            // and does not repeat this branch.
                            this.weakRefToBindingObj = null;
                            ReleaseAllListeners();
                        }
                    }
                    return bindings;
                }


                /// <summary>
                /// Release all tracked event listeners.
                /// </summary>
                public void ReleaseAllListeners()
                {
                    UpdateChildListeners_(null);
                    UpdateChildListeners_ProductInfo(null);
                    UpdateChildListeners_ActionButtonData(null);
                }

                // Properties.
                public void PropertyChanged_(global::System.Object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    // On the card itself, only ProductInfo and ActionButtonData changes are
                    // followed; other card properties, such as OpenStorePageCommand, raise no
                    // update here.
                    DataTemplates.DataTemplates_obj32_Bindings bindings = this.TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        global::Dorbeza.Models.Products.Cards.ProductCard typedSender = sender as global::Dorbeza.Models.Products.Cards.ProductCard;
                        // An empty or null property name refreshes both tracked children at once.
                        if (string.IsNullOrEmpty(propName))
                        {
                            if (typedSender != null)
                            {
                                // Update_ProductInfo and Update_ActionButtonData first move the
                                // child subscriptions to the new objects, so replacing the whole
                                // stub or button data moves the handlers along with it.
                                bindings.Update_ProductInfo(typedSender.ProductInfo, DATA_CHANGED);
                                bindings.Update_ActionButtonData(typedSender.ActionButtonData, DATA_CHANGED);
                            }
                        } 
                        else
                        {
                            switch (propName)
                            {
                                case "ProductInfo":
                                    if (typedSender != null)
                                    {
                                        bindings.Update_ProductInfo(typedSender.ProductInfo, DATA_CHANGED);
                                    }
                                    break;
                                case "ActionButtonData":
                                    if (typedSender != null)
                                    {
                                        bindings.Update_ActionButtonData(typedSender.ActionButtonData, DATA_CHANGED);
                                    }
                                    break;
                            }
                        }
                        // Flushes the discount function queued by the updates above, so it runs at
                        // most once per event even when several of its inputs changed.
                        bindings.CompleteUpdate(DATA_CHANGED);
                    }
                }

            }
        }
    }
}
