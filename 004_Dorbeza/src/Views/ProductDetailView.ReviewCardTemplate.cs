/*
 * Builds the data template that the product detail page uses to show each review as a ReviewCard.
 * The template is parsed from XAML text at run time, and each call returns a newly parsed
 * template.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using Windows.ApplicationModel.DataTransfer;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Markup;
using Microsoft.UI.Xaml.Navigation;
using Dorbeza.Controls.Store;
using Dorbeza.Enums;
using Dorbeza.Models;
using Dorbeza.Models.Cosmos;
using Dorbeza.Models.Products;
using Dorbeza.Models.Products.Items;
using Dorbeza.Models.Ratings;
using Dorbeza.Models.Recommendations;
using Dorbeza.Models.Reporting;
using Dorbeza.Models.Reporting.Enums;
using Dorbeza.Models.Residue;
using Dorbeza.Models.Store;
using Dorbeza.Models.Store.Plans;
using Dorbeza.Modals;
using Dorbeza.Navigation;
using Dorbeza.Services.Cosmos;
using Dorbeza.Services.Cosmos.Reporting;
using Dorbeza.Services.Navigation;
using Dorbeza.Services.Products.License;
using Dorbeza.Services.Store;
using Dorbeza.Views.Modals;
using Dorbeza.Views.Settings;
using Dorbeza.Views.Tabs;
using Dorbeza.Views.Utilities;
using Dorbeza.Windows;
using Dorbeza.Controls;
using Dorbeza.Enums.Plans;

namespace Dorbeza.Views;


[ObservableObject]
public sealed partial class ProductDetailView : Page
{
    // Item template for a single review: the card shows the review and follows
    // changes to its author, dimmed and editable flags.
    private static DataTemplate CreateReviewCardTemplate()
    {
        // XamlReader.Load parses this string on every call. The store prefix maps to
        // Dorbeza.Controls.Store so the ReviewCard element resolves, and the cast holds because
        // the root element is a DataTemplate. The bare {Binding} passes the whole review item to
        // Review, while IsDeletable takes its value from the item's IsReviewAuthor property.
        return (DataTemplate)XamlReader.Load(
            "<DataTemplate xmlns=\"http://schemas.microsoft.com/winfx/2006/xaml/presentation\" " +
            "xmlns:store=\"using:Dorbeza.Controls.Store\">" +
            "<store:ReviewCard Review=\"{Binding}\" " +
            "IsDeletable=\"{Binding IsReviewAuthor}\" " +
            "IsDimmed=\"{Binding IsDimmed}\" " +
            "IsEditable=\"{Binding IsEditable}\" />" +
            "</DataTemplate>");
    }
}
