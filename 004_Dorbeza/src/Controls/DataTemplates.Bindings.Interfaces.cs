/*
 * Keeps template bindings in step with two source objects by remembering the current instance of
 * each and subscribing to its PropertyChanged event. When a new instance arrives, the handler is
 * taken off the old one before it is attached to the new one, so each tracker listens to at most
 * one instance per source. Change notifications from the action button data go to the bindings
 * object returned by TryGetBindingObject. That object updates the affected targets and then
 * finishes the pass with CompleteUpdate. The private interfaces set out the binding lifecycle and
 * how elements are connected by integer connection id.
 */
using System.ComponentModel;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.UI.Xaml;
using Dorbeza.Models;
using Dorbeza.Models.Products.Stubs;
using Dorbeza.MvvmMessages;

namespace Dorbeza.Controls;

public partial class DataTemplates : ResourceDictionary
{
    partial class DataTemplates_obj42_Bindings
    {
        private partial class DataTemplates_obj42_BindingsTracking
        {
            // -- Start ProductInfo source listeners
            public void UpdateChildListeners_ProductInfo(global::Dorbeza.Models.Products.Stubs.ProductStub obj)
            {
                // Passing the instance that is already cached does nothing, so the handler is
                // never attached twice to one object. A double subscription would run every update
                // twice.
                if (obj != this.cache_ProductInfo)
                {
                    // The old instance is detached first so its later changes no longer reach this
                    // binding, and its event no longer references this tracker.
                    if (this.cache_ProductInfo != null)
                    {
                        ((global::System.ComponentModel.INotifyPropertyChanged)this.cache_ProductInfo)
                        .PropertyChanged -= this.PropertyChanged_ProductInfo;
                        this.cache_ProductInfo = null;
                    }
                    // A null argument leaves the cache empty with nothing subscribed.
                    if (obj != null)
                    {
                        this.cache_ProductInfo = obj;
                        ((global::System.ComponentModel.INotifyPropertyChanged)obj)
                        .PropertyChanged += this.PropertyChanged_ProductInfo;
                    }
                }
            }
            // -- End ProductInfo source listeners


            // -- Start ActionButtonData source listeners
            public void PropertyChanged_ActionButtonData(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
            {
                // If no bindings object is available, the notification is dropped entirely,
                // including the CompleteUpdate call.
                global::Dorbeza.Controls.DataTemplates.DataTemplates_obj42_Bindings bindings = this.TryGetBindingObject();
                if (bindings != null)
                {
                    string propName = e.PropertyName;
                    // Because the cast uses "as", a sender of another type gives null. No value is
                    // read in that case, but CompleteUpdate still runs.
                    global::Dorbeza.Models.ActionButtonProductData obj = (sender as global::Dorbeza.Models.ActionButtonProductData);
                    // By INotifyPropertyChanged convention, a null or empty property name means
                    // all properties changed, so every bound member is refreshed from the current
                    // object.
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
                        // A name missing from these cases, such as a property no template binds
                        // to, updates nothing.
                        switch (propName)
                        {
                            case "IsOwned":
                                if (obj != null)
                                {
                                    bindings.Update_ActionButtonData_IsOwned(obj.IsOwned, DATA_CHANGED);
                                }
                                break;
                            case "State":
                                if (obj != null)
                                {
                                    bindings.Update_ActionButtonData_State(obj.State, DATA_CHANGED);
                                }
                                break;
                            case "InvokeCommand":
                                if (obj != null)
                                {
                                    bindings.Update_ActionButtonData_InvokeCommand(obj.InvokeCommand, DATA_CHANGED);
                                }
                                break;
                            case "PauseCommand":
                                if (obj != null)
                                {
                                    bindings.Update_ActionButtonData_PauseCommand(obj.PauseCommand, DATA_CHANGED);
                                }
                                break;
                            case "DownloadProgress":
                                if (obj != null)
                                {
                                    bindings.Update_ActionButtonData_DownloadProgress(obj.DownloadProgress, DATA_CHANGED);
                                }
                                break;
                            case "RemoveCommand":
                                if (obj != null)
                                {
                                    bindings.Update_ActionButtonData_RemoveCommand(obj.RemoveCommand, DATA_CHANGED);
                                }
                                break;
                            case "ResumeCommand":
                                if (obj != null)
                                {
                                    bindings.Update_ActionButtonData_ResumeCommand(obj.ResumeCommand, DATA_CHANGED);
                                }
                                break;
                            case "StopCommand":
                                if (obj != null)
                                {
                                    bindings.Update_ActionButtonData_StopCommand(obj.StopCommand, DATA_CHANGED);
                                }
                                break;
                        }
                    }
                    // Runs once per notification, after either a single update or the full
                    // refresh, so each change ends with exactly one completion step.
                    bindings.CompleteUpdate(DATA_CHANGED);
                }
            }

            /// <summary>
            /// Works the same way as the ProductInfo listener: same-instance calls are ignored, the
            /// old instance is unsubscribed, and a null argument clears the cache. Changes are then
            /// routed through PropertyChanged_ActionButtonData.
            /// </summary>
            public void UpdateChildListeners_ActionButtonData(global::Dorbeza.Models.ActionButtonProductData obj)
            {
                if (obj != this.cache_ActionButtonData)
                {
                    if (this.cache_ActionButtonData != null)
                    {
                        ((global::System.ComponentModel.INotifyPropertyChanged)this.cache_ActionButtonData)
                        .PropertyChanged -= this.PropertyChanged_ActionButtonData;
                        this.cache_ActionButtonData = null;
                    }
                    if (obj != null)
                    {
                        this.cache_ActionButtonData = obj;
                        ((global::System.ComponentModel.INotifyPropertyChanged)obj)
                        .PropertyChanged += this.PropertyChanged_ActionButtonData;
                    }
                }
            }
            // -- End ActionButtonData source listeners
        }

        /// <summary>
        /// Signature for callbacks that take an integer phase argument.
        /// </summary>
        private delegate void InvokeFunctionDelegate(int phase);
    }

    /// <summary>
    /// Lifecycle contract for a template's bindings: set up, refresh, stop listening to sources,
    /// and drop an element by its connection id.
    /// </summary>
    private interface IDataTemplates_Bindings
    {
        void Initialize();
        void Update();
        void StopTracking();
        void DisconnectUnloadedObject(int connectionId);
    }

    /// <summary>
    /// Lets a binding scope find out whether it owns an element id and register a connector for it.
    /// Parent is a WeakReference, so the connector does not keep its parent alive.
    /// </summary>
    private interface IDataTemplates_BindingsScopeConnector
    {
        global::System.WeakReference Parent { get; set; }
        bool ContainsElement(int connectionId);
        void RegisterForElementConnection(int connectionId, global::Microsoft.UI.Xaml.Markup.IComponentConnector connector);
    }
}
