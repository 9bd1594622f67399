using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Media;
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
using Microsoft.UI.Xaml.Media.Animation;
using Windows.Management.Deployment;
using Windows.Security.Authorization.AppCapabilityAccess;
using Windows.ApplicationModel.Activation;
using Microsoft.UI.Xaml.Automation.Peers;
using Microsoft.UI.Xaml.Input;
using Dorbeza.Controls.Primitives;
using Windows.UI;
using WinRT;
using Windows.ApplicationModel.Store.Preview.InstallControl;
using WinUI = Microsoft.UI.Xaml.Controls;
using Dorbeza.Extensions;
using Polly;
using Dorbeza.Services.Data;
using Dorbeza.Messages.Navigation;
using Windows.ApplicationModel.VoiceCommands;
using Dorbeza.Controls.Hosts;
using Dorbeza.Controls.Data;
using Dorbeza.Controls.EffectModules;
using Dorbeza.Controls.EffectPipelines;

namespace Dorbeza.Styles;

/// <summary>
/// A dictionary of buttons.
/// </summary>
public partial class ButtonsResourceDictionary : ResourceDictionary
{
}
