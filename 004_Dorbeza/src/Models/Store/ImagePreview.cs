using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.DependencyInjection;
using Microsoft.Extensions.Http;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media.Imaging;
using Microsoft.Web.WebView2.Core;
using System.Net.Http;
using System.Net.Http.Headers;

namespace Dorbeza.Models.Store;

public partial class ImagePreview : Preview
{
}
