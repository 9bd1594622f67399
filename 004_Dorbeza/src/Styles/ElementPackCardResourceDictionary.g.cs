using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Animation;
using Microsoft.UI.Xaml.Shapes;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Navigation;
using Dorbeza.Controls;
using Dorbeza.Animations;
using Dorbeza.ViewModels;
using Dorbeza.Services;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Dorbeza.Collections;
using CommunityToolkit.Mvvm.Messaging.Messages;
using Dorbeza.Models.Store;
using System;
using System.Numerics;
using Windows.Foundation;
using Windows.Foundation.Collections;
using Dorbeza.Messages;
using CommunityToolkit.WinUI.Animations;
using Windows.ApplicationModel.Resources;
using Dorbeza.Helpers;
using CommunityToolkit.WinUI.Input;
using Dorbeza.Activation.Menus;
using Dorbeza.Interfaces;
using Dorbeza.Navigation;
using static Dorbeza.Services.Data.AppUpdateService;
using Microsoft.UI.Xaml.Markup;
using System.Diagnostics;
using Windows.Security.Authorization.AppCapabilityAccess;
using Windows.ApplicationModel.Activation;
using Microsoft.UI.Xaml.Automation.Peers;
using Microsoft.UI.Xaml.Input;
using Windows.ApplicationModel.Store.Preview.InstallControl;
using WinUI = Microsoft.UI.Xaml.Controls;
using Dorbeza.Extensions;
using Dorbeza.Services.Data;
using Dorbeza.Messages.Navigation;
using Windows.ApplicationModel.VoiceCommands;
using Dorbeza.Controls.Hosts;
using Dorbeza.Controls.Data;
using Dorbeza.Controls.EffectModules;
using Dorbeza.Controls.EffectPipelines;

namespace Dorbeza.Styles
{
    /// <summary>
    /// Resources for the element pack card.
    /// </summary>
    internal partial class ElementPackCardResourceDictionary : global::Microsoft.UI.Xaml.ResourceDictionary, global::Microsoft.UI.Xaml.Markup.IComponentConnector
    {
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2409")]
        private bool _contentLoaded;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2409")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void InitializeComponent()
        {
            if (_contentLoaded)
                return;

            _contentLoaded = true;

            global::System.Uri resourceLocator = new global::System.Uri("ms-appx:///Styles/ElementPackCardResourceDictionary.xaml");
            global::Microsoft.UI.Xaml.Application.LoadComponent(this, resourceLocator, global::Microsoft.UI.Xaml.Controls.Primitives.ComponentResourceLocation.Application);
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2409")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void Connect(int connectionId, object target)
        {
            _contentLoaded = true;
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2409")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::Microsoft.UI.Xaml.Markup.IComponentConnector GetBindingConnector(int connectionId, object target)
        {
            return null;
        }
    }
}
