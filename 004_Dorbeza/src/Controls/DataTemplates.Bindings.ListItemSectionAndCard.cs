/*
 * Connects two x:Bind data templates of the DataTemplates resource dictionary to their data. The
 * first shows a CosmosSection: its Title goes to a TextBlock and its Items to an ItemsRepeater.
 * The second shows a ProductCardListItem: its product info, commands and action-button data go to
 * a ListItemCard, two hyperlink buttons and an ActionButton. Each bindings object gets its
 * elements through Connect and its data root from either the root element's DataContextChanged or
 * ProcessBindings, then runs Update_, which walks each binding path and calls the
 * XamlBindingSetters. A phase bitmask gates every setter, and a tracking helper subscribes to
 * change events while reaching back to its bindings object only through a weak reference.
 */
#pragma warning disable 1591, 1573, 0105, 0229

using WinRT;

namespace Dorbeza.Controls
{
    /// <summary>
    /// DataTemplates
    /// </summary>
    public partial class DataTemplates : global::Microsoft.UI.Xaml.ResourceDictionary, global::Microsoft.UI.Xaml.Markup.IComponentConnector
    {
        /// <summary>
        /// Binds one CosmosSection to the section template, whose root Grid, title TextBlock and
        /// ItemsRepeater arrive through Connect. dataRoot is the current section and is written
        /// both by SetDataRoot and by the tracking helper when Update_ runs. initialized records
        /// whether a full pass has happened since the last StopTracking.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler", " 3.0.0.2409")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::WinRT.WinRTRuntimeClassNameAttribute("Microsoft.UI.Xaml.IDataTemplateExtension")]
        [global::WinRT.WinRTExposedTypeAttribute(typeof(global::WinRT.DorbezaVtableClasses.Dorbeza_Modals_SupportModal_SupportModal_obj32_BindingsWinRTTypeDetails))]

        private class DataTemplates_obj19_Bindings : Microsoft.UI.Xaml.IDataTemplateExtension,
            Microsoft.UI.Xaml.Markup.IDataTemplateComponent,
            Microsoft.UI.Xaml.Markup.IComponentConnector,
            DataTemplates.IDataTemplates_Bindings

        {
            // Fields for each {x:Bind} markup in the template. Variables are generated with
            // the name format: "obj<uid>".
            private Dorbeza.Models.Sections.CosmosSection dataRoot;
            /// <summary>
            /// Set by phase 0 of ProcessBindings and by Update, and cleared by StopTracking.
            /// Initialize reads it to skip a second full pass on containers that already got one.
            /// </summary>
            private bool initialized = false;
            /// <summary>
            /// The top bit, equal to int.MinValue. It marks a full, unphased update that every
            /// gated setter accepts.
            /// </summary>
            private const int NOT_PHASED = (1 << 31);
            /// <summary>
            /// Bit 30, passed by the tracking helper's change handlers so that a single refreshed
            /// property gets past the same gates. Phase bits 1 &lt;&lt; phase only reach this bit
            /// at phase 30, so it never clashes with phase 0.
            /// </summary>
            private const int DATA_CHANGED = (1 << 30);

            /// <summary>
            /// Makes sure the root Grid's DataContextChanged subscription is removed only once, on
            /// the first phase-0 call of ProcessBindings.
            /// </summary>
            private bool removedDataContextHandler = false;

            /// <summary>
            /// The root Grid is held weakly, so this bindings object does not keep the template
            /// root alive. Each use must check Target before touching it.
            /// </summary>
            private global::System.WeakReference obj19;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj20;
            private global::Microsoft.UI.Xaml.Controls.ItemsRepeater obj21;
            /// <summary>
            /// The helper that owns every event subscription on the section and its Items
            /// collection. It is created in the constructor, so it is never null.
            /// </summary>
            private DataTemplates_obj19_BindingsTracking bindingsTracking;

            public DataTemplates_obj19_Bindings()
            {
                this.bindingsTracking = new DataTemplates_obj19_BindingsTracking(this);

            }

            // IComponentConnector func definition
            public void Connect(int connectionId, object target)
            {
                // Connection ids 19, 20 and 21 identify the root Grid, the title TextBlock and the
                // ItemsRepeater. Any other id falls through to default and is ignored.
                switch(connectionId)
                {
                    default:
                        break;
                    case 19:
                        // Only the root is stored in a WeakReference. The two child elements are
                        // held strongly.
                        this.obj19 = new global::System.WeakReference(target.As<global::Microsoft.UI.Xaml.Controls.Grid>());
                        break;
                    case 20:
                        this.obj20 = target.As<global::Microsoft.UI.Xaml.Controls.TextBlock>();
                        break;
                    case 21:
                        this.obj21 = target.As<global::Microsoft.UI.Xaml.Controls.ItemsRepeater>();
                        break;
                }
            }

            // IDataTemplateComponent func definition
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler", " 3.0.0.2409")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]

            public Microsoft.UI.Xaml.Markup.IComponentConnector GetBindingConnector(int connectionId, object target)
            {
                // This template has no nested binding connectors, so every connection id gets
                // null.
                return null;
            }

            /// <summary>
            /// Handles DataContext changes on the root Grid. A null new value makes SetDataRoot
            /// return false, so no Update runs. SetDataRoot still releases the listeners first, and
            /// the previous dataRoot stays in place.
            /// </summary>
            public void DataContextChangedHandler(Microsoft.UI.Xaml.FrameworkElement sender, Microsoft.UI.Xaml.DataContextChangedEventArgs args)
            {
                if (SetDataRoot(args.NewValue))
                {
                    Update();
                }
            }

            public bool ProcessBinding(uint phase)
            {
                // Only the ContainerContentChangingEventArgs and (item, itemIndex, phase, out
                // nextPhase) overloads are usable. A caller of this uint overload gets an
                // exception.
                throw new global::System.NotSupportedException();
            }

            public int ProcessBindings(global::Microsoft.UI.Xaml.Controls.ContainerContentChangingEventArgs args)
            {
                // Forwards the container's Item, ItemIndex and Phase and returns the phase the
                // inner overload asks for next. That overload always reports -1.
                int nextPhase = -1;
                ProcessBindings(args.Item, args.ItemIndex, (int)(args.Phase), out nextPhase);
                return nextPhase;
            }

            public void ResetTemplate()
            {
                // Resetting a template only drops the event subscriptions. dataRoot and
                // initialized are left as they were.
                Recycle();
            }

            public void ProcessBindings(global::System.Object item, int itemIndex, int phase, out int nextPhase)
            {
                // Both branches leave nextPhase at -1, so no later phase is ever requested from
                // the caller.
                nextPhase = -1;
                switch(phase)
                {
                    case 0:
                        nextPhase = -1;
                        // At phase 0 the item becomes the new data root. SetDataRoot also unhooks
                        // the old root's listeners first.
                        this.SetDataRoot(item);
                        // The first time phase 0 runs, the handler is removed from the root Grid's
                        // DataContextChanged. From then on, data for this container comes through
                        // ProcessBindings rather than from DataContext changes. If the Grid has
                        // already been collected, only the flag is set.
                        if (!removedDataContextHandler)
                        {
                            removedDataContextHandler = true;
                            if (obj19.Target is global::Microsoft.UI.Xaml.Controls.Grid element19)
                            {
                                element19.DataContextChanged -= this.DataContextChangedHandler;
                            }
                        }
                        // Marks the container as filled, so a later Initialize call does nothing.
                        this.initialized = true;
                        break;
                }
                // The mask is 1 << phase. For phase 0 that is 1, which passes every gate below.
                // For phase 1 it is 2, which passes no gate, so only the listener updates inside
                // Update_ take effect. The item is converted on every phase, not just phase 0.
                Update_(item.As<global::Dorbeza.Models.Sections.CosmosSection>(), 1 << phase);
                return;
            }

            public void Recycle()
            {
                // Unhooks the section and its Items collection but keeps dataRoot, so a later
                // Update can rebind to the same section.
                bindingsTracking.ReleaseAllListeners();
                return;
            }

            // Initialize object and update all properties, for non-recycled (new) containers
            public void Initialize()
            {
                // Runs a full update only if neither ProcessBindings phase 0 nor an earlier Update
                // has run since the last StopTracking.
                if (!initialized)
                {
                    Update();
                }
            }

            // IDataTemplateComponent

            public void Update()
            {
                // Refreshes every binding from the stored dataRoot, using NOT_PHASED so that all
                // gates pass.
                Update_(dataRoot, NOT_PHASED);
                this.initialized = true;
            }

            public void StopTracking()
            {
                bindingsTracking.ReleaseAllListeners();
                // Clearing initialized makes the next Initialize run a full Update again.
                initialized = false;
            }

            public void DisconnectUnloadedObject(int connectionId)
            {
                throw new global::System.ArgumentException("No unloadable elements to disconnect.");
            }

            public bool SetDataRoot(object newDataRoot)
            {
                // De-register handlers for the old data root.
                bindingsTracking.ReleaseAllListeners();
                // A null root returns false and keeps the previous dataRoot. The callers use the
                // return value to decide whether to refresh.
                if (newDataRoot != null)
                {
                    this.dataRoot = newDataRoot.As<global::Dorbeza.Models.Sections.CosmosSection>();
                    return true;
                }
                return false;
            }

            // Update methods for each path node used in binding paths.
            private void Update_(global::Dorbeza.Models.Sections.CosmosSection obj, int phase)
            {
                
                // Runs before the null check, so passing null still unhooks the previous section's
                // PropertyChanged subscription. For a non-null section, this call also stores it
                // as dataRoot and subscribes to it.
                bindingsTracking.UpdateChildListeners_(obj);
                
                if (obj != null)
                {
                    // With mask 1 (phase 0), NOT_PHASED or DATA_CHANGED, both Title and Items are
                    // pushed. A null section pushes nothing, so the TextBlock and ItemsRepeater
                    // keep their last values.
                    if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                    {
                        Update_Title(obj.Title, phase);
                        Update_Items(obj.Items, phase);
                    }
                }
            }
            private void Update_Title(global::System.String obj, int phase)
            {

                // Pushes the title string, including null, into the TextBlock's Text.
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                {
                    DataTemplates.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(obj20, obj, null);
                }
            }
            private void Update_Items(global::System.Collections.ObjectModel.ObservableCollection<global::Dorbeza.Models.Products.Cards.ProductCard> obj, int phase)
            {
                // Runs before the phase gate, so the collection subscriptions follow the current
                // Items reference on every pass, even when the setter itself is skipped.
                bindingsTracking.UpdateChildListeners_Items(obj);

                // Hands the collection itself, or null, to the ItemsRepeater as ItemsSource.
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                {
                    DataTemplates.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_ItemsRepeater_ItemsSource(obj21, obj, null);
                }
            }

            /// <summary>
            /// Subscription owner for the section template. The data objects hold delegates to this
            /// helper, not to the bindings object. The helper reaches the bindings object only
            /// through weakRefToBindingObj, so these subscriptions cannot keep the bindings object
            /// reachable.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler", " 3.0.0.2409")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            // Class containing update functions for event handlers, property changed notification handlers,
            // and collection changed notification handlers. This class holds a weak reference to the outer
            // object.
            private class DataTemplates_obj19_BindingsTracking
            {
                /// <summary>
                /// Set to null once the bindings object has been collected. After that,
                /// TryGetBindingObject returns null without checking again.
                /// </summary>
                global::System.WeakReference<DataTemplates.DataTemplates_obj19_Bindings> weakRefToBindingObj;

                public DataTemplates_obj19_BindingsTracking(DataTemplates.DataTemplates_obj19_Bindings obj)
                {
                    weakRefToBindingObj = new global::System.WeakReference<DataTemplates.DataTemplates_obj19_Bindings>(obj);
                }

                public DataTemplates.DataTemplates_obj19_Bindings TryGetBindingObject()
                {
                    DataTemplates.DataTemplates_obj19_Bindings bindingObject = null;
                    // Trace of a collected target: TryGetTarget yields null, the weak reference is
                    // cleared, and ReleaseAllListeners runs. Inside it, UpdateChildListeners_
                    // calls this method again, finds weakRefToBindingObj null, and gets null back,
                    // so the recursion stops after one level.
                    if (weakRefToBindingObj != null)
                    {
                        weakRefToBindingObj.TryGetTarget(out bindingObject);
                        if (bindingObject == null)
                        {
                            // Clearing the reference before releasing the listeners is what stops
                            // the nested call above from recursing again.
                            weakRefToBindingObj = null;
                            ReleaseAllListeners();
                        }
                    }
                    return bindingObject;
                }
                public void ReleaseAllListeners()
                {
                    // Unhooks the section's PropertyChanged and the Items collection's events.
                    // dataRoot itself is not cleared.
                    UpdateChildListeners_(null);
                    UpdateChildListeners_Items(null);
                }
                public void PropertyChanged_(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    DataTemplates.DataTemplates_obj19_Bindings bindings = TryGetBindingObject(); if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        global::Dorbeza.Models.Sections.CosmosSection targetObject = sender as global::Dorbeza.Models.Sections.CosmosSection;
                        // A null or empty property name is treated as "all properties changed", so
                        // both Title and Items are refreshed from the sender. The sender is used
                        // rather than dataRoot, and a sender that is not a CosmosSection is
                        // ignored.
                        if (string.IsNullOrEmpty(propName))
                        {
                            if (targetObject != null)
                            {
                                   bindings.Update_Title(targetObject.Title, DATA_CHANGED);
                                   bindings.Update_Items(targetObject.Items, DATA_CHANGED);
                                return;
                            }
                            return;
                        }
                        // Only Title and Items are bound. Any other property name falls through
                        // the switch and changes nothing.
                        switch(propName)
                        {
                            case "Title":
                                {
                                    if (targetObject != null) bindings.Update_Title(targetObject.Title, DATA_CHANGED);
                                return;
                            }
                            case "Items":
                            {
                                    if (targetObject != null) bindings.Update_Items(targetObject.Items, DATA_CHANGED);
                                return;
                            }
                        }
                    }
                }
                public void UpdateChildListeners_(global::Dorbeza.Models.Sections.CosmosSection obj)
                {
                    // If the bindings object is gone, nothing is unhooked or hooked here. Running
                    // -= before += means calling this again with the same section does not
                    // subscribe the handler twice.
                    DataTemplates.DataTemplates_obj19_Bindings bindings = TryGetBindingObject(); if (bindings != null)
                    {
                        // Unsubscribes from whatever section dataRoot currently points to. After
                        // SetDataRoot has already swapped dataRoot, this targets the new section,
                        // and removing a handler that was never added leaves the event unchanged.
                        if (bindings.dataRoot != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)bindings.dataRoot).PropertyChanged -= PropertyChanged_;
                        }
                        if (obj != null)
                        {
                            // Writes the section into the bindings object's dataRoot. This is how
                            // ProcessBindings at phases other than 0 still updates the root.
                            bindings.dataRoot = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_;
                        }
                    }
                }
                public void PropertyChanged_Items(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    global::Dorbeza.Controls.DataTemplates.DataTemplates_obj19_Bindings bindings = TryGetBindingObject(); if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        // Only a null or empty property name from a ProductCard sender is checked.
                        // Every path through this handler returns without updating any binding.
                        if (string.IsNullOrEmpty(propName))
                        {
                            global::Dorbeza.Models.Products.Cards.ProductCard targetObject = sender as global::Dorbeza.Models.Products.Cards.ProductCard;
                            if (targetObject != null)
                            {
                                return;
                            }
                        }
                    }
                }
                public void CollectionChanged_Items(object sender, global::System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
                {
                    // Only fetches the bindings object. No binding is refreshed when the
                    // collection changes.
                    global::Dorbeza.Controls.DataTemplates.DataTemplates_obj19_Bindings bindings = TryGetBindingObject();
                }

                /// <summary>
                /// The Items collection currently subscribed to, if any. Comparing against it is
                /// what keeps the subscriptions from being repeated.
                /// </summary>
                private global::System.Collections.ObjectModel.ObservableCollection<global::Dorbeza.Models.Products.Cards.ProductCard> cache_Items;
                public void UpdateChildListeners_Items(global::System.Collections.ObjectModel.ObservableCollection<global::Dorbeza.Models.Products.Cards.ProductCard> obj)
                {
                    // Reference comparison: passing the same collection again changes nothing, and
                    // passing null while nothing is cached does nothing.
                    if (obj != cache_Items)
                    {
                        // Removes both the PropertyChanged and CollectionChanged handlers from the
                        // old collection before forgetting it.
                        if (cache_Items != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_Items).PropertyChanged -= PropertyChanged_Items;
                            ((global::System.Collections.Specialized.INotifyCollectionChanged)cache_Items).CollectionChanged -= CollectionChanged_Items;
                            cache_Items = null;
                        }
                        if (obj != null)
                        {
                            // The new collection is cached before it is subscribed. Unlike the
                            // root path, this does not go through the bindings object, so it also
                            // runs after that object has been collected.
                            cache_Items = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_Items;
                            ((global::System.Collections.Specialized.INotifyCollectionChanged)obj).CollectionChanged += CollectionChanged_Items;
                        }
                    }
                }
            }
        }
        

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler", " 3.0.0.2409")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::WinRT.WinRTRuntimeClassNameAttribute("Microsoft.UI.Xaml.IDataTemplateExtension")]
        [global::WinRT.WinRTExposedTypeAttribute(typeof(global::WinRT.DorbezaVtableClasses.Dorbeza_Modals_SupportModal_SupportModal_obj32_BindingsWinRTTypeDetails))]

        private partial class DataTemplates_obj23_Bindings : Microsoft.UI.Xaml.IDataTemplateExtension,
            Microsoft.UI.Xaml.Markup.IDataTemplateComponent,
            Microsoft.UI.Xaml.Markup.IComponentConnector,
            DataTemplates.IDataTemplates_Bindings

        {
            /// <summary>
            /// Holds the function bindings queued during one Update_ pass, keyed by binding name.
            /// Queuing the same key twice in a pass leaves one entry, so each function runs once
            /// per CompleteUpdate.
            /// </summary>
            private System.Collections.Generic.Dictionary<string, InvokeFunctionDelegate> PendingFunctionBindings = new System.Collections.Generic.Dictionary<string, InvokeFunctionDelegate>();
            /// <summary>
            /// The current list item. UpdateChildListeners_ runs from Update_ and takes the same
            /// item, so ProcessBindings phases other than 0 pass their item through it as well.
            /// </summary>
            private Dorbeza.Models.Products.Cards.ProductCardListItem dataRoot;
            private bool initialized = false;
            private const int NOT_PHASED = (1 << 31);
            private const int DATA_CHANGED = (1 << 30);

            private bool removedDataContextHandler = false;

            /// <summary>
            /// The root ListItemCard is held weakly, so every setter aimed at it checks Target
            /// first and skips if the card is gone. obj24 and obj25 are the cancel-subscription and
            /// report-problem buttons, going by what the Invoke methods write into them.
            /// </summary>
            private global::System.WeakReference obj23;
            private global::Dorbeza.Controls.Wrappers.NoAccentHyperlinkButton obj24;
            private global::Dorbeza.Controls.Wrappers.NoAccentHyperlinkButton obj25;
            private global::Dorbeza.Controls.ActionButton obj26;
            /// <summary>
            /// This helper owns subscriptions on the list item, its ProductInfo and its
            /// ActionButtonData, and refers back to this object only weakly.
            /// </summary>
            private DataTemplates_obj23_BindingsTracking bindingsTracking;

            public DataTemplates_obj23_Bindings()
            {
                this.bindingsTracking = new DataTemplates_obj23_BindingsTracking(this);

            }

            // IComponentConnector func definition
            public void Connect(int connectionId, object target)
            {
                // Ids 23 to 26 map to the root card, the two hyperlink buttons and the
                // ActionButton. Unknown ids are ignored.
                switch(connectionId)
                {
                    default:
                        break;
                    case 23:
                        // Only the root card goes into a WeakReference. The buttons are held
                        // strongly.
                        this.obj23 = new global::System.WeakReference(target.As<global::Dorbeza.Controls.Cards.ListItemCard>());
                        break;
                    case 24:
                        this.obj24 = target.As<global::Dorbeza.Controls.Wrappers.NoAccentHyperlinkButton>();
                        break;
                    case 25:
                        this.obj25 = target.As<global::Dorbeza.Controls.Wrappers.NoAccentHyperlinkButton>();
                        break;
                    case 26:
                        this.obj26 = target.As<global::Dorbeza.Controls.ActionButton>();
                        break;
                }
            }

            // IDataTemplateComponent func definition
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler", " 3.0.0.2409")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]

            public Microsoft.UI.Xaml.Markup.IComponentConnector GetBindingConnector(int connectionId, object target)
            {
                return null;
            }

            public void DataContextChangedHandler(Microsoft.UI.Xaml.FrameworkElement sender, Microsoft.UI.Xaml.DataContextChangedEventArgs args)
            {
                // A null DataContext leaves dataRoot unchanged and skips Update, although the
                // listeners are still released by SetDataRoot.
                if (SetDataRoot(args.NewValue))
                {
                    Update();
                }
            }

            public bool ProcessBinding(uint phase)
            {
                throw new global::System.NotSupportedException();
            }

            public int ProcessBindings(global::Microsoft.UI.Xaml.Controls.ContainerContentChangingEventArgs args)
            {
                int nextPhase = -1;
                ProcessBindings(args.Item, args.ItemIndex, (int)(args.Phase), out nextPhase);
                return nextPhase;
            }

            public void ResetTemplate()
            {
                Recycle();
            }

            public void ProcessBindings(global::System.Object item, int itemIndex, int phase, out int nextPhase)
            {
                // As in the section template, nextPhase always ends as -1.
                nextPhase = -1;
                switch(phase)
                {
                    case 0:
                        nextPhase = -1;
                        this.SetDataRoot(item);
                        // Detaches the DataContextChanged handler from the root card on the first
                        // phase-0 call only. From then on, data arrives through ProcessBindings.
                        if (!removedDataContextHandler)
                        {
                            removedDataContextHandler = true;
                            if (obj23.Target is global::Dorbeza.Controls.Cards.ListItemCard element23)
                            {
                                element23.DataContextChanged -= this.DataContextChangedHandler;
                            }
                        }
                        this.initialized = true;
                        break;
                }
                // Phase 0 gives mask 1, which passes every gate. Later phases pass no gate, but
                // Update_ still updates the root listeners and sets up the function bindings.
                Update_(item.As<global::Dorbeza.Models.Products.Cards.ProductCardListItem>(), 1 << phase);
                return;
            }

            public void Recycle()
            {
                // Only releases the subscriptions. The data root and initialized flag survive.
                bindingsTracking.ReleaseAllListeners();
                return;
            }

            // Initialize object and update all properties, for non-recycled (new) containers
            public void Initialize()
            {
                // Skips the full update when ProcessBindings phase 0 or an earlier Update has
                // already filled this container.
                if (!initialized)
                {
                    Update();
                }
            }

            // IDataTemplateComponent

            public void Update()
            {
                // A full refresh from the stored dataRoot. NOT_PHASED lets both the property
                // setters and the L.Localize function bindings through.
                Update_(dataRoot, NOT_PHASED);
                this.initialized = true;
            }

            public void StopTracking()
            {
                bindingsTracking.ReleaseAllListeners();
                // Lets the next Initialize call run a full update again.
                initialized = false;
            }

            public void DisconnectUnloadedObject(int connectionId)
            {
                throw new global::System.ArgumentException("No unloadable elements to disconnect.");
            }

            public bool SetDataRoot(object newDataRoot)
            {
                // De-register handlers for the old data root.
                bindingsTracking.ReleaseAllListeners();
                // A null data root returns false and keeps the old value, after the old listeners
                // have already been dropped.
                if (newDataRoot != null)
                {
                    this.dataRoot = newDataRoot.As<global::Dorbeza.Models.Products.Cards.ProductCardListItem>();
                    return true;
                }
                return false;
            }

            private void Invoke_Dorbeza_L_M_Localize_3527558499(int phase)
            {
                // L.Localize is called as soon as the function runs, before the phase check below.
                // The resulting string becomes the cancel button's automation Name.
                global::System.String __value = L.Localize("Cancel Subscription");
                // These function gates leave out DATA_CHANGED. Only a full update or phase 0
                // writes the text.
                if ((phase & (NOT_PHASED | (1 << 0))) != 0)
                {
                    XamlBindingSetters.Set_Microsoft_UI_Xaml_Automation_AutomationProperties_Name(this.obj24, (global::System.String)__value, null);
                }
            }
            private void Invoke_Dorbeza_L_M_Localize_231335236(int phase)
            {
                global::System.String __value = L.Localize("Cancel subscription");
                if ((phase & (NOT_PHASED | (1 << 0))) != 0)
                {
                    XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_ContentControl_Content(this.obj24, (global::System.String)__value, null);
                }
            }
            private void Invoke_Dorbeza_L_M_Localize_3839264664(int phase)
            {
                // One result from L.Localize is used twice: as the report button's automation Name
                // and as its Content.
                global::System.String __value = L.Localize("Report a problem");
                if ((phase & (NOT_PHASED | (1 << 0))) != 0)
                {
                    XamlBindingSetters.Set_Microsoft_UI_Xaml_Automation_AutomationProperties_Name(this.obj25, (global::System.String)__value, null);
                }
                if ((phase & (NOT_PHASED | (1 << 0))) != 0)
                {
                    XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_ContentControl_Content(this.obj25, (global::System.String)__value, null);
                }
            }
            private void CompleteUpdate(int phase)
            {
                // The queue is swapped for a fresh dictionary before any entry runs. Any binding
                // queued while the old entries are being invoked goes into the next pass instead
                // of changing the collection being enumerated.
                var set = this.PendingFunctionBindings;
                this.PendingFunctionBindings = new System.Collections.Generic.Dictionary<string, InvokeFunctionDelegate>();
                // Each queued function gets the same phase mask that Update_ received and applies
                // its own gate again.
                foreach (var v in set.Values)
                {
                    v(phase);
                }
            }

            // Update methods for each path node used in binding paths.
            private void Update_(global::Dorbeza.Models.Products.Cards.ProductCardListItem obj, int phase)
            {
                
                // Runs before the null check, so a null item still clears the previous item's
                // subscriptions.
                bindingsTracking.UpdateChildListeners_(obj);
                
                // A null item skips every child setter, so the card and buttons keep their
                // previous values for those properties.
                if (obj != null)
                {
                    if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                    {
                        Update_ProductInfo(obj.ProductInfo, phase);
                        Update_OpenStorePageCommand(obj.OpenStorePageCommand, phase);
                        Update_EnableConnectedAnimation(obj.EnableConnectedAnimation, phase);
                        Update_CancelSubscriptionCommand(obj.CancelSubscriptionCommand, phase);
                        Update_ActionButtonData(obj.ActionButtonData, phase);
                        Update_ReportProblemCommand(obj.ReportProblemCommand, phase);
                    }
                }
                // The click command parameter is the whole list item. This sits outside the null
                // check, so a null item is passed through and clears the parameter.
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                {
                    if (this.obj23.Target is global::Dorbeza.Controls.Cards.ListItemCard element23)
                    XamlBindingSetters.Set_Dorbeza_Controls_Cards_ListItemCard_ClickCommandParameter(element23, obj, null);
                }
                // The three function bindings are queued regardless of whether the item is null
                // and are run by CompleteUpdate, so the button labels are set even with no data.
                Update_Dorbeza_L_M_Localize_3527558499(phase);
                Update_Dorbeza_L_M_Localize_231335236(phase);
                Update_Dorbeza_L_M_Localize_3839264664(phase);
                CompleteUpdate(phase);
            }
            private void Update_ProductInfo(global::Dorbeza.Models.Products.Stubs.ProductStub obj, int phase)
            {

                // Keeps the ProductInfo subscription in step with the current stub before the null
                // check, so a null stub still unhooks the previous one.
                bindingsTracking.UpdateChildListeners_ProductInfo(obj);

                // When ProductInfo is null, none of its child setters run. The card's title,
                // subtitle, image and beta flag, and the ActionButton's product fields, keep
                // whatever they last held.
                if (obj != null)
                {
                    if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                    {
                        Update_ProductInfo_Title(obj.Title, phase);
                        Update_ProductInfo_IconImageAsset(obj.IconImageAsset, phase);
                        Update_ProductInfo_IsBeta(obj.IsBeta, phase);
                        Update_ProductInfo_Subtitle(obj.Subtitle, phase);
                        Update_ProductInfo_IsLaunchable(obj.IsLaunchable, phase);
                        Update_ProductInfo_License(obj.License, phase);
                        Update_ProductInfo_Id(obj.Id, phase);
                    }
                }
            }
            private void Update_ProductInfo_Title(global::System.String obj, int phase)
            {
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                {
                    // The same title string is written to three targets: the card's Title, the
                    // card's automation Name, and the ActionButton's Product.
                    if (this.obj23.Target is global::Dorbeza.Controls.Cards.ListItemCard element23)
                    XamlBindingSetters.Set_Dorbeza_Controls_Cards_ListItemCard_Title(element23, obj, null);
                    if (this.obj23.Target is global::Dorbeza.Controls.Cards.ListItemCard element123)
                    XamlBindingSetters.Set_Microsoft_UI_Xaml_Automation_AutomationProperties_Name(element123, obj, null);
                    XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_Product(this.obj26, obj, null);
                }
            }
            private void Update_OpenStorePageCommand(global::CommunityToolkit.Mvvm.Input.IRelayCommand obj, int phase)
            {
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                {
                    if (this.obj23.Target is global::Dorbeza.Controls.Cards.ListItemCard element23)
                    XamlBindingSetters.Set_Dorbeza_Controls_Cards_ListItemCard_ClickCommand(element23, obj, null);
                }
            }
            private void Update_EnableConnectedAnimation(global::System.Boolean obj, int phase)
            {
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                {
                    if (this.obj23.Target is global::Dorbeza.Controls.Cards.ListItemCard element23)
                    XamlBindingSetters.Set_Dorbeza_Controls_Cards_ListItemCard_EnableConnectedAnimation(element23, obj);
                }
            }
            private void Update_ProductInfo_IconImageAsset(global::Dorbeza.Models.ImageAsset obj, int phase)
            {
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                {
                    // The null-conditional access means a null asset sends a null URL to the
                    // card's Image instead of leaving the old image in place.
                    Update_ProductInfo_IconImageAsset_SmallUrl(obj?.SmallUrl, phase);
                }
            }
            private void Update_ProductInfo_IconImageAsset_SmallUrl(global::System.String obj, int phase)
            {
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                {
                    if (this.obj23.Target is global::Dorbeza.Controls.Cards.ListItemCard element23)
                    XamlBindingSetters.Set_Dorbeza_Controls_Cards_ListItemCard_Image(element23, obj, null);
                }
            }
            private void Update_ProductInfo_IsBeta(global::System.Boolean obj, int phase)
            {
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                {
                    if (this.obj23.Target is global::Dorbeza.Controls.Cards.ListItemCard element23)
                    XamlBindingSetters.Set_Dorbeza_Controls_Cards_ListItemCard_IsBeta(element23, obj);
                }
            }
            private void Update_ProductInfo_Subtitle(global::System.String obj, int phase)
            {
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                {
                    if (this.obj23.Target is global::Dorbeza.Controls.Cards.ListItemCard element23)
                    XamlBindingSetters.Set_Dorbeza_Controls_Cards_ListItemCard_Subtitle(element23, obj, null);
                }
            }
            private void Update_Dorbeza_L_M_Localize_3527558499(int phase)
            {
                if ((phase & (NOT_PHASED | (1 << 0))) != 0)
                {
                    // Queues the function for CompleteUpdate instead of running it now. Assigning
                    // by key means a second Update_ in the same pass replaces the entry rather
                    // than adding another.
                    PendingFunctionBindings["Dorbeza_L_M_Localize_3527558499"] = Invoke_Dorbeza_L_M_Localize_3527558499;
                }
            }
            private void Update_CancelSubscriptionCommand(global::CommunityToolkit.Mvvm.Input.IRelayCommand obj, int phase)
            {
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                {
                    XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_Primitives_ButtonBase_Command(this.obj24, obj, null);
                }
            }
            private void Update_Dorbeza_L_M_Localize_231335236(int phase)
            {
                if ((phase & (NOT_PHASED | (1 << 0))) != 0)
                {
                    PendingFunctionBindings["Dorbeza_L_M_Localize_231335236"] = Invoke_Dorbeza_L_M_Localize_231335236;
                }
            }
            private void Update_ActionButtonData(global::Dorbeza.Models.ActionButtonProductData obj, int phase)
            {
                
                // The ActionButtonData subscription is updated before the null check, so switching
                // to null still drops the old object's handler.
                bindingsTracking.UpdateChildListeners_ActionButtonData(obj);
                
                if (obj != null)
                {
                    if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                    {
                        Update_ActionButtonData_IsActiveSubscription(obj.IsActiveSubscription, phase);
                        Update_ActionButtonData_InvokeCommand(obj.InvokeCommand, phase);
                        Update_ActionButtonData_PauseCommand(obj.PauseCommand, phase);
                        Update_ActionButtonData_DownloadProgress(obj.DownloadProgress, phase);
                        Update_ActionButtonData_RemoveCommand(obj.RemoveCommand, phase);
                        Update_ActionButtonData_ResumeCommand(obj.ResumeCommand, phase);
                        Update_ActionButtonData_StopCommand(obj.StopCommand, phase);
                    }
                }
                // Sits outside the null check, so the ActionButton's ProductData is set even when
                // it is null, while the individual command and progress setters are skipped.
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                {
                    XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_ProductData(this.obj26, obj, null);
                }
            }
            private void Update_ActionButtonData_IsActiveSubscription(global::System.Boolean obj, int phase)
            {
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                {
                    // Converts the flag to a Visibility: true becomes Visible and false becomes
                    // Collapsed. The result controls whether the cancel-subscription button is
                    // shown.
                    Update_ActionButtonData_IsActiveSubscription_Cast_IsActiveSubscription_To_Visibility(obj ? global::Microsoft.UI.Xaml.Visibility.Visible : global::Microsoft.UI.Xaml.Visibility.Collapsed, phase);
                }
            }
            private void Update_ActionButtonData_IsActiveSubscription_Cast_IsActiveSubscription_To_Visibility(global::Microsoft.UI.Xaml.Visibility obj, int phase)
            {
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                {
                    // Visibility is a value type, so this setter takes no fallback argument.
                    XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj24, obj);
                }
            }
            private void Update_Dorbeza_L_M_Localize_3839264664(int phase)
            {
                if ((phase & (NOT_PHASED | (1 << 0))) != 0)
                {
                    PendingFunctionBindings["Dorbeza_L_M_Localize_3839264664"] = Invoke_Dorbeza_L_M_Localize_3839264664;
                    PendingFunctionBindings["Dorbeza_L_M_Localize_3839264664"] = Invoke_Dorbeza_L_M_Localize_3839264664;
                }
            }
            private void Update_ReportProblemCommand(global::CommunityToolkit.Mvvm.Input.IRelayCommand obj, int phase)
            {
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                {
                    XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_Primitives_ButtonBase_Command(this.obj25, obj, null);
                }
            }
            private void Update_ActionButtonData_InvokeCommand(global::System.Windows.Input.ICommand obj, int phase)
            {
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                {
                    XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_Command(this.obj26, obj, null);
                }
            }
            private void Update_ProductInfo_IsLaunchable(global::System.Boolean obj, int phase)
            {
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                {
                    XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_IsLaunchable(this.obj26, obj);
                }
            }
            private void Update_ProductInfo_License(global::Dorbeza.Models.Cosmos.CosmosLicenseHolder obj, int phase)
            {
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                {
                    XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_License(this.obj26, obj, null);
                }
            }
            private void Update_ActionButtonData_PauseCommand(global::System.Windows.Input.ICommand obj, int phase)
            {
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                {
                    XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_PauseCommand(this.obj26, obj, null);
                }
            }
            private void Update_ActionButtonData_DownloadProgress(global::System.Double obj, int phase)
            {
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                {
                    XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_ProgressAmount(this.obj26, obj);
                }
            }
            private void Update_ActionButtonData_RemoveCommand(global::System.Windows.Input.ICommand obj, int phase)
            {
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                {
                    XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_RemoveCommand(this.obj26, obj, null);
                }
            }
            private void Update_ActionButtonData_ResumeCommand(global::System.Windows.Input.ICommand obj, int phase)
            {
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                {
                    XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_ResumeCommand(this.obj26, obj, null);
                }
            }
            private void Update_ActionButtonData_StopCommand(global::System.Windows.Input.ICommand obj, int phase)
            {
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                {
                    XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_StopCommand(this.obj26, obj, null);
                }
            }
            private void Update_ProductInfo_Id(global::Dorbeza.Models.CosmosID obj, int phase)
            {
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                {
                    XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_TipId(this.obj26, obj);
                }
            }

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler", " 3.0.0.2409")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            // Class containing update functions for event handlers, property changed notification handlers,
            // and collection changed notification handlers. This class holds a weak reference to the outer
            // object.
            private partial class DataTemplates_obj23_BindingsTracking
            {
                /// <summary>
                /// Cleared once the bindings object has been collected, which stops the release
                /// path from calling back into it.
                /// </summary>
                global::System.WeakReference<DataTemplates.DataTemplates_obj23_Bindings> weakRefToBindingObj;
                /// <summary>
                /// The ProductInfo stub and ActionButtonData object currently subscribed to by this
                /// helper.
                /// </summary>
                private global::Dorbeza.Models.Products.Stubs.ProductStub cache_ProductInfo;
                private global::Dorbeza.Models.ActionButtonProductData cache_ActionButtonData;

                public DataTemplates_obj23_BindingsTracking(DataTemplates.DataTemplates_obj23_Bindings obj)
                {
                    weakRefToBindingObj = new global::System.WeakReference<DataTemplates.DataTemplates_obj23_Bindings>(obj);
                }

                public DataTemplates.DataTemplates_obj23_Bindings TryGetBindingObject()
                {
                    DataTemplates.DataTemplates_obj23_Bindings bindingObject = null;
                    if (weakRefToBindingObj != null)
                    {
                        // If the bindings object has been collected, the weak reference is cleared
                        // before the listeners are released. A nested lookup then returns null
                        // instead of recursing.
                        weakRefToBindingObj.TryGetTarget(out bindingObject);
                        if (bindingObject == null)
                        {
                            weakRefToBindingObj = null;
                            ReleaseAllListeners();
                        }
                    }
                    return bindingObject;
                }
                /// <summary>
                /// Releases the subscriptions on the list item, its ProductInfo and its
                /// ActionButtonData, in that order.
                /// </summary>
                public void ReleaseAllListeners()
                {
                    UpdateChildListeners_(null);
                    UpdateChildListeners_ProductInfo(null);
                    UpdateChildListeners_ActionButtonData(null);
                }
            }
        }
    }
}
