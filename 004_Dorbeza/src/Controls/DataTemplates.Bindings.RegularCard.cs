/*
 * Keeps the controls of item templates in this resource dictionary in step with their product data
 * items. Each bindings class gets its elements through Connect and its item through
 * ProcessBindings, DataContextChanged or SetDataRoot. Update_ and its chain of Update_X methods
 * then push item values into the controls through XamlBindingSetters. A tracking class subscribes
 * to PropertyChanged on the item and on its nested ProductInfo and ActionButtonData objects, and
 * routes each change back as an Update_X call tagged DATA_CHANGED, followed by CompleteUpdate.
 * Converter-fed values are queued in PendingFunctionBindings and computed once, when
 * CompleteUpdate flushes the queue.
 */
#pragma warning disable 1591, 7080, 8305, 8981, CS0169, CS0414, CS0414, CA1416, CA1076, CA2211, CA1823, CA1416, CS1591, CA1416, CA1416, CA1416, CA1416
#nullable enable
#pragma warning disable 1591
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Dorbeza.Composition;
using Dorbeza.Controls;
using Dorbeza.Controls.Cards;
using Dorbeza.Converters;
using Dorbeza.Models;
using Dorbeza.Models.Products.Cards;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Windows.UI.Xaml;

namespace Dorbeza.Controls
{
    /// <summary>
    /// DataTemplates
    /// </summary>
    public partial class DataTemplates : global::Microsoft.UI.Xaml.ResourceDictionary, global::Microsoft.UI.Xaml.Markup.IComponentConnector
    {
#nullable enable
        private partial class DataTemplates_obj23_Bindings : global::Microsoft.UI.Xaml.IDataTemplateExtension, global::Microsoft.UI.Xaml.Markup.IDataTemplateComponent, global::Microsoft.UI.Xaml.Markup.IComponentConnector, global::Dorbeza.Controls.DataTemplates.IDataTemplates_Bindings
        {
            private partial class DataTemplates_obj23_BindingsTracking
#nullable restore
#pragma warning restore 1591
            {
                /// <summary>
                /// Handles change notifications from the ProductCardListItem data root. A null or
                /// empty property name means any property may have changed, so all six tracked
                /// values are read again. A known name reads only that property again, and an
                /// unknown name reads nothing. CompleteUpdate still runs afterwards in every case
                /// where the binding object is alive, so converter calls queued by these updates
                /// are flushed once.
                /// </summary>
                public void PropertyChanged_(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    // A null result means the bindings have been collected; the event is then
                    // ignored completely.
                    global::Dorbeza.Controls.DataTemplates.DataTemplates_obj23_Bindings bindingObj = TryGetBindingObject();
                    if (bindingObj != null)
                    {
                        string propName = e.PropertyName;
                        // If the sender is not a ProductCardListItem, target is null, so no value
                        // is read again, although CompleteUpdate below still runs.
                        global::Dorbeza.Models.Products.Cards.ProductCardListItem target = sender as global::Dorbeza.Models.Products.Cards.ProductCardListItem;
                        // A null or empty name is the usual signal for "everything changed", so
                        // every tracked property of the root is pushed again.
                        if (string.IsNullOrEmpty(propName))
                        {
                            if (target != null)
                            {
                                bindingObj.Update_ProductInfo(((global::Dorbeza.Models.Products.Cards.ProductCardListItem)target).ProductInfo, DATA_CHANGED);
                                bindingObj.Update_OpenStorePageCommand(((global::Dorbeza.Models.Products.Cards.ProductCardListItem)target).OpenStorePageCommand, DATA_CHANGED);
                                bindingObj.Update_EnableConnectedAnimation(((global::Dorbeza.Models.Products.Cards.ProductCardListItem)target).EnableConnectedAnimation, DATA_CHANGED);
                                bindingObj.Update_CancelSubscriptionCommand(((global::Dorbeza.Models.Products.Cards.ProductCardListItem)target).CancelSubscriptionCommand, DATA_CHANGED);
                                bindingObj.Update_ActionButtonData(((global::Dorbeza.Models.Products.Cards.ProductCardListItem)target).ActionButtonData, DATA_CHANGED);
                                bindingObj.Update_ReportProblemCommand(((global::Dorbeza.Models.Products.Cards.ProductCardListItem)target).ReportProblemCommand, DATA_CHANGED);
                            }
                        }
                        else
                        {
                            // Only these six names are handled; a change to any other property of
                            // the item reaches no update call.
                            switch (propName)
                            {
                                case "ProductInfo":
                                    if (target != null)
                                    {
                                        bindingObj.Update_ProductInfo(((global::Dorbeza.Models.Products.Cards.ProductCardListItem)target).ProductInfo, DATA_CHANGED);
                                    }
                                    break;
                                case "OpenStorePageCommand":
                                    if (target != null)
                                    {
                                        bindingObj.Update_OpenStorePageCommand(((global::Dorbeza.Models.Products.Cards.ProductCardListItem)target).OpenStorePageCommand, DATA_CHANGED);
                                    }
                                    break;
                                case "EnableConnectedAnimation":
                                    if (target != null)
                                    {
                                        bindingObj.Update_EnableConnectedAnimation(((global::Dorbeza.Models.Products.Cards.ProductCardListItem)target).EnableConnectedAnimation, DATA_CHANGED);
                                    }
                                    break;
                                case "CancelSubscriptionCommand":
                                    if (target != null)
                                    {
                                        bindingObj.Update_CancelSubscriptionCommand(((global::Dorbeza.Models.Products.Cards.ProductCardListItem)target).CancelSubscriptionCommand, DATA_CHANGED);
                                    }
                                    break;
                                case "ActionButtonData":
                                    if (target != null)
                                    {
                                        bindingObj.Update_ActionButtonData(((global::Dorbeza.Models.Products.Cards.ProductCardListItem)target).ActionButtonData, DATA_CHANGED);
                                    }
                                    break;
                                case "ReportProblemCommand":
                                    if (target != null)
                                    {
                                        bindingObj.Update_ReportProblemCommand(((global::Dorbeza.Models.Products.Cards.ProductCardListItem)target).ReportProblemCommand, DATA_CHANGED);
                                    }
                                    break;
                            }
                        }
                        // Flushes queued converter calls with the DATA_CHANGED bit, so their
                        // setters pass the DATA_CHANGED masks.
                        bindingObj.CompleteUpdate(DATA_CHANGED);
                    }
                }

                /// <summary>
                /// Moves the root PropertyChanged subscription from the current dataRoot to obj.
                /// Removing before adding means that passing the same item twice still leaves
                /// exactly one subscription.
                /// </summary>
                public void UpdateChildListeners_(global::Dorbeza.Models.Products.Cards.ProductCardListItem obj)
                {
                    global::Dorbeza.Controls.DataTemplates.DataTemplates_obj23_Bindings bindingObj = TryGetBindingObject();
                    if (bindingObj != null)
                    {
                        // The old root is detached first, so it no longer pushes values after the
                        // template moves to another item.
                        if (bindingObj.dataRoot != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)bindingObj.dataRoot).PropertyChanged -= this.PropertyChanged_;
                        }

                        // When obj is null, the old handler is gone but dataRoot keeps its
                        // previous reference.
                        if (obj != null)
                        {
                            bindingObj.dataRoot = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += this.PropertyChanged_;
                        }
                    }
                }

            /// <summary>
            /// Applies the same pattern to the nested ProductStub. An empty name reads Title,
            /// IconImageAsset, IsBeta, Subtitle, IsLaunchable, License and Id again. A named
            /// property is read alone, and names outside the switch, such as DiscountBadge, lead to
            /// no update call.
            /// </summary>
            public void PropertyChanged_ProductInfo(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
            {
                global::Dorbeza.Controls.DataTemplates.DataTemplates_obj23_Bindings bindingObj = TryGetBindingObject();
                if (bindingObj != null)
                {
                    string propName = e.PropertyName;
                    // The sender must be a ProductStub; any other sender leaves target null and
                    // skips every read.
                    global::Dorbeza.Models.Products.Stubs.ProductStub target = sender as global::Dorbeza.Models.Products.Stubs.ProductStub;
                    if (string.IsNullOrEmpty(propName))
                    {
                        if (target != null)
                        {
                            bindingObj.Update_ProductInfo_Title(((global::Dorbeza.Models.Products.Stubs.ProductStub)target).Title, DATA_CHANGED);
                            bindingObj.Update_ProductInfo_IconImageAsset(((global::Dorbeza.Models.Products.Stubs.ProductStub)target).IconImageAsset, DATA_CHANGED);
                            bindingObj.Update_ProductInfo_IsBeta(((global::Dorbeza.Models.Products.Stubs.ProductStub)target).IsBeta, DATA_CHANGED);
                            bindingObj.Update_ProductInfo_Subtitle(((global::Dorbeza.Models.Products.Stubs.ProductStub)target).Subtitle, DATA_CHANGED);
                            bindingObj.Update_ProductInfo_IsLaunchable(((global::Dorbeza.Models.Products.Stubs.ProductStub)target).IsLaunchable, DATA_CHANGED);
                            bindingObj.Update_ProductInfo_License(((global::Dorbeza.Models.Products.Stubs.ProductStub)target).License, DATA_CHANGED);
                            bindingObj.Update_ProductInfo_Id(((global::Dorbeza.Models.Products.Stubs.ProductStub)target).Id, DATA_CHANGED);
                        }
                    }
                    else
                    {
                        switch (propName)
                        {
                            case "Title":
                                if (target != null)
                                {
                                    bindingObj.Update_ProductInfo_Title(((global::Dorbeza.Models.Products.Stubs.ProductStub)target).Title, DATA_CHANGED);
                                }
                                break;
                            case "IconImageAsset":
                                if (target != null)
                                {
                                    bindingObj.Update_ProductInfo_IconImageAsset(((global::Dorbeza.Models.Products.Stubs.ProductStub)target).IconImageAsset, DATA_CHANGED);
                                }
                                break;
                            case "IsBeta":
                                if (target != null)
                                {
                                    bindingObj.Update_ProductInfo_IsBeta(((global::Dorbeza.Models.Products.Stubs.ProductStub)target).IsBeta, DATA_CHANGED);
                                }
                                break;
                            case "Subtitle":
                                if (target != null)
                                {
                                    bindingObj.Update_ProductInfo_Subtitle(((global::Dorbeza.Models.Products.Stubs.ProductStub)target).Subtitle, DATA_CHANGED);
                                }
                                break;
                            case "IsLaunchable":
                                if (target != null)
                                {
                                    bindingObj.Update_ProductInfo_IsLaunchable(((global::Dorbeza.Models.Products.Stubs.ProductStub)target).IsLaunchable, DATA_CHANGED);
                                }
                                break;
                            case "License":
                                if (target != null)
                                {
                                    bindingObj.Update_ProductInfo_License(((global::Dorbeza.Models.Products.Stubs.ProductStub)target).License, DATA_CHANGED);
                                }
                                break;
                            case "Id":
                                if (target != null)
                                {
                                    bindingObj.Update_ProductInfo_Id(((global::Dorbeza.Models.Products.Stubs.ProductStub)target).Id, DATA_CHANGED);
                                }
                                break;
                        }
                    }
                    // Runs any converter work queued by the stub updates, using the DATA_CHANGED
                    // phase.
                    bindingObj.CompleteUpdate(DATA_CHANGED);
                }
            }

            /// <summary>
            /// Keeps at most one subscription, on the ProductStub held in cache_ProductInfo.
            /// Passing the cached instance again does nothing. A different value first unsubscribes
            /// and clears the old stub, then caches and subscribes a non-null obj, so passing null
            /// simply detaches.
            /// </summary>
            public void UpdateChildListeners_ProductInfo(global::Dorbeza.Models.Products.Stubs.ProductStub obj)
            {
                    // This identity check prevents a second subscription to the same stub when the
                    // same ProductInfo is pushed again.
                    if (obj != cache_ProductInfo)
                    {
                        if (cache_ProductInfo != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_ProductInfo).PropertyChanged -= this.PropertyChanged_ProductInfo;
                            // The cache is cleared before the new value is checked, so a null obj
                            // leaves no stale reference.
                            cache_ProductInfo = null;
                        }

                        if (obj != null)
                        {
                            cache_ProductInfo = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += this.PropertyChanged_ProductInfo;
                        }
                    }
                }

            /// <summary>
            /// Handles changes on the nested ActionButtonProductData. An empty name reads
            /// IsActiveSubscription, the five commands and DownloadProgress again, and a named
            /// property is read alone. Each notification ends with one CompleteUpdate.
            /// </summary>
            public void PropertyChanged_ActionButtonData(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
            {
                global::Dorbeza.Controls.DataTemplates.DataTemplates_obj23_Bindings bindingObj = TryGetBindingObject();
                if (bindingObj != null)
                {
                    string propName = e.PropertyName;
                    global::Dorbeza.Models.ActionButtonProductData target = sender as global::Dorbeza.Models.ActionButtonProductData;
                    if (string.IsNullOrEmpty(propName))
                    {
                        if (target != null)
                        {
                            bindingObj.Update_ActionButtonData_IsActiveSubscription(((global::Dorbeza.Models.ActionButtonProductData)target).IsActiveSubscription, DATA_CHANGED);
                            bindingObj.Update_ActionButtonData_InvokeCommand(((global::Dorbeza.Models.ActionButtonProductData)target).InvokeCommand, DATA_CHANGED);
                            bindingObj.Update_ActionButtonData_PauseCommand(((global::Dorbeza.Models.ActionButtonProductData)target).PauseCommand, DATA_CHANGED);
                            // DownloadProgress is read again on every notification, so frequent
                            // progress events each cost one setter call plus one CompleteUpdate.
                            bindingObj.Update_ActionButtonData_DownloadProgress(((global::Dorbeza.Models.ActionButtonProductData)target).DownloadProgress, DATA_CHANGED);
                            bindingObj.Update_ActionButtonData_RemoveCommand(((global::Dorbeza.Models.ActionButtonProductData)target).RemoveCommand, DATA_CHANGED);
                            bindingObj.Update_ActionButtonData_ResumeCommand(((global::Dorbeza.Models.ActionButtonProductData)target).ResumeCommand, DATA_CHANGED);
                            bindingObj.Update_ActionButtonData_StopCommand(((global::Dorbeza.Models.ActionButtonProductData)target).StopCommand, DATA_CHANGED);
                        }
                    }
                    else
                    {
                        switch (propName)
                        {
                            case "IsActiveSubscription":
                                if (target != null)
                                {
                                    bindingObj.Update_ActionButtonData_IsActiveSubscription(((global::Dorbeza.Models.ActionButtonProductData)target).IsActiveSubscription, DATA_CHANGED);
                                }
                                break;
                            case "InvokeCommand":
                                if (target != null)
                                {
                                    bindingObj.Update_ActionButtonData_InvokeCommand(((global::Dorbeza.Models.ActionButtonProductData)target).InvokeCommand, DATA_CHANGED);
                                }
                                break;
                            case "PauseCommand":
                                if (target != null)
                                {
                                    bindingObj.Update_ActionButtonData_PauseCommand(((global::Dorbeza.Models.ActionButtonProductData)target).PauseCommand, DATA_CHANGED);
                                }
                                break;
                            case "DownloadProgress":
                                if (target != null)
                                {
                                    bindingObj.Update_ActionButtonData_DownloadProgress(((global::Dorbeza.Models.ActionButtonProductData)target).DownloadProgress, DATA_CHANGED);
                                }
                                break;
                            case "RemoveCommand":
                                if (target != null)
                                {
                                    bindingObj.Update_ActionButtonData_RemoveCommand(((global::Dorbeza.Models.ActionButtonProductData)target).RemoveCommand, DATA_CHANGED);
                                }
                                break;
                            case "ResumeCommand":
                                if (target != null)
                                {
                                    bindingObj.Update_ActionButtonData_ResumeCommand(((global::Dorbeza.Models.ActionButtonProductData)target).ResumeCommand, DATA_CHANGED);
                                }
                                break;
                            case "StopCommand":
                                if (target != null)
                                {
                                    bindingObj.Update_ActionButtonData_StopCommand(((global::Dorbeza.Models.ActionButtonProductData)target).StopCommand, DATA_CHANGED);
                                }
                                break;
                        }
                    }
                    bindingObj.CompleteUpdate(DATA_CHANGED);
                }
            }

            /// <summary>
            /// Uses the same single-subscription rule as UpdateChildListeners_ProductInfo, applied
            /// to cache_ActionButtonData: identical input does nothing, a new value replaces the
            /// old subscription, and null only detaches.
            /// </summary>
            public void UpdateChildListeners_ActionButtonData(global::Dorbeza.Models.ActionButtonProductData obj)
            {
                    // A reference comparison, so a different object with equal contents still
                    // moves the subscription.
                    if (obj != cache_ActionButtonData)
                    {
                        if (cache_ActionButtonData != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_ActionButtonData).PropertyChanged -= this.PropertyChanged_ActionButtonData;
                            cache_ActionButtonData = null;
                        }

                        if (obj != null)
                        {
                            cache_ActionButtonData = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += this.PropertyChanged_ActionButtonData;
                        }
                    }
                }
            }

            /// <summary>
            /// Signature of a queued function binding. It takes the phase bits of the update being
            /// completed, so the queued call applies the same masks as a direct setter would.
            /// </summary>
            private delegate void InvokeFunctionDelegate(int phase);
#pragma warning disable 1591
        }
#nullable disable
#nullable enable
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler", " 3.0.0.2409")]
        [global::WinRT.WinRTExposedType(typeof(global::WinRT.DorbezaVtableClasses.Dorbeza_Modals_SupportModal_SupportModal_obj32_BindingsWinRTTypeDetails))]
        [global::WinRT.WinRTRuntimeClassName("Microsoft.UI.Xaml.IDataTemplateExtension")]
        private partial class DataTemplates_obj28_Bindings : global::Microsoft.UI.Xaml.IDataTemplateExtension, global::Microsoft.UI.Xaml.Markup.IDataTemplateComponent, global::Microsoft.UI.Xaml.Markup.IComponentConnector, global::Dorbeza.Controls.DataTemplates.IDataTemplates_Bindings
        {

            /// <summary>
            /// Current ProductCard item; SetDataRoot leaves it unchanged when handed null.
            /// </summary>
            private global::Dorbeza.Models.Products.Cards.ProductCard dataRoot;

            /// <summary>
            /// True once a full update or a phase-0 ProcessBindings has run. While it is true,
            /// Initialize skips its refresh; StopTracking clears it.
            /// </summary>
            private bool initialized = false;
            /// <summary>
            /// Bit 31, which as an int is int.MinValue, a negative number. Full refreshes from
            /// Update() carry this bit, and it passes every mask in this class.
            /// </summary>
            private const int NOT_PHASED = (1 << 31);
            /// <summary>
            /// Bit 30, carried by updates that come from PropertyChanged events. Setters whose mask
            /// lacks this bit (for example Title or Subtitle) run only on the initial pass and
            /// ignore later property changes.
            /// </summary>
            private const int DATA_CHANGED = (1 << 30);

            /// <summary>
            /// Makes sure the DataContextChanged handler is detached on the first phase-0
            /// ProcessBindings call only.
            /// </summary>
            private bool removedDataContextHandler = false;

            /// <summary>
            /// The RegularCard root is held weakly, so every use checks Target and skips the card
            /// if it has been collected. obj29 and obj30 are strong references.
            /// </summary>
            private global::System.WeakReference obj28;
            private global::Dorbeza.Composition.ImageColorBrush obj29;
            private global::Dorbeza.Controls.ActionButton obj30;
            /// <summary>
            /// Queue of converter calls keyed by a fixed string. Several input changes within one
            /// update overwrite the same entry, so FormatDiscountAmount runs once per
            /// CompleteUpdate.
            /// </summary>
            private global::System.Collections.Generic.Dictionary<string, global::Dorbeza.Controls.DataTemplates.DataTemplates_obj28_Bindings.InvokeFunctionDelegate> PendingFunctionBindings = new global::System.Collections.Generic.Dictionary<string, global::Dorbeza.Controls.DataTemplates.DataTemplates_obj28_Bindings.InvokeFunctionDelegate>();

            /// <summary>
            /// Owns the PropertyChanged subscriptions on the item and its nested objects and routes
            /// events back into Update_X methods.
            /// </summary>
            global::Dorbeza.Controls.DataTemplates.DataTemplates_obj28_Bindings.DataTemplates_obj28_BindingsTracking bindingsTracking;

            /// <summary>
            /// The tracker gets only a weak reference back to this object, so its subscriptions on
            /// data items do not by themselves keep the bindings alive.
            /// </summary>
            public DataTemplates_obj28_Bindings()
            {
                bindingsTracking = new global::Dorbeza.Controls.DataTemplates.DataTemplates_obj28_Bindings.DataTemplates_obj28_BindingsTracking(this);
            }

            /// <summary>
            /// Receives elements by connection id: 28 is the card, 29 the ImageColorBrush, 30 the
            /// ActionButton; any other id is ignored. CastExtensions.As converts the WinRT object
            /// to the expected type.
            /// </summary>
            public void Connect(int connectionId, object target)
            {
                switch (connectionId)
                {
                    case 28:
                        // Wrapped in a WeakReference, so the card can be collected even while
                        // these bindings live.
                        obj28 = new global::System.WeakReference(global::WinRT.CastExtensions.As<global::Dorbeza.Controls.Cards.RegularCard>(target));
                        break;
                    case 29:
                        obj29 = global::WinRT.CastExtensions.As<global::Dorbeza.Composition.ImageColorBrush>(target);
                        break;
                    case 30:
                        obj30 = global::WinRT.CastExtensions.As<global::Dorbeza.Controls.ActionButton>(target);
                        break;
                }
            }
            /// <summary>
            /// This template has no nested binding scopes, so there is no connector to return for
            /// any id.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler", " 3.0.0.2409")]
            public global::Microsoft.UI.Xaml.Markup.IComponentConnector GetBindingConnector(int connectionId, object? target)
            {
                return null;
            }

            /// <summary>
            /// Runs a full refresh when the new DataContext is non-null. A null DataContext only
            /// releases the listeners (inside SetDataRoot), so the controls keep showing the
            /// previous values.
            /// </summary>
            public void DataContextChangedHandler(global::Microsoft.UI.Xaml.FrameworkElement sender, global::Microsoft.UI.Xaml.DataContextChangedEventArgs args)
            {
                // SetDataRoot returns false for null, so no Update happens then.
                if(SetDataRoot(args.NewValue))
                {
                    Update();
                }
            }

            /// <summary>
            /// Only the ContainerContentChanging path below is supported; this overload always
            /// throws.
            /// </summary>
            public bool ProcessBinding(uint phase)
            {
                throw new global::System.NotSupportedException();
            }

            /// <summary>
            /// Adapter for list container phases: it forwards item, index and phase and returns the
            /// next phase to request. ProcessBindings always reports -1, so no further phase is
            /// requested.
            /// </summary>
            public int ProcessBindings(global::Microsoft.UI.Xaml.Controls.ContainerContentChangingEventArgs args)
            {
                int nextPhase = -1;
                ProcessBindings(args.Item, args.ItemIndex, (int)args.Phase, out nextPhase);
                return nextPhase;
            }

            /// <summary>
            /// Resetting the template only drops event subscriptions; element references and
            /// dataRoot stay in place.
            /// </summary>
            public void ResetTemplate()
            {
                Recycle();
            }

            /// <summary>
            /// Phase 0 binds a new item: it stores the data root, detaches DataContextChanged the
            /// first time, and marks the bindings as initialized. Every phase then calls Update_
            /// with the single bit 1 &lt;&lt; phase. Example: phase 0 gives 1, which passes every
            /// mask here. Phase 2 gives 4, which matches none of 1, NOT_PHASED or DATA_CHANGED, so
            /// apart from re-registering the root listener and flushing the queue nothing is set.
            /// </summary>
            public void ProcessBindings(global::System.Object item, int itemIndex, int phase, out int nextPhase)
            {
                nextPhase = -1;
                if (phase == (int)0)
                {
                    nextPhase = -1;
                    SetDataRoot(item);

                    // From here on the item arrives through ProcessBindings, so the
                    // DataContextChanged path is unhooked. The flag limits this to a single
                    // attempt, even when the card has already been collected.
                    if (!removedDataContextHandler)
                    {
                        removedDataContextHandler = true;
                        global::Dorbeza.Controls.Cards.RegularCard element28 = obj28.Target as global::Dorbeza.Controls.Cards.RegularCard;
                        if (element28 != null)
                        {
                            element28.DataContextChanged -= DataContextChangedHandler;
                        }
                    }
                    initialized = true;
                }
                // Update_ uses the item passed in here, not the dataRoot field.
                Update_(global::WinRT.CastExtensions.As<global::Dorbeza.Models.Products.Cards.ProductCard>(item), 1 << (int)phase);

            }

            /// <summary>
            /// Drops every event subscription the tracker holds; initialized and dataRoot are left
            /// as they are.
            /// </summary>
            public void Recycle()
            {
                bindingsTracking.ReleaseAllListeners();
            }

            /// <summary>
            /// Refreshes only if no phase-0 pass and no Update has run since construction or the
            /// last StopTracking.
            /// </summary>
            public void Initialize()
            {
                if (!initialized)
                {
                    Update();
                }
            }

            /// <summary>
            /// Full refresh from dataRoot. NOT_PHASED passes both mask kinds, so this pass also
            /// sets the initial-only values.
            /// </summary>
            public void Update()
            {
                Update_(dataRoot, NOT_PHASED);
                initialized = true;
            }

            /// <summary>
            /// After this, the next Initialize performs a full refresh again.
            /// </summary>
            public void StopTracking()
            {
                bindingsTracking.ReleaseAllListeners();
                initialized = false;
            }

            /// <summary>
            /// No element in this template is loaded on demand, so every id is rejected.
            /// </summary>
            public void DisconnectUnloadedObject(int connectionId)
            {
                throw new global::System.ArgumentException("No unloadable elements to disconnect.");
            }

            /// <summary>
            /// Releases listeners before anything else, so even a null value detaches the old item.
            /// Returns true only when a non-null root was stored, and callers use that to decide
            /// whether to refresh.
            /// </summary>
            public bool SetDataRoot(object newDataRoot)
            {
                bindingsTracking.ReleaseAllListeners();
                if (newDataRoot != null)
                {
                    dataRoot = global::WinRT.CastExtensions.As<global::Dorbeza.Models.Products.Cards.ProductCard>(newDataRoot);
                    return true;
                }
                return false;
            }
            /// <summary>
            /// Walks dataRoot → ProductInfo → DiscountBadge. It fails when the root or ProductInfo
            /// is null, but succeeds with a null badge, so FormatDiscountAmount can receive null as
            /// its first argument.
            /// </summary>
            private bool TryGet_ProductInfo_DiscountBadge(out string val)
            {
                if (TryGet_ProductInfo(out global::Dorbeza.Models.Products.Stubs.ProductStub val0) && val0 != null)
                {
                    val = val0.DiscountBadge;
                    return true;
                }
                val = null;
                return false;
            }

            /// <summary>
            /// Fails only when dataRoot is null. A null ProductInfo on a non-null root still
            /// returns true, and the caller's own null check then stops the chain.
            /// </summary>
            private bool TryGet_ProductInfo(out global::Dorbeza.Models.Products.Stubs.ProductStub val)
            {
                if (TryGet_(out global::Dorbeza.Models.Products.Cards.ProductCard val0) && val0 != null)
                {
                    val = val0.ProductInfo;
                    return true;
                }
                val = null;
                return false;
            }

            /// <summary>
            /// Always succeeds, even for a null dataRoot, which the next step in the chain rejects.
            /// </summary>
            private bool TryGet_(out global::Dorbeza.Models.Products.Cards.ProductCard val)
            {
                val = dataRoot;
                return true;
            }

            /// <summary>
            /// Fails when dataRoot or ActionButtonData is null; a bool cannot be null, so otherwise
            /// it always yields IsOwned.
            /// </summary>
            private bool TryGet_ActionButtonData_IsOwned(out bool val)
            {
                if (TryGet_ActionButtonData(out global::Dorbeza.Models.ActionButtonProductData val0) && val0 != null)
                {
                    val = val0.IsOwned;
                    return true;
                }
                val = default;
                return false;
            }

            /// <summary>
            /// Same rule as TryGet_ProductInfo: it fails only on a null root and may return true
            /// with a null ActionButtonData.
            /// </summary>
            private bool TryGet_ActionButtonData(out global::Dorbeza.Models.ActionButtonProductData val)
            {
                if (TryGet_(out global::Dorbeza.Models.Products.Cards.ProductCard val0) && val0 != null)
                {
                    val = val0.ActionButtonData;
                    return true;
                }
                val = null;
                return false;
            }

            /// <summary>
            /// On failure the out value is NotAvailable, but the false return makes the caller stop
            /// before it is used.
            /// </summary>
            private bool TryGet_ActionButtonData_State(out global::Dorbeza.Models.ActionButtonState val)
            {
                if (TryGet_ActionButtonData(out global::Dorbeza.Models.ActionButtonProductData val0) && val0 != null)
                {
                    val = val0.State;
                    return true;
                }
                val = global::Dorbeza.Models.ActionButtonState.NotAvailable;
                return false;
            }

            /// <summary>
            /// Computes FormatDiscountAmount(DiscountBadge, IsOwned, State) and writes the result
            /// to the card's DiscountAmount. All three inputs are read from dataRoot at invoke
            /// time, not taken from the values passed to the Update_ methods, so the latest state
            /// wins. A null root, ProductInfo or ActionButtonData makes it return early and leaves
            /// the previous DiscountAmount in place.
            /// </summary>
            private void Invoke_Dorbeza_Converters_ProductCardConverters_M_FormatDiscountAmount_3485723702(int phase)
            {
                if(!TryGet_ProductInfo_DiscountBadge(out string a))
                {
                    return;
                }

                if(!TryGet_ActionButtonData_IsOwned(out bool b))
                {
                    return;
                }

                if(!TryGet_ActionButtonData_State(out global::Dorbeza.Models.ActionButtonState c))
                {
                    return;
                }

                string res0 = global::Dorbeza.Converters.ProductCardConverters.FormatDiscountAmount(a, b, c);
                // The converter has already run before this check, so in a phase whose bit is
                // outside the mask its result is computed and discarded.
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    // The card may have been collected; then the result is dropped.
                    if ((obj28.Target as global::Dorbeza.Controls.Cards.RegularCard) != null)
                    {
                        global::Dorbeza.Controls.DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_Cards_RegularCard_DiscountAmount((obj28.Target as global::Dorbeza.Controls.Cards.RegularCard), res0, null);
                    }
                }
            }

            /// <summary>
            /// Swaps in a fresh dictionary before running the calls. A call that queues more work
            /// then adds it to the next batch instead of changing the collection being enumerated.
            /// Each queued entry runs once, with the phase of the update being completed.
            /// </summary>
            private void CompleteUpdate(int phase)
            {
                global::System.Collections.Generic.Dictionary<string, global::Dorbeza.Controls.DataTemplates.DataTemplates_obj28_Bindings.InvokeFunctionDelegate> oldPendingFunctionBindings = PendingFunctionBindings;
                PendingFunctionBindings = new global::System.Collections.Generic.Dictionary<string, global::Dorbeza.Controls.DataTemplates.DataTemplates_obj28_Bindings.InvokeFunctionDelegate>();

                foreach (global::Dorbeza.Controls.DataTemplates.DataTemplates_obj28_Bindings.InvokeFunctionDelegate call in oldPendingFunctionBindings.Values)
                {
                    call(phase);
                }

            }

            /// <summary>
            /// Entry point for a root item. It re-registers the root listener, fans out to
            /// ProductInfo, OpenStorePageCommand, ActionButtonData and EnableConnectedAnimation by
            /// mask, sets the card's click parameter, queues the discount converter and finally
            /// flushes the queue. Example: with DATA_CHANGED (1 &lt;&lt; 30), the mask 1 |
            /// NOT_PHASED | DATA_CHANGED is non-zero, so ProductInfo refreshes, while 1 |
            /// NOT_PHASED yields zero and the store command stays as it was.
            /// </summary>
            private void Update_(global::Dorbeza.Models.Products.Cards.ProductCard obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_(obj);
                if (obj != null)
                {
                    // ProductInfo follows change notifications, because its mask includes
                    // DATA_CHANGED.
                    if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                    {
                        this.Update_ProductInfo(((global::Dorbeza.Models.Products.Cards.ProductCard)obj).ProductInfo, phase);
                    }
                    // Initial-only: replacing OpenStorePageCommand on the item later does not
                    // reach the card.
                    if ((phase & ((1 << 0) | NOT_PHASED )) != 0)
                    {
                        this.Update_OpenStorePageCommand(((global::Dorbeza.Models.Products.Cards.ProductCard)obj).OpenStorePageCommand, phase);
                    }
                    if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                    {
                        this.Update_ActionButtonData(((global::Dorbeza.Models.Products.Cards.ProductCard)obj).ActionButtonData, phase);
                        this.Update_EnableConnectedAnimation(((global::Dorbeza.Models.Products.Cards.ProductCard)obj).EnableConnectedAnimation, phase);
                    }
                }
                // The click parameter is the item itself. It is written outside the null check, so
                // a full or phase-0 update with a null item writes null too.
                if ((phase & ((1 << 0) | NOT_PHASED )) != 0)
                {
                    if ((obj28.Target as global::Dorbeza.Controls.Cards.RegularCard) != null)
                    {
                        global::Dorbeza.Controls.DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_Cards_RegularCard_ClickCommandParameter((obj28.Target as global::Dorbeza.Controls.Cards.RegularCard), obj, null);
                    }
                }
                // Queued here as well as by the input setters, so a new root always recomputes the
                // discount text; the fixed key keeps it to one call.
                Update_Dorbeza_Converters_ProductCardConverters_M_FormatDiscountAmount_3485723702(phase);
                // Must come last: converter entries queued by the calls above run only here.
                CompleteUpdate(phase);
            }

            /// <summary>
            /// Re-targets the ProductStub listener first, so that later changes to the new stub are
            /// heard, then pushes its properties. Title, Subtitle, IsBeta and IsLaunchable are set
            /// only on the initial pass. DiscountBadge, icon, License, CanTip and Id also follow
            /// change notifications. A null stub sets nothing, so the card keeps the previous
            /// values.
            /// </summary>
            private void Update_ProductInfo(global::Dorbeza.Models.Products.Stubs.ProductStub obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_ProductInfo(obj);
                if (obj != null)
                {
                    // Title and Subtitle are initial-only; a later rename on the stub is not
                    // shown.
                    if ((phase & ((1 << 0) | NOT_PHASED )) != 0)
                    {
                        this.Update_ProductInfo_Title(((global::Dorbeza.Models.Products.Stubs.ProductStub)obj).Title, phase);
                        this.Update_ProductInfo_Subtitle(((global::Dorbeza.Models.Products.Stubs.ProductStub)obj).Subtitle, phase);
                    }
                    if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                    {
                        this.Update_ProductInfo_DiscountBadge(((global::Dorbeza.Models.Products.Stubs.ProductStub)obj).DiscountBadge, phase);
                        this.Update_ProductInfo_IconImageAsset(((global::Dorbeza.Models.Products.Stubs.ProductStub)obj).IconImageAsset, phase);
                    }
                    if ((phase & ((1 << 0) | NOT_PHASED )) != 0)
                    {
                        this.Update_ProductInfo_IsBeta(((global::Dorbeza.Models.Products.Stubs.ProductStub)obj).IsBeta, phase);
                        this.Update_ProductInfo_IsLaunchable(((global::Dorbeza.Models.Products.Stubs.ProductStub)obj).IsLaunchable, phase);
                    }
                    if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                    {
                        this.Update_ProductInfo_License(((global::Dorbeza.Models.Products.Stubs.ProductStub)obj).License, phase);
                        this.Update_ProductInfo_CanTip(((global::Dorbeza.Models.Products.Stubs.ProductStub)obj).CanTip, phase);
                        this.Update_ProductInfo_Id(((global::Dorbeza.Models.Products.Stubs.ProductStub)obj).Id, phase);
                    }
                }
            }

            /// <summary>
            /// The title goes both to the card and to the action button's Product property.
            /// </summary>
            private void Update_ProductInfo_Title(string obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED )) != 0)
                {
                    if ((obj28.Target as global::Dorbeza.Controls.Cards.RegularCard) != null)
                    {
                        global::Dorbeza.Controls.DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_Cards_RegularCard_Title((obj28.Target as global::Dorbeza.Controls.Cards.RegularCard), obj, null);
                    }
                    global::Dorbeza.Controls.DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_Product(obj30, obj, null);
                }
            }

            /// <summary>
            /// The command becomes the card's ClickCommand, paired with the item set as
            /// ClickCommandParameter in Update_.
            /// </summary>
            private void Update_OpenStorePageCommand(global::CommunityToolkit.Mvvm.Input.IRelayCommand obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED )) != 0)
                {
                    if ((obj28.Target as global::Dorbeza.Controls.Cards.RegularCard) != null)
                    {
                        global::Dorbeza.Controls.DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_Cards_RegularCard_ClickCommand((obj28.Target as global::Dorbeza.Controls.Cards.RegularCard), obj, null);
                    }
                }
            }

            /// <summary>
            /// The stub's Subtitle feeds the card's Description.
            /// </summary>
            private void Update_ProductInfo_Subtitle(string obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED )) != 0)
                {
                    if ((obj28.Target as global::Dorbeza.Controls.Cards.RegularCard) != null)
                    {
                        global::Dorbeza.Controls.DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_Cards_RegularCard_Description((obj28.Target as global::Dorbeza.Controls.Cards.RegularCard), obj, null);
                    }
                }
            }

            /// <summary>
            /// A null badge queues nothing. A non-null one only queues the converter, and the
            /// actual write happens in CompleteUpdate.
            /// </summary>
            private void Update_ProductInfo_DiscountBadge(string obj, int phase)
            {
                if (obj != null)
                {
                    Update_Dorbeza_Converters_ProductCardConverters_M_FormatDiscountAmount_3485723702(phase);
                }
            }

            /// <summary>
            /// Re-targets the ActionButtonData listener, queues the converter through IsOwned and
            /// State, and pushes the five commands and the progress into the action button. It then
            /// hands the whole data object to the button's ProductData. That last write sits
            /// outside the null check, so a null ActionButtonData is passed on while the button
            /// keeps its previous commands.
            /// </summary>
            private void Update_ActionButtonData(global::Dorbeza.Models.ActionButtonProductData obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_ActionButtonData(obj);
                if (obj != null)
                {
                    if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                    {
                        this.Update_ActionButtonData_IsOwned(((global::Dorbeza.Models.ActionButtonProductData)obj).IsOwned, phase);
                        this.Update_ActionButtonData_State(((global::Dorbeza.Models.ActionButtonProductData)obj).State, phase);
                        this.Update_ActionButtonData_InvokeCommand(((global::Dorbeza.Models.ActionButtonProductData)obj).InvokeCommand, phase);
                        this.Update_ActionButtonData_PauseCommand(((global::Dorbeza.Models.ActionButtonProductData)obj).PauseCommand, phase);
                        this.Update_ActionButtonData_DownloadProgress(((global::Dorbeza.Models.ActionButtonProductData)obj).DownloadProgress, phase);
                        this.Update_ActionButtonData_RemoveCommand(((global::Dorbeza.Models.ActionButtonProductData)obj).RemoveCommand, phase);
                        this.Update_ActionButtonData_ResumeCommand(((global::Dorbeza.Models.ActionButtonProductData)obj).ResumeCommand, phase);
                        this.Update_ActionButtonData_StopCommand(((global::Dorbeza.Models.ActionButtonProductData)obj).StopCommand, phase);
                    }
                }
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    global::Dorbeza.Controls.DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_ProductData(obj30, obj, null);
                }
            }

            /// <summary>
            /// The value itself is unused: a change only queues the converter, which reads IsOwned
            /// again from the data root.
            /// </summary>
            private void Update_ActionButtonData_IsOwned(bool obj, int phase)
            {
                Update_Dorbeza_Converters_ProductCardConverters_M_FormatDiscountAmount_3485723702(phase);
            }

            /// <summary>
            /// Same as IsOwned: State reaches the card only through FormatDiscountAmount.
            /// </summary>
            private void Update_ActionButtonData_State(global::Dorbeza.Models.ActionButtonState obj, int phase)
            {
                Update_Dorbeza_Converters_ProductCardConverters_M_FormatDiscountAmount_3485723702(phase);
            }

            /// <summary>
            /// Writing to the fixed key replaces instead of adding. A new root queues this call up
            /// to four times (badge, IsOwned, State, Update_), and it still runs once.
            /// </summary>
            private void Update_Dorbeza_Converters_ProductCardConverters_M_FormatDiscountAmount_3485723702(int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    PendingFunctionBindings["Dorbeza_Converters_ProductCardConverters_M_FormatDiscountAmount_3485723702"] = Invoke_Dorbeza_Converters_ProductCardConverters_M_FormatDiscountAmount_3485723702;
                }
            }

            /// <summary>
            /// The flag is written directly to the card and follows change notifications.
            /// </summary>
            private void Update_EnableConnectedAnimation(bool obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    if ((obj28.Target as global::Dorbeza.Controls.Cards.RegularCard) != null)
                    {
                        global::Dorbeza.Controls.DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_Cards_RegularCard_EnableConnectedAnimation((obj28.Target as global::Dorbeza.Controls.Cards.RegularCard), obj);
                    }
                }
            }

            /// <summary>
            /// The icon follows change notifications; only the asset's StandardUrl is used.
            /// </summary>
            private void Update_ProductInfo_IconImageAsset(global::Dorbeza.Models.ImageAsset obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    // A null IconImageAsset leaves the image as it was.
                    if (obj != null)
                    {
                        Update_ProductInfo_IconImageAsset_StandardUrl(((global::Dorbeza.Models.ImageAsset)obj).StandardUrl, phase);
                    }
                }
            }

            /// <summary>
            /// The same URL feeds both the card's Image and the ImageSource of the brush from
            /// connection 29.
            /// </summary>
            private void Update_ProductInfo_IconImageAsset_StandardUrl(string obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    if ((obj28.Target as global::Dorbeza.Controls.Cards.RegularCard) != null)
                    {
                        global::Dorbeza.Controls.DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_Cards_RegularCard_Image((obj28.Target as global::Dorbeza.Controls.Cards.RegularCard), obj, null);
                    }
                    global::Dorbeza.Controls.DataTemplates.XamlBindingSetters.Set_Dorbeza_Composition_ImageColorBrush_ImageSource(obj29, obj, null);
                }
            }

            /// <summary>
            /// Initial-only; a later IsBeta change on the stub is not shown.
            /// </summary>
            private void Update_ProductInfo_IsBeta(bool obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED )) != 0)
                {
                    if ((obj28.Target as global::Dorbeza.Controls.Cards.RegularCard) != null)
                    {
                        global::Dorbeza.Controls.DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_Cards_RegularCard_IsBeta((obj28.Target as global::Dorbeza.Controls.Cards.RegularCard), obj);
                    }
                }
            }

            /// <summary>
            /// InvokeCommand becomes the button's main Command.
            /// </summary>
            private void Update_ActionButtonData_InvokeCommand(global::System.Windows.Input.ICommand obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    global::Dorbeza.Controls.DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_Command(obj30, obj, null);
                }
            }

            /// <summary>
            /// Read from ProductInfo but applied to the action button, on the initial pass only.
            /// </summary>
            private void Update_ProductInfo_IsLaunchable(bool obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED )) != 0)
                {
                    global::Dorbeza.Controls.DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_IsLaunchable(obj30, obj);
                }
            }

            /// <summary>
            /// The license object is passed whole to the action button.
            /// </summary>
            private void Update_ProductInfo_License(global::Dorbeza.Models.Cosmos.CosmosLicenseHolder obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    global::Dorbeza.Controls.DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_License(obj30, obj, null);
                }
            }

            /// <summary>
            /// Pause, Resume, Stop and Remove each map one-to-one onto the button property of the
            /// same kind.
            /// </summary>
            private void Update_ActionButtonData_PauseCommand(global::System.Windows.Input.ICommand obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    global::Dorbeza.Controls.DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_PauseCommand(obj30, obj, null);
                }
            }

            /// <summary>
            /// Passed unchanged to ProgressAmount; this code applies no range or scaling.
            /// </summary>
            private void Update_ActionButtonData_DownloadProgress(double obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    global::Dorbeza.Controls.DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_ProgressAmount(obj30, obj);
                }
            }

            private void Update_ActionButtonData_RemoveCommand(global::System.Windows.Input.ICommand obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    global::Dorbeza.Controls.DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_RemoveCommand(obj30, obj, null);
                }
            }

            private void Update_ActionButtonData_ResumeCommand(global::System.Windows.Input.ICommand obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    global::Dorbeza.Controls.DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_ResumeCommand(obj30, obj, null);
                }
            }

            private void Update_ActionButtonData_StopCommand(global::System.Windows.Input.ICommand obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    global::Dorbeza.Controls.DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_StopCommand(obj30, obj, null);
                }
            }

            /// <summary>
            /// CanTip drives TipButtonEnabled on the action button.
            /// </summary>
            private void Update_ProductInfo_CanTip(bool obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    global::Dorbeza.Controls.DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_TipButtonEnabled(obj30, obj);
                }
            }

            /// <summary>
            /// The product Id becomes the action button's TipId.
            /// </summary>
            private void Update_ProductInfo_Id(global::Dorbeza.Models.CosmosID obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    global::Dorbeza.Controls.DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_TipId(obj30, obj);
                }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.UI.Xaml.Markup.Compiler", " 3.0.0.2409")]
            private partial class DataTemplates_obj28_BindingsTracking
#nullable restore
#pragma warning restore 1591
            {
                /// <summary>
                /// Set to null once the target is found collected; from then on TryGetBindingObject
                /// returns null.
                /// </summary>
                global::System.WeakReference<global::Dorbeza.Controls.DataTemplates.DataTemplates_obj28_Bindings>  weakRefToBindingObj;
                /// <summary>
                /// Last ProductStub and ActionButtonProductData whose PropertyChanged events this
                /// tracker follows; null while none is attached.
                /// </summary>
                private global::Dorbeza.Models.Products.Stubs.ProductStub cache_ProductInfo = null;
                private global::Dorbeza.Models.ActionButtonProductData cache_ActionButtonData = null;

                /// <summary>
                /// Keeps the bindings only weakly, so this tracker's subscriptions do not pin them
                /// in memory.
                /// </summary>
                public DataTemplates_obj28_BindingsTracking(global::Dorbeza.Controls.DataTemplates.DataTemplates_obj28_Bindings obj)
                {
                    weakRefToBindingObj = new global::System.WeakReference<global::Dorbeza.Controls.DataTemplates.DataTemplates_obj28_Bindings>(obj);
                }

                /// <summary>
                /// Resolves the weak reference on each event. If the bindings have been collected,
                /// it clears the reference and calls ReleaseAllListeners, and every later call
                /// returns null without trying again.
                /// </summary>
                public global::Dorbeza.Controls.DataTemplates.DataTemplates_obj28_Bindings TryGetBindingObject()
                {
                    global::Dorbeza.Controls.DataTemplates.DataTemplates_obj28_Bindings bindingObj = null;
                    if (weakRefToBindingObj != null)
                    {
                        weakRefToBindingObj.TryGetTarget(out bindingObj);
                        if (bindingObj == null)
                        {
                            weakRefToBindingObj = null;
                            ReleaseAllListeners();
                        }
                    }
                    return bindingObj;
                }


            }
        }

#pragma warning disable 1591
    }
}

#pragma warning restore 1591
