/*
 * Presents a product gallery as a modal whose view model comes from the DataContext; displaying it
 * sets the view model's IsActive to true, dismissing sets it to false, and the view model decides
 * whether dismissal is allowed.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Dorbeza.Controls.Store;
using Dorbeza.Models.Navigation;
using Dorbeza.Models.Store;
using Dorbeza.ViewModels.Modals;
using Dorbeza.Client.Common.Models.Navigation;

namespace Dorbeza.Modals;

public sealed partial class ProductGalleryModal : UserControl, IModal
{
    /// <summary>
    /// Casts on every access, so a DataContext of any other type throws here.
    /// </summary>
    public ProductGalleryModalViewModel ViewModel => (ProductGalleryModalViewModel)this.DataContext;

    public ProductGalleryModal()
    {
        this.InitializeComponent();
    }

    [UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "I know")]
    public void OnDisplay(Dictionary<string, object> parameters)
    {
        this.ViewModel.IsActive = true;
    }

    [UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "I know")]
    public void OnDismiss()
    {
        this.ViewModel.IsActive = false;
    }

    public bool CanDismiss()
    {
        return this.ViewModel.CanDismiss();
    }
}
