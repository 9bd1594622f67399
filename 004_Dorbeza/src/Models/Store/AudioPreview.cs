/*
 * An audio preview that adds an observable waveform string to the title and asset URL it shares
 * with other previews.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.DependencyInjection;
using Microsoft.Extensions.Http;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media.Imaging;
using Microsoft.Web.WebView2.Core;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text.Json;

namespace Dorbeza.Models.Store;

public partial class AudioPreview : Preview
{
    [ObservableProperty]
    private string _waveFormAsciiString;
}
