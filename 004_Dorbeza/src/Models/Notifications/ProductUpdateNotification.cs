/*
 * Notification about a product update that takes its title from the product stub and keeps the
 * stub and optional action button data for binding.
 */
using System.Diagnostics.CodeAnalysis;

using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Dorbeza.Models.Products.Stubs;

namespace Dorbeza.Models.Notifications;
public partial class ProductUpdateNotification : BaseNotification
{
    public ProductUpdateNotification(ProductStub productStub, string description)
    {
        // For example, a title of "Editor" and version "2.1" gives "EDITOR 2.1".
        Title = $"{productStub.Title} {productStub.LatestVersion}".ToUpper();
        Description = description;
        ProductInfo = productStub;
    }

    [ObservableProperty]
    private ProductStub _productInfo;

    [ObservableProperty]
    private ActionButtonProductData? _actionButtonData;
}
