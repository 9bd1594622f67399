using CommunityToolkit.Mvvm.Input;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Markup;
using Dorbeza.Controls.Cards;
using Dorbeza.Converters;
using Dorbeza.Models.Cosmos;
using Dorbeza.Models.Products.Cards;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Windows.Foundation;

namespace Dorbeza.Controls
{
    public partial class DataTemplates : ResourceDictionary, IComponentConnector
    {
        private partial class DataTemplates_obj36_Bindings :  IDataTemplateExtension, IDataTemplateComponent, IComponentConnector, IDataTemplates_Bindings
        {
            private partial class DataTemplates_obj36_BindingsTracking
            {
                // Update methods for children and child event handlers.
                public void UpdateChildListeners_(global::Dorbeza.Models.Products.Cards.ProductCardHero obj)
                {
                    DataTemplates_obj36_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        if (bindings.dataRoot != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)bindings.dataRoot).PropertyChanged -= PropertyChanged_;
                        }

                        if (obj != null)
                        {
                            bindings.dataRoot = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_;
                        }
                    }
                }

                public void PropertyChanged_ProductInfo(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    DataTemplates_obj36_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        var source = sender as Dorbeza.Models.Products.Stubs.ProductStub;
                        if (string.IsNullOrEmpty(propName))
                        {
                            if (source != null)
                            {
                                // Update all properties
                                bindings.Update_ProductInfo_DiscountBadgeEx(source.DiscountBadgeEx, DATA_CHANGED);
                                bindings.Update_ProductInfo_IconImageAsset(source.IconImageAsset, DATA_CHANGED);
                                bindings.Update_ProductInfo_License(source.License, DATA_CHANGED);
                                bindings.Update_ProductInfo_Id(source.Id, DATA_CHANGED);
                            }
                        }
                        else
                        {
                            switch (propName)
                            {
                                case "DiscountBadgeEx":
                                    {
                                        if (source != null)
                                        {
                                            bindings.Update_ProductInfo_DiscountBadgeEx(source.DiscountBadgeEx, DATA_CHANGED);
                                        }
                                    }
                                    break;
                                case "IconImageAsset":
                                    {
                                        if (source != null)
                                        {
                                            bindings.Update_ProductInfo_IconImageAsset(source.IconImageAsset, DATA_CHANGED);
                                        }
                                    }
                                    break;
                                case "License":
                                    {
                                        if (source != null)
                                        {
                                            bindings.Update_ProductInfo_License(source.License, DATA_CHANGED);
                                        }
                                    }
                                    break;
                                case "Id":
                                    {
                                        if (source != null)
                                        {
                                            bindings.Update_ProductInfo_Id(source.Id, DATA_CHANGED);
                                        }
                                    }
                                    break;
                            }
                        }
                        bindings.CompleteUpdate(DATA_CHANGED);
                    }
                }

                public void UpdateChildListeners_ProductInfo(global::Dorbeza.Models.Products.Stubs.ProductStub obj)
                {
                    if (obj != cache_ProductInfo)
                    {
                        if (cache_ProductInfo != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_ProductInfo).PropertyChanged -= PropertyChanged_ProductInfo;
                            cache_ProductInfo = null;
                        }

                        if (obj != null)
                        {
                            cache_ProductInfo = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_ProductInfo;
                        }
                    }
                }

                public void PropertyChanged_ActionButtonData(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    DataTemplates_obj36_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        var source = sender as global::Dorbeza.Models.ActionButtonProductData;
                        if (string.IsNullOrEmpty(propName))
                        {
                            if (source != null)
                            {
                                // Update all properties
                                bindings.Update_ActionButtonData_IsOwned(source.IsOwned, DATA_CHANGED);
                                bindings.Update_ActionButtonData_State(source.State, DATA_CHANGED);
                                bindings.Update_ActionButtonData_InvokeCommand(source.InvokeCommand, DATA_CHANGED);
                                bindings.Update_ActionButtonData_PauseCommand(source.PauseCommand, DATA_CHANGED);
                                bindings.Update_ActionButtonData_DownloadProgress(source.DownloadProgress, DATA_CHANGED);
                                bindings.Update_ActionButtonData_RemoveCommand(source.RemoveCommand, DATA_CHANGED);
                                bindings.Update_ActionButtonData_ResumeCommand(source.ResumeCommand, DATA_CHANGED);
                                bindings.Update_ActionButtonData_StopCommand(source.StopCommand, DATA_CHANGED);
                            }
                        }
                        else
                        {
                            switch (propName)
                            {
                                case "IsOwned":
                                    {
                                        if (source != null)
                                        {
                                            bindings.Update_ActionButtonData_IsOwned(source.IsOwned, DATA_CHANGED);
                                        }
                                    }
                                    break;
                                case "State":
                                    {
                                        if (source != null)
                                        {
                                            bindings.Update_ActionButtonData_State(source.State, DATA_CHANGED);
                                        }
                                    }
                                    break;
                                case "InvokeCommand":
                                    {
                                        if (source != null)
                                        {
                                            bindings.Update_ActionButtonData_InvokeCommand(source.InvokeCommand, DATA_CHANGED);
                                        }
                                    }
                                    break;
                                case "PauseCommand":
                                    {
                                        if (source != null)
                                        {
                                            bindings.Update_ActionButtonData_PauseCommand(source.PauseCommand, DATA_CHANGED);
                                        }
                                    }
                                    break;
                                case "DownloadProgress":
                                    {
                                        if (source != null)
                                        {
                                            bindings.Update_ActionButtonData_DownloadProgress(source.DownloadProgress, DATA_CHANGED);
                                        }
                                    }
                                    break;
                                case "RemoveCommand":
                                    {
                                        if (source != null)
                                        {
                                            bindings.Update_ActionButtonData_RemoveCommand(source.RemoveCommand, DATA_CHANGED);
                                        }
                                    }
                                    break;
                                case "ResumeCommand":
                                    {
                                        if (source != null)
                                        {
                                            bindings.Update_ActionButtonData_ResumeCommand(source.ResumeCommand, DATA_CHANGED);
                                        }
                                    }
                                    break;
                                case "StopCommand":
                                    {
                                        if (source != null)
                                        {
                                            bindings.Update_ActionButtonData_StopCommand(source.StopCommand, DATA_CHANGED);
                                        }
                                    }
                                    break;
                            }
                        }
                        bindings.CompleteUpdate(DATA_CHANGED);
                    }
                }

                public void UpdateChildListeners_ActionButtonData(global::Dorbeza.Models.ActionButtonProductData obj)
                {
                    if (obj != cache_ActionButtonData)
                    {
                        if (cache_ActionButtonData != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_ActionButtonData).PropertyChanged -= PropertyChanged_ActionButtonData;
                            cache_ActionButtonData = null;
                        }

                        if (obj != null)
                        {
                            cache_ActionButtonData = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_ActionButtonData;
                        }
                    }
                }
            }
            // Delegates to update bindings for function calls with specific number of parameters and return type
            private delegate void InvokeFunctionDelegate(int phase);
        }

        [GeneratedCode("Microsoft.UI.Xaml.Markup.Compiler", "3.0.0.2409")]
        [DebuggerNonUserCode]
        private partial class DataTemplates_obj39_Bindings :  IDataTemplateExtension, IDataTemplateComponent, IComponentConnector, IDataTemplates_Bindings
        {
            // Fields for each property that has binding info. Fields do not include TemplateBinding or x:Bind {x:Bind} properties since these do not require
            // any tracking other than change notification registrations which are handled within FrameworkElement in x:Bind.

            // DataRoot for x:Bind
            private global::Dorbeza.Models.Products.Cards.ProductCardElementPack dataRoot = null;

            private bool initialized = false;
            private const int NOT_PHASED = (1 << 31);
            private const int DATA_CHANGED = (1 << 30);
            private bool removedDataContextHandler = false;

            private global::System.WeakReference obj39;
            private global::Dorbeza.Controls.ActionButton obj40;
            private DataTemplates_obj39_BindingsTracking bindingsTracking;
            // Use a dictionary instead of fields of type Action<int>.  This is done since multiple bindings on the same property will get collapsed into a
            // single EvalBinding function that invokes all Action<int> Callbacks; however, each function binding must be called independently.
            private global::System.Collections.Generic.Dictionary<string, InvokeFunctionDelegate> PendingFunctionBindings = new global::System.Collections.Generic.Dictionary<string, InvokeFunctionDelegate>();

            public DataTemplates_obj39_Bindings()
            {
                this.bindingsTracking = new DataTemplates_obj39_BindingsTracking(this);
            }

            public void Connect(int connectionId, object target)
            {
                switch(connectionId)
                {
                case 39:
                    {
                        this.obj39 = new global::System.WeakReference((global::Dorbeza.Controls.Cards.ElementPackCard)target);
                    }
                    break;
                case 40:
                    {
                        this.obj40 = (global::Dorbeza.Controls.ActionButton)target;
                    }
                    break;
                default:
                    break;
                }
            }

            [GeneratedCode("Microsoft.UI.Xaml.Markup.Compiler", "3.0.0.2409")]
            [DebuggerNonUserCode]
            public global::Microsoft.UI.Xaml.Markup.IComponentConnector GetBindingConnector(int connectionId, object target)
            {
                global::Microsoft.UI.Xaml.Markup.IComponentConnector returnValue = null;

                return returnValue;
            }

            public void DataContextChangedHandler(global::Microsoft.UI.Xaml.FrameworkElement sender, global::Microsoft.UI.Xaml.DataContextChangedEventArgs args)
            {
                if (SetDataRoot(args.NewValue))
                {
                    // Call update without a phase to do a full data update.
                    Update();
                }   
            }

            public bool ProcessBinding(uint phase)
            {
                throw new global::System.NotSupportedException();
            }

            public int ProcessBindings(global::Microsoft.UI.Xaml.Controls.ContainerContentChangingEventArgs args)
            {
                int nextPhaseUnused = -1;
                this.ProcessBindings(args.Item, args.ItemIndex, (int)args.Phase, out nextPhaseUnused);
                return nextPhaseUnused;
            }

            public void ResetTemplate()
            {
                this.Recycle();
            }

            // IDataTemplateComponent
            public void ProcessBindings(global::System.Object item, int itemIndex, int phase,  out int nextPhase)
            {
                nextPhase = -1;

                if (phase == 0)
                {
                    nextPhase = -1;
                    SetDataRoot(item);
                    if (!removedDataContextHandler)
                    {
                        removedDataContextHandler = true;
                        Dorbeza.Controls.Cards.ElementPackCard element = obj39.Target as Dorbeza.Controls.Cards.ElementPackCard;
                        if (element != null)
                        {
                            ((global::Microsoft.UI.Xaml.FrameworkElement)element).DataContextChanged -= DataContextChangedHandler;
                        }
                    }
                    this.initialized = true;
                }

                Update_(global::WinRT.CastExtensions.As<global::Dorbeza.Models.Products.Cards.ProductCardElementPack>(item), 1 << (int)phase);
            }

            public void Recycle()
            {
                bindingsTracking.ReleaseAllListeners();
            }

            public void Initialize()
            {
                if (!initialized)
                {
                    Update();
                }   
            }

            public void Update()
            {
                this.Update_(this.dataRoot, NOT_PHASED);
                initialized = true;
            }

            public void StopTracking()
            {
                this.bindingsTracking.ReleaseAllListeners();
                this.initialized = false;
            }

            public void DisconnectUnloadedObject(int connectionId)
            {
                throw new global::System.ArgumentException("No unloadable elements to disconnect.");
            }

            public bool SetDataRoot(global::System.Object newDataRoot)
            {
                bindingsTracking.ReleaseAllListeners();
                if (newDataRoot != null)
                {
                    this.dataRoot = global::WinRT.CastExtensions.As<global::Dorbeza.Models.Products.Cards.ProductCardElementPack>(newDataRoot);
                    return true;
                }

                return false;
            }

            private bool TryGet_ProductInfo_DiscountBadgeEx(out global::System.String val)
            {
                val = null;
                global::Dorbeza.Models.Products.Stubs.ProductStub getVal0;
                if (TryGet_ProductInfo(out getVal0) && getVal0 != null)
                {
                    val = (getVal0.DiscountBadgeEx);
                    return true;
                }
                return false;
            }
            private bool TryGet_ProductInfo(out global::Dorbeza.Models.Products.Stubs.ProductStub val)
            {
                val = null;
                global::Dorbeza.Models.Products.Cards.ProductCardElementPack getVal1;
                if (TryGet_(out getVal1) && getVal1 != null)
                {
                    val = (getVal1.ProductInfo);
                    return true;
                }
                return false;
            }
            private bool TryGet_(out global::Dorbeza.Models.Products.Cards.ProductCardElementPack val)
            {
                val = dataRoot;
                return true;
            }
            private bool TryGet_ActionButtonData_IsOwned(out global::System.Boolean val)
            {
                val = false;
                global::Dorbeza.Models.ActionButtonProductData getVal3;
                if (TryGet_ActionButtonData(out getVal3) && getVal3 != null)
                {
                    val = (getVal3.IsOwned);
                    return true;
                }
                return false;
            }
            private bool TryGet_ActionButtonData(out global::Dorbeza.Models.ActionButtonProductData val)
            {
                val = null;
                global::Dorbeza.Models.Products.Cards.ProductCardElementPack getVal4;
                if (TryGet_(out getVal4) && getVal4 != null)
                {
                    val = (getVal4.ActionButtonData);
                    return true;
                }
                return false;
            }
            private bool TryGet_ActionButtonData_State(out global::Dorbeza.Models.ActionButtonState val)
            {
                val = global::Dorbeza.Models.ActionButtonState.NotAvailable;
                global::Dorbeza.Models.ActionButtonProductData getVal2;
                if (TryGet_ActionButtonData(out getVal2) && getVal2 != null)
                {
                    val = (getVal2.State);
                    return true;
                }
                return false;
            }
            private void Invoke_Dorbeza_Converters_ProductCardConverters_M_FormatDiscountAmount_135336093(int phase)
            {
#nullable disable
                global::System.String val0;
                if (TryGet_ProductInfo_DiscountBadgeEx(out val0))
                {
                    global::System.Boolean val1;
                    if (TryGet_ActionButtonData_IsOwned(out val1))
                    {
                        global::Dorbeza.Models.ActionButtonState val2;
                        if (TryGet_ActionButtonData_State(out val2))
                        {
                            string result = Dorbeza.Converters.ProductCardConverters.FormatDiscountAmount( val0, val1, val2);
                            // Update
                            if ((phase & (NOT_PHASED | DATA_CHANGED)) != 0)
                            {
                                {
                                    if (obj39.Target is Dorbeza.Controls.Cards.ElementPackCard element)
                                    {
                                        XamlBindingSetters.Set_Dorbeza_Controls_Cards_ElementPackCard_DiscountAmount(element, result, null);
                                    }
                                }
                            }
                        }
                    }
                }
#nullable restore

            }
            private void CompleteUpdate(int phase)
            {
                global::System.Collections.Generic.Dictionary<string, InvokeFunctionDelegate> functionBindingsToEvaluate = this.PendingFunctionBindings;
                this.PendingFunctionBindings = new global::System.Collections.Generic.Dictionary<string, InvokeFunctionDelegate>();
                foreach (InvokeFunctionDelegate gmethod in functionBindingsToEvaluate.Values)
                {
                    gmethod(phase);
                }
            }

            // Update methods for each path node used in binding steps.
            private void Update_(global::Dorbeza.Models.Products.Cards.ProductCardElementPack obj, int phase)
            {
                bindingsTracking.UpdateChildListeners_(obj);
                
                if (obj != null)
                {
                    if ((phase & (NOT_PHASED | DATA_CHANGED)) != 0)
                    {
                        Update_ProductInfo(obj.ProductInfo, phase);
                    }
                    if ((phase & (NOT_PHASED | (1 << 0))) != 0)
                    {
                        Update_AudioDemoUrl(obj.AudioDemoUrl, phase);
                        Update_OpenStorePageCommand(obj.OpenStorePageCommand, phase);
                    }
                    if ((phase & (NOT_PHASED | DATA_CHANGED)) != 0)
                    {
                        Update_ActionButtonData(obj.ActionButtonData, phase);
                        Update_CoverImageAsset(obj.CoverImageAsset, phase);
                    }
                    if ((phase & (NOT_PHASED | (1 << 0))) != 0)
                    {
                        Update_CardVideoUrl(obj.CardVideoUrl, phase);
                    }
                }
                if ((phase & (NOT_PHASED | (1 << 0))) != 0)
                {
                    {
                        if (obj39.Target is Dorbeza.Controls.Cards.ElementPackCard element)
                        {
                            XamlBindingSetters.Set_Dorbeza_Controls_Cards_ElementPackCard_ClickCommandParameter(element, obj, null);
                        }
                    }
                }
                Update_Dorbeza_Converters_ProductCardConverters_M_FormatDiscountAmount_135336093(phase);
                CompleteUpdate(phase);
            }

            private void Update_ProductInfo(global::Dorbeza.Models.Products.Stubs.ProductStub obj, int phase)
            {
                bindingsTracking.UpdateChildListeners_ProductInfo(obj);
                
                if (obj != null)
                {
                    if ((phase & (NOT_PHASED | (1 << 0))) != 0)
                    {
                        Update_ProductInfo_Title(obj.Title, phase);
                        Update_ProductInfo_Subtitle(obj.Subtitle, phase);
                    }
                    if ((phase & (NOT_PHASED | DATA_CHANGED)) != 0)
                    {
                        Update_ProductInfo_DiscountBadgeEx(obj.DiscountBadgeEx, phase);
                    }
                    if ((phase & (NOT_PHASED | (1 << 0))) != 0)
                    {
                        Update_ProductInfo_IsBeta(obj.IsBeta, phase);
                        Update_ProductInfo_PartnerName(obj.PartnerName, phase);
                        Update_ProductInfo_IsLaunchable(obj.IsLaunchable, phase);
                    }
                    if ((phase & (NOT_PHASED | DATA_CHANGED)) != 0)
                    {
                        Update_ProductInfo_License(obj.License, phase);
                        Update_ProductInfo_CanTip(obj.CanTip, phase);
                        Update_ProductInfo_Id(obj.Id, phase);
                    }
                }
            }
            private void Update_ProductInfo_Title(global::System.String obj, int phase)
            {
                if ((phase & (NOT_PHASED | (1 << 0))) != 0)
                {
                    {
                        if (obj39.Target is Dorbeza.Controls.Cards.ElementPackCard element)
                        {
                            XamlBindingSetters.Set_Dorbeza_Controls_Cards_ElementPackCard_Title(element, obj, null);
                        }
                    }
                    XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_Product(obj40, obj, null);
                }
            }
            private void Update_AudioDemoUrl(global::System.String obj, int phase)
            {
                if ((phase & (NOT_PHASED | (1 << 0))) != 0)
                {
                    {
                        if (obj39.Target is Dorbeza.Controls.Cards.ElementPackCard element)
                        {
                            XamlBindingSetters.Set_Dorbeza_Controls_Cards_ElementPackCard_Audio(element, obj, null);
                        }
                    }
                }
            }
            private void Update_OpenStorePageCommand(global::CommunityToolkit.Mvvm.Input.IRelayCommand obj, int phase)
            {
                if ((phase & (NOT_PHASED | (1 << 0))) != 0)
                {
                    {
                        if (obj39.Target is Dorbeza.Controls.Cards.ElementPackCard element)
                        {
                            XamlBindingSetters.Set_Dorbeza_Controls_Cards_ElementPackCard_ClickCommand(element, obj, null);
                        }
                    }
                }
            }
            private void Update_ProductInfo_Subtitle(global::System.String obj, int phase)
            {
                if ((phase & (NOT_PHASED | (1 << 0))) != 0)
                {
                    {
                        if (obj39.Target is Dorbeza.Controls.Cards.ElementPackCard element)
                        {
                            XamlBindingSetters.Set_Dorbeza_Controls_Cards_ElementPackCard_Description(element, obj, null);
                        }
                    }
                }
            }
            private void Update_ProductInfo_DiscountBadgeEx(global::System.String obj, int phase)
            {
                if ((phase & (NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    Update_Dorbeza_Converters_ProductCardConverters_M_FormatDiscountAmount_135336093(phase);
                }
            }
            private void Update_ActionButtonData(global::Dorbeza.Models.ActionButtonProductData obj, int phase)
            {
                bindingsTracking.UpdateChildListeners_ActionButtonData(obj);
                
                if (obj != null)
                {
                    if ((phase & (NOT_PHASED | DATA_CHANGED)) != 0)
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
                if ((phase & (NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_ProductData(obj40, (global::Dorbeza.Models.ActionButtonProductData) obj, null);
                }
            }
            private void Update_ActionButtonData_IsOwned(global::System.Boolean obj, int phase)
            {
                Update_Dorbeza_Converters_ProductCardConverters_M_FormatDiscountAmount_135336093(phase);
            }
            private void Update_ActionButtonData_State(global::Dorbeza.Models.ActionButtonState obj, int phase)
            {
                Update_Dorbeza_Converters_ProductCardConverters_M_FormatDiscountAmount_135336093(phase);
            }
            private void Update_Dorbeza_Converters_ProductCardConverters_M_FormatDiscountAmount_135336093(int phase)
            {
                
                if ((phase & (NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    PendingFunctionBindings["Dorbeza_Converters_ProductCardConverters_M_FormatDiscountAmount_135336093"] =  Invoke_Dorbeza_Converters_ProductCardConverters_M_FormatDiscountAmount_135336093;
                }
            }
            private void Update_CoverImageAsset(global::Dorbeza.Models.ImageAsset obj, int phase)
            {
                if ((phase & (NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    Update_CoverImageAsset_MediumUrl(obj?.MediumUrl, phase);
                }
            }
            private void Update_CoverImageAsset_MediumUrl(global::System.String obj, int phase)
            {
                if ((phase & (NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    {
                        if (obj39.Target is Dorbeza.Controls.Cards.ElementPackCard element)
                        {
                            XamlBindingSetters.Set_Dorbeza_Controls_Cards_ElementPackCard_Image(element, obj, null);
                        }
                    }
                }
            }
            private void Update_ProductInfo_IsBeta(global::System.Boolean obj, int phase)
            {
                if ((phase & (NOT_PHASED | (1 << 0))) != 0)
                {
                    {
                        if (obj39.Target is Dorbeza.Controls.Cards.ElementPackCard element)
                        {
                            XamlBindingSetters.Set_Dorbeza_Controls_Cards_ElementPackCard_IsBeta(element, obj);
                        }
                    }
                }
            }
            private void Update_ProductInfo_PartnerName(global::System.String obj, int phase)
            {
                if ((phase & (NOT_PHASED | (1 << 0))) != 0)
                {
                    {
                        if (obj39.Target is Dorbeza.Controls.Cards.ElementPackCard element)
                        {
                            XamlBindingSetters.Set_Dorbeza_Controls_Cards_ElementPackCard_Subtitle(element, obj, null);
                        }
                    }
                }
            }
            private void Update_CardVideoUrl(global::System.String obj, int phase)
            {
                if ((phase & (NOT_PHASED | (1 << 0))) != 0)
                {
                    {
                        if (obj39.Target is Dorbeza.Controls.Cards.ElementPackCard element)
                        {
                            XamlBindingSetters.Set_Dorbeza_Controls_Cards_ElementPackCard_Video(element, obj, null);
                        }
                    }
                }
            }
            private void Update_ActionButtonData_InvokeCommand(global::System.Windows.Input.ICommand obj, int phase)
            {
                if ((phase & (NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_Command(obj40, obj, null);
                }
            }
            private void Update_ProductInfo_IsLaunchable(global::System.Boolean obj, int phase)
            {
                if ((phase & (NOT_PHASED | (1 << 0))) != 0)
                {
                    XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_IsLaunchable(obj40, obj);
                }
            }
            private void Update_ProductInfo_License(global::Dorbeza.Models.Cosmos.CosmosLicenseHolder obj, int phase)
            {
                if ((phase & (NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_License(obj40, obj, null);
                }
            }
            private void Update_ActionButtonData_PauseCommand(global::System.Windows.Input.ICommand obj, int phase)
            {
                if ((phase & (NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_PauseCommand(obj40, obj, null);
                }
            }
            private void Update_ActionButtonData_DownloadProgress(global::System.Double obj, int phase)
            {
                if ((phase & (NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_ProgressAmount(obj40, obj);
                }
            }
            private void Update_ActionButtonData_RemoveCommand(global::System.Windows.Input.ICommand obj, int phase)
            {
                if ((phase & (NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_RemoveCommand(obj40, obj, null);
                }
            }
            private void Update_ActionButtonData_ResumeCommand(global::System.Windows.Input.ICommand obj, int phase)
            {
                if ((phase & (NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_ResumeCommand(obj40, obj, null);
                }
            }
            private void Update_ActionButtonData_StopCommand(global::System.Windows.Input.ICommand obj, int phase)
            {
                if ((phase & (NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_StopCommand(obj40, obj, null);
                }
            }
            private void Update_ProductInfo_CanTip(global::System.Boolean obj, int phase)
            {
                if ((phase & (NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_TipButtonEnabled(obj40, obj);
                }
            }
            private void Update_ProductInfo_Id(global::Dorbeza.Models.CosmosID obj, int phase)
            {
                if ((phase & (NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    XamlBindingSetters.Set_Dorbeza_Controls_ActionButton_TipId(obj40, obj);
                }
            }

            [GeneratedCode("Microsoft.UI.Xaml.Markup.Compiler", "3.0.0.2409")]
            [DebuggerNonUserCode]
            private partial class DataTemplates_obj39_BindingsTracking
            {
                private global::System.WeakReference<DataTemplates_obj39_Bindings> weakRefToBindingObj;
                private Dorbeza.Models.Products.Stubs.ProductStub cache_ProductInfo = null;
                private Dorbeza.Models.ActionButtonProductData cache_ActionButtonData = null;
                
                public DataTemplates_obj39_BindingsTracking(DataTemplates_obj39_Bindings obj)
                {
                    weakRefToBindingObj = new global::System.WeakReference<DataTemplates_obj39_Bindings>(obj);
                }

                public DataTemplates_obj39_Bindings TryGetBindingObject()
                {
                    DataTemplates_obj39_Bindings bindingObj = null;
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

                public void ReleaseAllListeners()
                {
                    UpdateChildListeners_(null);
                    UpdateChildListeners_ProductInfo(null);
                    UpdateChildListeners_ActionButtonData(null);
                }

                public void PropertyChanged_(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    DataTemplates_obj39_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        var source = sender as global::Dorbeza.Models.Products.Cards.ProductCardElementPack;
                        if (string.IsNullOrEmpty(propName))
                        {
                            if (source != null)
                            {
                                // Update all properties
                                bindings.Update_ProductInfo(source.ProductInfo, DATA_CHANGED);
                                bindings.Update_ActionButtonData(source.ActionButtonData, DATA_CHANGED);
                                bindings.Update_CoverImageAsset(source.CoverImageAsset, DATA_CHANGED);
                            }
                        }
                        else
                        {
                            switch (propName)
                            {
                                case "ProductInfo":
                                    {
                                        if (source != null)
                                        {
                                            bindings.Update_ProductInfo(source.ProductInfo, DATA_CHANGED);
                                        }
                                    }
                                    break;
                                case "ActionButtonData":
                                    {
                                        if (source != null)
                                        {
                                            bindings.Update_ActionButtonData(source.ActionButtonData, DATA_CHANGED);
                                        }
                                    }
                                    break;
                                case "CoverImageAsset":
                                    {
                                        if (source != null)
                                        {
                                            bindings.Update_CoverImageAsset(source.CoverImageAsset, DATA_CHANGED);
                                        }
                                    }
                                    break;
                            }
                        }
                        bindings.CompleteUpdate(DATA_CHANGED);
                    }
                }
            }
        }
    }
}
