/*
 * Keeps the controls of a compact product card template in step with a ProductCard data item, and
 * tracks change notifications for a second template whose root is a ProductCardElementPack.
 * DataTemplates_obj42_Bindings receives its CompactCard and ActionButton through Connect. It takes
 * its root item from ProcessBindings, DataContextChanged or a stored dataRoot, and pushes values
 * into the controls through XamlBindingSetters. A phase bitmask decides which setters run on each
 * pass. Its tracking companion subscribes to PropertyChanged on the card, its ProductInfo stub and
 * its ActionButtonData, and sends each change back into the matching Update_ method with
 * DATA_CHANGED. The discount text depends on three inputs, so it is queued in
 * PendingFunctionBindings and computed once per CompleteUpdate.
 */
#pragma warning disable 0169 // remove unused field warning
#pragma warning disable 0108 // suppress "Foo hides inherited member Foo. Use the new keyword if hiding was intended." when a control's x:Name drops the "Hidden" suffix
#pragma warning disable 0114 // suppress "Foo hides inherited member Foo. To make the current member override that implementation, add the override keyword. Otherwise add the new keyword."
#pragma warning disable 0109 // suppress "The member Foo does not hide an accessible member. The new keyword is not required."
#pragma warning disable CS8305 //  'DataTemplates_obj23_Bindings' is for evaluation purposes only and is subject to change or removal in future updates.
namespace Dorbeza.Controls
{
    /// <summary>
    /// DataTemplates.
    /// </summary>
    public partial class DataTemplates : global::Microsoft.UI.Xaml.ResourceDictionary, global::Microsoft.UI.Xaml.Markup.IComponentConnector
    {
        /// <summary>
        /// DataTemplates_obj39_Bindings.
        /// </summary>
        private partial class DataTemplates_obj39_Bindings : global::Microsoft.UI.Xaml.IDataTemplateExtension, global::Microsoft.UI.Xaml.Markup.IDataTemplateComponent, global::Microsoft.UI.Xaml.Markup.IComponentConnector, IDataTemplates_Bindings
        {        
        /// <summary>
        /// Class containing all data tracking objects for bindings.
        /// </summary>
        private partial class DataTemplates_obj39_BindingsTracking
        {            
            /// <summary>
            /// Attach tracking mechanisms to all child nodes.
            /// </summary>
            /// <param name="obj">Parent of this node (not strongly typed to erase dependent type).</param>
            public void UpdateChildListeners_(global::Dorbeza.Models.Products.Cards.ProductCardElementPack obj)
            {
                // TryGetBindingObject() and other steps are exposed in generated code to enable inlining for performance.
                DataTemplates_obj39_Bindings bindings = TryGetBindingObject();
                // When no bindings object comes back, the stored root's subscription is left as it
                // is and nothing new is attached.
                if (bindings != null)
                {
                    // Detaching from the current root first means passing the same object again
                    // never leaves two PropertyChanged_ handlers on it.
                    if (bindings.dataRoot != null)
                    {
                        ((global::System.ComponentModel.INotifyPropertyChanged)bindings.dataRoot).PropertyChanged -= PropertyChanged_;
                    }
                    // A null obj only detaches. dataRoot keeps its old value, so listening can
                    // stop without the stored root being forgotten.
                    if (obj != null)
                    {
                        // The root is stored before subscribing, so the next call can detach from
                        // exactly this object.
                        bindings.dataRoot = obj;
                        ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_;                        
                    }                    
                }
            }

            /// <summary>
            /// Property changed callback for edges and nodes that implement INotifyPropertyChanged.
            /// </summary>
            public void PropertyChanged_ProductInfo(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
            {
                // TryGetBindingObject() and other steps are exposed in generated code to enable inlining for performance.
                DataTemplates_obj39_Bindings bindings = TryGetBindingObject();
                if (bindings != null)
                {
                    // An empty or null PropertyName is the INotifyPropertyChanged signal that any
                    // property may have changed, and that case re-reads every tracked stub
                    // property below.
                    string prop = e.PropertyName;
                    // The sender is cast with as. A sender of another type gives null, which skips
                    // every update below, yet CompleteUpdate still runs.
                    global::Dorbeza.Models.Products.Stubs.ProductStub notifier = sender as global::Dorbeza.Models.Products.Stubs.ProductStub;
                    if (string.IsNullOrEmpty(prop))
                    {
                        if (notifier != null)
                        {
                            // Only these four stub properties are watched here: DiscountBadgeEx,
                            // License, CanTip and Id. All four are pushed with the DATA_CHANGED
                            // phase.
                            bindings.Update_ProductInfo_DiscountBadgeEx(notifier.DiscountBadgeEx, DATA_CHANGED);
                            bindings.Update_ProductInfo_License(notifier.License, DATA_CHANGED);
                            bindings.Update_ProductInfo_CanTip(notifier.CanTip, DATA_CHANGED);
                            bindings.Update_ProductInfo_Id(notifier.Id, DATA_CHANGED);
                        }
                    }
                    else
                    {
                        // Property names not listed fall through the switch with no update. The
                        // flush after the switch still happens.
                        switch (prop)
                        {
                            case "DiscountBadgeEx":
                                if (notifier != null)
                                {
                                    bindings.Update_ProductInfo_DiscountBadgeEx(notifier.DiscountBadgeEx, DATA_CHANGED);
                                }                                
                                break;
                            case "License":
                                if (notifier != null)
                                {
                                    bindings.Update_ProductInfo_License(notifier.License, DATA_CHANGED);
                                }                                
                                break;
                            case "CanTip":
                                if (notifier != null)
                                {
                                    bindings.Update_ProductInfo_CanTip(notifier.CanTip, DATA_CHANGED);
                                }                                
                                break;
                            case "Id":
                                if (notifier != null)
                                {
                                    bindings.Update_ProductInfo_Id(notifier.Id, DATA_CHANGED);
                                }                                
                                break;
                        }
                    }
                    
                    // Runs once per event after the individual updates, so any function bindings
                    // they queued are evaluated a single time with the DATA_CHANGED phase.
                    bindings.CompleteUpdate(DATA_CHANGED);
                }                                        
            }

            /// <summary>
            /// Attach tracking mechanisms to all child nodes.
            /// </summary>
            /// <param name="obj">Parent of this node (not strongly typed to erase dependent type).</param>
            public void UpdateChildListeners_ProductInfo(global::Dorbeza.Models.Products.Stubs.ProductStub obj)
            {
                // Passing the same instance again is a no-op, so repeated updates with an
                // unchanged stub never stack handlers.
                if (obj != cache_ProductInfo)
                {
                    if (cache_ProductInfo != null)
                    {
            	        ((global::System.ComponentModel.INotifyPropertyChanged)cache_ProductInfo).PropertyChanged -= PropertyChanged_ProductInfo;
            	        // The cache is cleared before any new stub is attached, so a null obj
            	        // leaves no stub tracked.
            	        cache_ProductInfo = null;
                    }
                    
                    if (obj != null)
                    {            
                        // cache_ProductInfo records the subscribed stub, which lets the next call
                        // detach exactly that object.
                        cache_ProductInfo = obj;
                        ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_ProductInfo;
                    }
                }                
            }
            /// <summary>
            /// Property changed callback for edges and nodes that implement INotifyPropertyChanged.
            /// </summary>
            public void PropertyChanged_ActionButtonData(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
            {
                // TryGetBindingObject() and other steps are exposed in generated code to enable inlining for performance.
                DataTemplates_obj39_Bindings bindings = TryGetBindingObject();
                if (bindings != null)
                {
                    string prop = e.PropertyName;
                    // A sender that is not an ActionButtonProductData yields null and skips every
                    // update, but the flush at the end still runs.
                    global::Dorbeza.Models.ActionButtonProductData notifier = sender as global::Dorbeza.Models.ActionButtonProductData;
                    // With no property name, all eight tracked members are re-read. They are
                    // IsOwned, State, DownloadProgress and five commands.
                    if (string.IsNullOrEmpty(prop))
                    {
                        if (notifier != null)
                        {
                            bindings.Update_ActionButtonData_IsOwned(notifier.IsOwned, DATA_CHANGED);
                            bindings.Update_ActionButtonData_State(notifier.State, DATA_CHANGED);
                            bindings.Update_ActionButtonData_InvokeCommand(notifier.InvokeCommand, DATA_CHANGED);
                            bindings.Update_ActionButtonData_PauseCommand(notifier.PauseCommand, DATA_CHANGED);
                            bindings.Update_ActionButtonData_DownloadProgress(notifier.DownloadProgress, DATA_CHANGED);
                            bindings.Update_ActionButtonData_RemoveCommand(notifier.RemoveCommand, DATA_CHANGED);
                            bindings.Update_ActionButtonData_ResumeCommand(notifier.ResumeCommand, DATA_CHANGED);
                            bindings.Update_ActionButtonData_StopCommand(notifier.StopCommand, DATA_CHANGED);
                        }
                    }
                    else
                    {
                        // Each case re-reads only the named member from the sender. Unknown names
                        // change nothing.
                        switch (prop)
                        {
                            case "IsOwned":
                                if (notifier != null)
                                {
                                    bindings.Update_ActionButtonData_IsOwned(notifier.IsOwned, DATA_CHANGED);
                                }                                
                                break;
                            case "State":
                                if (notifier != null)
                                {
                                    bindings.Update_ActionButtonData_State(notifier.State, DATA_CHANGED);
                                }                                
                                break;
                            case "InvokeCommand":
                                if (notifier != null)
                                {
                                    bindings.Update_ActionButtonData_InvokeCommand(notifier.InvokeCommand, DATA_CHANGED);
                                }                                
                                break;
                            case "PauseCommand":
                                if (notifier != null)
                                {
                                    bindings.Update_ActionButtonData_PauseCommand(notifier.PauseCommand, DATA_CHANGED);
                                }                                
                                break;
                            case "DownloadProgress":
                                if (notifier != null)
                                {
                                    bindings.Update_ActionButtonData_DownloadProgress(notifier.DownloadProgress, DATA_CHANGED);
                                }                                
                                break;
                            case "RemoveCommand":
                                if (notifier != null)
                                {
                                    bindings.Update_ActionButtonData_RemoveCommand(notifier.RemoveCommand, DATA_CHANGED);
                                }                                
                                break;
                            case "ResumeCommand":
                                if (notifier != null)
                                {
                                    bindings.Update_ActionButtonData_ResumeCommand(notifier.ResumeCommand, DATA_CHANGED);
                                }                                
                                break;
                            case "StopCommand":
                                if (notifier != null)
                                {
                                    bindings.Update_ActionButtonData_StopCommand(notifier.StopCommand, DATA_CHANGED);
                                }                                
                                break;
                        }
                    }
                    
                    // Flushes function bindings queued by the updates above, such as those that
                    // depend on IsOwned or State, once per event.
                    bindings.CompleteUpdate(DATA_CHANGED);
                }                                        
            }

            /// <summary>
            /// Attach tracking mechanisms to all child nodes.
            /// </summary>
            /// <param name="obj">Parent of this node (not strongly typed to erase dependent type).</param>
            public void UpdateChildListeners_ActionButtonData(global::Dorbeza.Models.ActionButtonProductData obj)
            {
                // Reference comparison against the cache means only a different ActionButtonData
                // instance causes a detach and reattach.
                if (obj != cache_ActionButtonData)
                {
                    if (cache_ActionButtonData != null)
                    {
            	        ((global::System.ComponentModel.INotifyPropertyChanged)cache_ActionButtonData).PropertyChanged -= PropertyChanged_ActionButtonData;
            	        // The cache is cleared after unsubscribing, so a null obj leaves no action
            	        // data tracked.
            	        cache_ActionButtonData = null;
                    }
                    
                    if (obj != null)
                    {            
                        // The cache holds the object that now carries the
                        // PropertyChanged_ActionButtonData handler.
                        cache_ActionButtonData = obj;
                        ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_ActionButtonData;
                    }
                }                
            }
        }    
            /// <summary>
            /// Callback shape for deferred function bindings. Each callback receives the phase
            /// bitmask of the pass that runs it.
            /// </summary>
            private delegate void InvokeFunctionDelegate(int phase);
        }

        /// <summary>
        /// DataTemplates_obj42_Bindings.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2409")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::WinRT.WinRTExposedTypeAttribute(typeof(global::WinRT.DorbezaVtableClasses.Dorbeza_Modals_SupportModal_SupportModal_obj32_BindingsWinRTTypeDetails))]
        private partial class DataTemplates_obj42_Bindings : global::Microsoft.UI.Xaml.IDataTemplateExtension, global::Microsoft.UI.Xaml.Markup.IDataTemplateComponent, global::Microsoft.UI.Xaml.Markup.IComponentConnector, IDataTemplates_Bindings
        {
            // Fields for each {Binding} or {x:Bind} markup extension.
            private Dorbeza.Models.Products.Cards.ProductCard dataRoot;
            /// <summary>
            /// Set once data has been pushed through ProcessBindings or Update. Initialize skips
            /// its own update while this is true, and StopTracking resets it.
            /// </summary>
            private bool initialized = false;
            /// <summary>
            /// Bit 31 marks a full update that runs every setter whatever its phase mask. As an int
            /// this constant is int.MinValue.
            /// </summary>
            private const int NOT_PHASED = (1 << 31);
            /// <summary>
            /// Bit 30 marks updates caused by PropertyChanged. Setters whose masks include it
            /// refresh on change; the others refresh only on full or phase-0 passes.
            /// </summary>
            private const int DATA_CHANGED = (1 << 30);

            /// <summary>
            /// Makes sure the DataContextChanged handler on the card is removed at most once, on
            /// the first phase-0 ProcessBindings call.
            /// </summary>
            private bool removedDataContextHandler = false;

            /// <summary>
            /// The CompactCard is held weakly. Every setter that targets it first checks that
            /// Target is still non-null.
            /// </summary>
            private global::System.WeakReference obj42;
            /// <summary>
            /// The ActionButton is held by a strong reference, and its setters use it without a
            /// null check.
            /// </summary>
            private global::Dorbeza.Controls.ActionButton obj43;

            /// <summary>
            /// Created in the constructor. It owns every PropertyChanged subscription this bindings
            /// object makes.
            /// </summary>
            private DataTemplates_obj42_BindingsTracking bindingsTracking;
            /// <summary>
            /// Function bindings waiting to run, keyed by name so repeated requests within one pass
            /// collapse into one entry.
            /// </summary>
            private System.Collections.Generic.Dictionary<string, InvokeFunctionDelegate> PendingFunctionBindings = new();

            public DataTemplates_obj42_Bindings()
            {
                // The tracking object keeps only a weak reference back to this instance.
                bindingsTracking = new DataTemplates_obj42_BindingsTracking(this);
            }

            // IComponentConnector

            /// <summary>
            /// Connect(Int32 connectionId, Object target).
            /// </summary>
            public void Connect(int connectionId, object target)
            {
                // Only ids 42 and 43 are recognised; any other id is ignored. A target of the
                // wrong type makes the cast throw InvalidCastException.
                switch(connectionId)
                {                
                    case 42:
                        obj42 = new global::System.WeakReference((global::Dorbeza.Controls.Cards.CompactCard)(target));
                        break;
                    case 43:
                        obj43 = (global::Dorbeza.Controls.ActionButton)(target);
                        break;
                }
            }

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2409")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public global::Microsoft.UI.Xaml.Markup.IComponentConnector GetBindingConnector(int connectionId, object target)
            {
                // No connection id has a nested connector here, so every request gets null.
                return null;
            }

            /// <summary>
            /// Event handler to drive initial update of DataTemplate when x:Load is used.
            /// </summary>
            public void DataContextChangedHandler(global::Microsoft.UI.Xaml.FrameworkElement sender, global::Microsoft.UI.Xaml.DataContextChangedEventArgs args)
            {
                // SetDataRoot returns false for a null new value, so a null DataContext leaves the
                // controls showing their last values.
                if (SetDataRoot(args.NewValue))
                {
                    Update();
                }                
            }

            /// <summary>
            /// IDataTemplateExtension.ProcessBinding(uint phase).
            /// </summary>
            public bool ProcessBinding(uint phase)
            {
                // Always reports no work. Phased work goes through the
                // ContainerContentChangingEventArgs overload instead.
                return false;
            }

            /// <summary>
            /// IDataTemplateExtension.ProcessBindings(ContainerContentChangingEventArgs args) and its helper.
            /// </summary>
            public int ProcessBindings(global::Microsoft.UI.Xaml.Controls.ContainerContentChangingEventArgs args)
            {
                // Forwards the item, index and phase to the helper and returns whatever next phase
                // it chose, which is always -1.
                int nextPhase = -1;
                ProcessBindings(args.Item, args.ItemIndex, (int)(args.Phase), out nextPhase);
                return nextPhase;
            }

            /// <summary>
            /// IDataTemplateExtension.ResetTemplate().
            /// </summary>
            public void ResetTemplate()
            {
                // Recycling only drops the PropertyChanged subscriptions. dataRoot stays set until
                // a new root replaces it.
                Recycle();
            }

            /// <summary>
            /// IDataTemplateExtension.ProcessBindings(ContainerContentChangingEventArgs args) and its helper.
            /// </summary>
            public void ProcessBindings(object item, int itemIndex, int phase, out int nextPhase)
            {
                // No later phase is ever requested, because every path leaves this at -1.
                nextPhase = -1;
                switch(phase)
                {
                    // Only phase 0 sets up the root. Later phases reach Update_ with the existing
                    // root state and their own bit.
                    case 0:
                        nextPhase = -1;                        
                        SetDataRoot(item);
                        // Microsoft.UI.Xaml.Controls.ContainerContentChangingEventArgs doesn't have the event emitted when the data context becomes ready.
                        // Metadata is not available here, thus the cheap and effective way to initialize once datacontext is ready.
                        if (removedDataContextHandler == false)
                        {
                            // The flag is set before the lookup, so even if the card has been
                            // collected the removal is never attempted again.
                            removedDataContextHandler = true;
                            // Once containers drive the template through phases, the
                            // DataContextChanged path is no longer needed and is unhooked.
                            var element = obj42.Target as global::Dorbeza.Controls.Cards.CompactCard;
                            if(element is not null)
                            {
                                element.DataContextChanged -= DataContextChangedHandler;
                            }
                        }
                        // Marks the template as populated so a later Initialize call does not redo
                        // the work.
                        initialized = true;
                        break;
                }

                // The phase becomes a single bit; for example phase 0 gives 1, which passes every
                // mask below, while phase 2 gives 4, which passes none, so that pass only
                // refreshes listeners and flushes an empty queue.
                Update_((global::Dorbeza.Models.Products.Cards.ProductCard)item, 1 << (int)phase);
            }

            /// <summary>
            /// IDataTemplateExtension.Recycle().
            /// </summary>
            public void Recycle()
            {
                // Detaches the root, stub and action data handlers through the tracking object.
                bindingsTracking.ReleaseAllListeners();                
            }

            /// <summary>
            /// IDataTemplateExtension.Initialize().
            /// </summary>
            public void Initialize()
            {
                // Skipped when ProcessBindings or Update already ran, so the controls are not set
                // twice.
                if(!initialized)
                {
                    // There is no phase indication that the data template is ready, proactively set it up.
                    Update();                    
                }
            }

            /// <summary>
            /// IDataTemplateExtension.Update().
            /// </summary>
            public void Update()
            {                
                // NOT_PHASED passes every mask, so all setters run against the stored root.
                Update_(dataRoot, NOT_PHASED);
                initialized = true;
            }

            /// <summary>
            /// IDataTemplateExtension.StopTracking().
            /// </summary>
            public void StopTracking()
            {
                // Resetting initialized lets the next Initialize push data again.
                bindingsTracking.ReleaseAllListeners();
                initialized = false;
            }

            // DataTemplates_obj42_Bindings
            
            public void DisconnectUnloadedObject(int connectionId)
            {
                // Every id gets this exception, because the template has no elements that can be
                // unloaded.
                throw new global::System.ArgumentException("No unloadable elements to disconnect.");
            }

            /// <summary>
            /// Set root data context to strongly-typed value.
            /// </summary>
            public bool SetDataRoot(object newDataRoot)
            {
                // Old subscriptions are dropped first. The root's own handler is reattached later
                // when Update_ calls UpdateChildListeners_.
                bindingsTracking.ReleaseAllListeners();
                if (newDataRoot != null)
                {
                    // The cast throws InvalidCastException for a non-null value that is not a
                    // ProductCard.
                    dataRoot = (global::Dorbeza.Models.Products.Cards.ProductCard)newDataRoot;                    
                    return true;
                }
                return false;                
            }

            /// <summary>
            /// Reads the card's ProductInfo, then its DiscountBadge. It fails only when the card or
            /// the stub is null; a null badge string still succeeds.
            /// </summary>
            private bool TryGet_ProductInfo_DiscountBadge(out global::System.String val)
            {
                global::Dorbeza.Models.Products.Stubs.ProductStub obj1;
                if (TryGet_ProductInfo(out obj1) && (obj1 != null))
                {
                    val = (global::System.String)((global::System.String)(obj1.DiscountBadge));
                    return true;
                }
                
                val = default(global::System.String);
                return false;
            }

            /// <summary>
            /// Returns true with a null value when the card has no ProductInfo, so callers must
            /// check the result as well as the return value.
            /// </summary>
            private bool TryGet_ProductInfo(out global::Dorbeza.Models.Products.Stubs.ProductStub val)
            {
                global::Dorbeza.Models.Products.Cards.ProductCard obj0;
                if (TryGet_(out obj0) && (obj0 != null))
                {
                    val = (global::Dorbeza.Models.Products.Stubs.ProductStub)((global::Dorbeza.Models.Products.Stubs.ProductStub)(obj0.ProductInfo));
                    return true;
                }
                
                val = default(global::Dorbeza.Models.Products.Stubs.ProductStub);
                return false;
            }

            /// <summary>
            /// Reads the stored dataRoot rather than any argument and always returns true, leaving
            /// the null check to its callers.
            /// </summary>
            private bool TryGet_(out global::Dorbeza.Models.Products.Cards.ProductCard val)
            {
                val = (global::Dorbeza.Models.Products.Cards.ProductCard)this.dataRoot;
                return true;
            }

            /// <summary>
            /// Fails only when there is no card or no ActionButtonData. Otherwise it returns the
            /// IsOwned flag.
            /// </summary>
            private bool TryGet_ActionButtonData_IsOwned(out global::System.Boolean val)
            {
                global::Dorbeza.Models.ActionButtonProductData obj1;
                if (TryGet_ActionButtonData(out obj1) && (obj1 != null))
                {
                    val = (global::System.Boolean)((global::System.Boolean)(obj1.IsOwned));
                    return true;
                }
                
                val = default(global::System.Boolean);
                return false;
            }

            /// <summary>
            /// Like TryGet_ProductInfo, this can succeed with a null value, which its callers treat
            /// as failure.
            /// </summary>
            private bool TryGet_ActionButtonData(out global::Dorbeza.Models.ActionButtonProductData val)
            {
                global::Dorbeza.Models.Products.Cards.ProductCard obj0;
                if (TryGet_(out obj0) && (obj0 != null))
                {
                    val = (global::Dorbeza.Models.ActionButtonProductData)((global::Dorbeza.Models.ActionButtonProductData)(obj0.ActionButtonData));
                    return true;
                }
                
                val = default(global::Dorbeza.Models.ActionButtonProductData);
                return false;
            }

            /// <summary>
            /// Uses the same chain as IsOwned. A missing card or missing action data makes it
            /// return false with the default state.
            /// </summary>
            private bool TryGet_ActionButtonData_State(out global::Dorbeza.Models.ActionButtonState val)
            {
                global::Dorbeza.Models.ActionButtonProductData obj1;
                if (TryGet_ActionButtonData(out obj1) && (obj1 != null))
                {
                    val = (global::Dorbeza.Models.ActionButtonState)((global::Dorbeza.Models.ActionButtonState)(obj1.State));
                    return true;
                }
                
                val = default(global::Dorbeza.Models.ActionButtonState);
                return false;
            }

            /// <summary>
            /// Runs from CompleteUpdate. All three inputs must be readable; if any is missing the
            /// method returns and DiscountAmount keeps its last value.
            /// </summary>
            private void Invoke_Dorbeza_Converters_ProductCardConverters_M_FormatDiscountAmount_3485723702(int phase)
            {
                global::System.String obj4_obj1;
                if (!TryGet_ProductInfo_DiscountBadge(out obj4_obj1))
                {
                    return;
                }
                global::System.Boolean obj4_obj2;
                if (!TryGet_ActionButtonData_IsOwned(out obj4_obj2))
                {
                    return;
                }
                global::Dorbeza.Models.ActionButtonState obj4_obj3;
                if (!TryGet_ActionButtonData_State(out obj4_obj3))
                {
                    return;
                }
                // The converter receives the badge text, which may be null, together with
                // ownership and button state. Its result is the displayed discount text.
                var Dorbeza_Converters_ProductCardConverters_M_FormatDiscountAmount_3485723702 = global::Dorbeza.Converters.ProductCardConverters.FormatDiscountAmount((global::System.String)obj4_obj1, (global::System.Boolean)obj4_obj2, (global::Dorbeza.Models.ActionButtonState)obj4_obj3);
                // The phase mask is checked again because this runs later, with the phase of the
                // pass that flushed the queue.
                if (((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0) && (((global::Dorbeza.Controls.Cards.CompactCard)(obj42.Target)) != null))
                {
                    XamlBindingSetters.Set_Dorbeza_Controls_Cards_CompactCard_DiscountAmount((global::Dorbeza.Controls.Cards.CompactCard)obj42.Target, (global::System.String)Dorbeza_Converters_ProductCardConverters_M_FormatDiscountAmount_3485723702, null);
                }
            }

            private void CompleteUpdate(int phase)
            {
                // The dictionary is swapped out before invoking, so anything queued during
                // invocation goes into the fresh one instead of modifying the collection being
                // enumerated.
                var pending = PendingFunctionBindings;
                PendingFunctionBindings = new();
                foreach (var pfn in pending.Values)
                {
                    pfn.Invoke(phase);
                }
            }

            private void Update_(global::Dorbeza.Models.Products.Cards.ProductCard obj, int phase)
            {                
                // Listeners are refreshed first, which also stores obj as dataRoot when it is
                // non-null, so deferred readers see the new root.
                bindingsTracking.UpdateChildListeners_(obj);
                if (obj != null)
                {
                    // For DATA_CHANGED (bit 30) this mask passes, while the NOT_PHASED-or-bit-0
                    // masks below fail. Command and animation settings therefore refresh only on
                    // full or phase-0 passes.
                    if((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                    {
                        Update_ProductInfo(obj.ProductInfo, phase);
                    }
                    if((phase & (NOT_PHASED | (1 << 0))) != 0)
                    {
                        Update_OpenStorePageCommand(obj.OpenStorePageCommand, phase);
                    }
                    if((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                    {
                        Update_ActionButtonData(obj.ActionButtonData, phase);
                    }
                    if((phase & (NOT_PHASED | (1 << 0))) != 0)
                    {
                        Update_EnableConnectedAnimation(obj.EnableConnectedAnimation, phase);
                    }                    
                }                
                if ((phase & (NOT_PHASED | (1 << 0))) != 0)
                {
                    if(((global::Dorbeza.Controls.Cards.CompactCard)(obj42.Target)) != null)
                    {
                        // The card itself becomes the click parameter, and it is passed as null
                        // when there is no card.
                        XamlBindingSetters.Set_Dorbeza_Controls_Cards_CompactCard_ClickCommandParameter((global::Dorbeza.Controls.Cards.CompactCard)obj42.Target, obj, null);
                    }
                }
                // Queued even when obj is null. The deferred call then exits early because
                // TryGet_ProductInfo finds no card.
                Update_Dorbeza_Converters_ProductCardConverters_M_FormatDiscountAmount_3485723702(phase);
                // Flushes the queue once, after every input has been updated for this pass.
                CompleteUpdate(phase);
            }

            private void Update_ProductInfo(global::Dorbeza.Models.Products.Stubs.ProductStub obj, int phase)
            {                
                // Called even for a null stub, so the previous stub's handler is removed before
                // anything else happens.
                bindingsTracking.UpdateChildListeners_ProductInfo(obj);
                if (obj != null)
                {
                    // With a null stub none of these setters run, so the card keeps the previous
                    // item's title, image and beta flag.
                    if((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                    {
                        Update_ProductInfo_Title(obj.Title, phase);
                        Update_ProductInfo_DiscountBadge(obj.DiscountBadge, phase);
                        Update_ProductInfo_IconImageAsset(obj.IconImageAsset, phase);
                        Update_ProductInfo_IsBeta(obj.IsBeta, phase);
                    }
                    if((phase & (NOT_PHASED | (1 << 0))) != 0)
                    {
                        // IsLaunchable is left out of DATA_CHANGED passes. Replacing ProductInfo
                        // through PropertyChanged updates the title and license but not this
                        // value.
                        Update_ProductInfo_IsLaunchable(obj.IsLaunchable, phase);
                    }
                    if((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                    {
                        Update_ProductInfo_License(obj.License, phase);
                        Update_ProductInfo_Id(obj.Id, phase);
                    }                    
                }                
            }

            private void Update_ProductInfo_Title(string obj, int phase)
            {
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                {
                    if(((global::Dorbeza.Controls.Cards.CompactCard)(obj42.Target)) != null)
                    {
                        // The same title string feeds both the card's Title and the ActionButton's
                        // Product property.
                        XamlBindingSetters.Set_Dorbeza_Controls_Cards_CompactCard_Title((global::Dorbeza.Controls.Cards.CompactCard)obj42.Target, obj, null);
                    }
                }
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                {
                    XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_Product(obj43, obj, null);
                }
            }
            private void Update_OpenStorePageCommand(global::CommunityToolkit.Mvvm.Input.IRelayCommand obj, int phase)
            {
                if ((phase & (NOT_PHASED | (1 << 0))) != 0)
                {
                    if(((global::Dorbeza.Controls.Cards.CompactCard)(obj42.Target)) != null)
                    {
                        // The card's click command comes from the root's OpenStorePageCommand. It
                        // is not refreshed by PropertyChanged because the root's switch does not
                        // handle that name.
                        XamlBindingSetters.Set_Dorbeza_Controls_Cards_CompactCard_ClickCommand((global::Dorbeza.Controls.Cards.CompactCard)obj42.Target, obj, null);
                    }
                }
            }
            private void Update_ProductInfo_DiscountBadge(string obj, int phase)
            {
                // Only a non-null badge queues the formatter. A badge that changes to null queues
                // nothing, so DiscountAmount keeps its value until another input changes.
                if (((object)obj) != ((object)null))
                {
                    Update_Dorbeza_Converters_ProductCardConverters_M_FormatDiscountAmount_3485723702(phase);
                }
            }
            private void Update_ActionButtonData(global::Dorbeza.Models.ActionButtonProductData obj, int phase)
            {
                // Called even for null, so the handler on the previous action data is always
                // detached.
                bindingsTracking.UpdateChildListeners_ActionButtonData(obj);
                if (obj != null)
                {
                    // All eight members are pushed only when data is present. IsOwned and State
                    // just queue the discount formatter.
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
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                {
                    // This runs outside the null check, so the ActionButton receives null
                    // ProductData when the card has no action data.
                    XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_ProductData(obj43, obj, null);
                }
            }

            private void Update_ActionButtonData_IsOwned(bool obj, int phase)
            {                
                // The value is not used. The deferred call re-reads IsOwned together with the
                // other two inputs.
                Update_Dorbeza_Converters_ProductCardConverters_M_FormatDiscountAmount_3485723702(phase);
            }

            private void Update_ActionButtonData_State(global::Dorbeza.Models.ActionButtonState obj, int phase)
            {                
                // Like IsOwned, a state change only requests a recomputation of the discount text.
                Update_Dorbeza_Converters_ProductCardConverters_M_FormatDiscountAmount_3485723702(phase);
            }

            private void Update_Dorbeza_Converters_ProductCardConverters_M_FormatDiscountAmount_3485723702(int phase)
            {
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                {
                    // The fixed key keeps at most one entry per flush. For example, a full update
                    // reaches this from the badge, IsOwned, State and Update_, which makes four
                    // writes, one entry and one converter call.
                    PendingFunctionBindings["Dorbeza_Converters_ProductCardConverters_M_FormatDiscountAmount_3485723702"] = Invoke_Dorbeza_Converters_ProductCardConverters_M_FormatDiscountAmount_3485723702;
                }
            }

            private void Update_EnableConnectedAnimation(bool obj, int phase)
            {
                if ((phase & (NOT_PHASED | (1 << 0))) != 0)
                {
                    if(((global::Dorbeza.Controls.Cards.CompactCard)(obj42.Target)) != null)
                    {
                        // EnableConnectedAnimation is set only on full or phase-0 passes, because
                        // no PropertyChanged handler routes this name.
                        XamlBindingSetters.Set_Dorbeza_Controls_Cards_CompactCard_EnableConnectedAnimation((global::Dorbeza.Controls.Cards.CompactCard)obj42.Target, obj);
                    }
                }
            }
            private void Update_ProductInfo_IconImageAsset(global::Dorbeza.Models.ImageAsset obj, int phase)
            {
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                {                                        
                    // A null image asset passes a null URL, so the card's image is cleared rather
                    // than left unchanged.
                    Update_ProductInfo_IconImageAsset_StandardUrl(obj?.StandardUrl, phase);
                }
            }
            private void Update_ProductInfo_IconImageAsset_StandardUrl(string obj, int phase)
            {
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                {
                    if(((global::Dorbeza.Controls.Cards.CompactCard)(obj42.Target)) != null)
                    {
                        // The StandardUrl string is handed to the card's Image setter as it
                        // stands.
                        XamlBindingSetters.Set_Dorbeza_Controls_Cards_CompactCard_Image((global::Dorbeza.Controls.Cards.CompactCard)obj42.Target, (global::System.String)obj, null);
                    }
                }
            }
            private void Update_ProductInfo_IsBeta(bool obj, int phase)
            {
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                {
                    if(((global::Dorbeza.Controls.Cards.CompactCard)(obj42.Target)) != null)
                    {
                        // The beta flag refreshes on every pass kind, including DATA_CHANGED.
                        XamlBindingSetters.Set_Dorbeza_Controls_Cards_CompactCard_IsBeta((global::Dorbeza.Controls.Cards.CompactCard)obj42.Target, obj);
                    }
                }
            }
            private void Update_ActionButtonData_InvokeCommand(global::System.Windows.Input.ICommand obj, int phase)
            {
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                {
                    // The action data's InvokeCommand is set as the ActionButton's main Command.
                    XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_Command(obj43, obj, null);
                }
            }
            private void Update_ProductInfo_IsLaunchable(bool obj, int phase)
            {
                if ((phase & (NOT_PHASED | (1 << 0))) != 0)
                {
                    // The mask here has no DATA_CHANGED bit, so only full or phase-0 passes set
                    // this flag.
                    XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_IsLaunchable(obj43, obj);
                }
            }
            private void Update_ProductInfo_License(global::Dorbeza.Models.Cosmos.CosmosLicenseHolder obj, int phase)
            {
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                {
                    // The license object is passed through to the ActionButton without conversion.
                    XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_License(obj43, obj, null);
                }
            }
            private void Update_ActionButtonData_PauseCommand(global::System.Windows.Input.ICommand obj, int phase)
            {
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                {
                    // The pause, remove, resume and stop commands each go to their own
                    // ActionButton property, and each is refreshed on change.
                    XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_PauseCommand(obj43, obj, null);
                }
            }
            private void Update_ActionButtonData_DownloadProgress(double obj, int phase)
            {
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                {
                    // DownloadProgress is shown through the button's ProgressAmount property.
                    XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_ProgressAmount(obj43, obj);
                }
            }
            private void Update_ActionButtonData_RemoveCommand(global::System.Windows.Input.ICommand obj, int phase)
            {
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                {
                    XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_RemoveCommand(obj43, obj, null);
                }
            }
            private void Update_ActionButtonData_ResumeCommand(global::System.Windows.Input.ICommand obj, int phase)
            {
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                {
                    XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_ResumeCommand(obj43, obj, null);
                }
            }
            private void Update_ActionButtonData_StopCommand(global::System.Windows.Input.ICommand obj, int phase)
            {
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                {
                    XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_StopCommand(obj43, obj, null);
                }
            }
            private void Update_ProductInfo_Id(global::Dorbeza.Models.CosmosID obj, int phase)
            {
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                {
                    // The product Id becomes the ActionButton's TipId.
                    XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_TipId(obj43, obj);
                }
            }
        
        /// <summary>
        /// Class containing all data tracking objects for bindings.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2409")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        private partial class DataTemplates_obj42_BindingsTracking
        {            
            /// <summary>
            /// The data objects hold handlers that point at this tracker, while the tracker holds
            /// the bindings only weakly. A long-lived data item therefore does not keep the
            /// bindings object alive.
            /// </summary>
            private global::System.WeakReference<DataTemplates.DataTemplates_obj42_Bindings> weakRefToBindingObj;
            
            public DataTemplates_obj42_BindingsTracking(DataTemplates.DataTemplates_obj42_Bindings obj)
            {
                // The reference is set once here. TryGetBindingObject sets it to null later if the
                // target has been collected.
                weakRefToBindingObj = new global::System.WeakReference<DataTemplates.DataTemplates_obj42_Bindings>(obj);                
            }

            public DataTemplates.DataTemplates_obj42_Bindings TryGetBindingObject()
            {
                DataTemplates.DataTemplates_obj42_Bindings bindingObject = null;
                if(weakRefToBindingObj != null)
                {
                    // A collected target leaves bindingObject null.
                    weakRefToBindingObj.TryGetTarget(out bindingObject);
                    if(bindingObject == null)
                    {
                        // The reference is cleared before releasing, so the nested
                        // TryGetBindingObject calls inside ReleaseAllListeners return null at once
                        // instead of recursing.
                        weakRefToBindingObj = null;
                        ReleaseAllListeners();
                    }
                }
                return bindingObject;
            }
            
            // Cache fields for difference evaluation.
            private global::Dorbeza.Models.Products.Stubs.ProductStub cache_ProductInfo = null;
            /// <summary>
            /// Together with cache_ProductInfo, this records which child objects currently carry
            /// handlers, so detach and attach target exactly those.
            /// </summary>
            private global::Dorbeza.Models.ActionButtonProductData cache_ActionButtonData = null;

            /// <summary>
            /// Release all listeners attached to sub-properties.
            /// </summary>            
            public void ReleaseAllListeners()
            {
                // Detaching the root leaves bindings.dataRoot set. The two caches, by contrast,
                // are cleared to null.
                UpdateChildListeners_(null);
                UpdateChildListeners_ProductInfo(null);
                UpdateChildListeners_ActionButtonData(null);
            }

            /// <summary>
            /// Property changed callback for edges and nodes that implement INotifyPropertyChanged.
            /// </summary>
            public void PropertyChanged_(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
            {
                // TryGetBindingObject() and other steps are exposed in generated code to enable inlining for performance.
                DataTemplates_obj42_Bindings bindings = TryGetBindingObject();
                if (bindings != null)
                {
                    // An empty name means any root property may have changed, and that case
                    // refreshes both child objects below.
                    string prop = e.PropertyName;
                    // A sender that is not a ProductCard skips the updates, but the flush still
                    // runs.
                    global::Dorbeza.Models.Products.Cards.ProductCard notifier = sender as global::Dorbeza.Models.Products.Cards.ProductCard;
                    if (string.IsNullOrEmpty(prop))
                    {
                        if (notifier != null)
                        {
                            bindings.Update_ProductInfo(notifier.ProductInfo, DATA_CHANGED);
                            bindings.Update_ActionButtonData(notifier.ActionButtonData, DATA_CHANGED);
                        }
                    }
                    else
                    {
                        switch (prop)
                        {
                            // Only ProductInfo and ActionButtonData are routed from the root.
                            // Other root properties are picked up only on a full or phase-0
                            // update.
                            case "ProductInfo":
                                if (notifier != null)
                                {
                                    // Replacing the stub moves the PropertyChanged_ProductInfo
                                    // subscription to the new object through Update_ProductInfo.
                                    bindings.Update_ProductInfo(notifier.ProductInfo, DATA_CHANGED);
                                }                                
                                break;
                            case "ActionButtonData":
                                if (notifier != null)
                                {
                                    bindings.Update_ActionButtonData(notifier.ActionButtonData, DATA_CHANGED);
                                }                                
                                break;
                        }
                    }
                    
                    // A single flush per event evaluates any discount recomputation queued by the
                    // child updates.
                    bindings.CompleteUpdate(DATA_CHANGED);
                }                                        
            }

            /// <summary>
            /// Attach tracking mechanisms to all child nodes.
            /// </summary>
            /// <param name="obj">Parent of this node (not strongly typed to erase dependent type).</param>
            public void UpdateChildListeners_(global::Dorbeza.Models.Products.Cards.ProductCard obj)
            {
                // TryGetBindingObject() and other steps are exposed in generated code to enable inlining for performance.
                DataTemplates_obj42_Bindings bindings = TryGetBindingObject();
                if (bindings != null)
                {
                    // The current root is detached before any new one is attached, so the same
                    // root passed twice ends with one handler.
                    if (bindings.dataRoot != null)
                    {
                        ((global::System.ComponentModel.INotifyPropertyChanged)bindings.dataRoot).PropertyChanged -= PropertyChanged_;
                    }
                    // A null obj only detaches. This is how ReleaseAllListeners stops listening
                    // while keeping the root.
                    if (obj != null)
                    {
                        // Storing the root here is how Update_ makes the new card visible to the
                        // TryGet_ chain.
                        bindings.dataRoot = obj;
                        ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_;                        
                    }                    
                }
            }

            /// <summary>
            /// Property changed callback for edges and nodes that implement INotifyPropertyChanged.
            /// </summary>
            public void PropertyChanged_ProductInfo(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
            {
                // TryGetBindingObject() and other steps are exposed in generated code to enable inlining for performance.
                DataTemplates_obj42_Bindings bindings = TryGetBindingObject();
                if (bindings != null)
                {
                    string prop = e.PropertyName;
                    // Non-ProductStub senders give null. The switch then updates nothing, but
                    // CompleteUpdate still runs.
                    global::Dorbeza.Models.Products.Stubs.ProductStub notifier = sender as global::Dorbeza.Models.Products.Stubs.ProductStub;
                    // Six stub properties are refreshed here. IsLaunchable is not among them, so
                    // it only changes on full or phase-0 passes.
                    if (string.IsNullOrEmpty(prop))
                    {
                        if (notifier != null)
                        {
                            bindings.Update_ProductInfo_Title(notifier.Title, DATA_CHANGED);
                            // A non-null badge queues the discount formatter, which then runs in
                            // the flush at the end of this handler.
                            bindings.Update_ProductInfo_DiscountBadge(notifier.DiscountBadge, DATA_CHANGED);
                            bindings.Update_ProductInfo_IconImageAsset(notifier.IconImageAsset, DATA_CHANGED);
                            bindings.Update_ProductInfo_IsBeta(notifier.IsBeta, DATA_CHANGED);
                            bindings.Update_ProductInfo_License(notifier.License, DATA_CHANGED);
                            bindings.Update_ProductInfo_Id(notifier.Id, DATA_CHANGED);
                        }
                    }
                    else
                    {
                        // Each case refreshes only the named property. Names outside the six cases
                        // leave the controls untouched.
                        switch (prop)
                        {
                            case "Title":
                                if (notifier != null)
                                {
                                    bindings.Update_ProductInfo_Title(notifier.Title, DATA_CHANGED);
                                }                                
                                break;
                            case "DiscountBadge":
                                if (notifier != null)
                                {
                                    bindings.Update_ProductInfo_DiscountBadge(notifier.DiscountBadge, DATA_CHANGED);
                                }                                
                                break;
                            case "IconImageAsset":
                                if (notifier != null)
                                {
                                    // A replaced image asset flows through to the card's Image
                                    // URL.
                                    bindings.Update_ProductInfo_IconImageAsset(notifier.IconImageAsset, DATA_CHANGED);
                                }                                
                                break;
                            case "IsBeta":
                                if (notifier != null)
                                {
                                    bindings.Update_ProductInfo_IsBeta(notifier.IsBeta, DATA_CHANGED);
                                }                                
                                break;
                            case "License":
                                if (notifier != null)
                                {
                                    bindings.Update_ProductInfo_License(notifier.License, DATA_CHANGED);
                                }                                
                                break;
                             case "Id":
                                if (notifier != null)
                                {
                                    bindings.Update_ProductInfo_Id(notifier.Id, DATA_CHANGED);
                                }                                
                                break;                            
                        }
                    }                    
                    // The flush runs last, so several queued requests for the discount text during
                    // this event lead to one converter call.
                    bindings.CompleteUpdate(DATA_CHANGED);
                }                                        
            }
        }                    
        }    
    }
}
