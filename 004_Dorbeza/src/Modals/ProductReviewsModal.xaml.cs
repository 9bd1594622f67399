/*
 * Presents product reviews as a modal, reading its view model from the DataContext and switching
 * that view model's IsActive on when shown and off when dismissed, while the dismissal check is
 * delegated to the view model.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Dorbeza.Models.Navigation;
using Dorbeza.ViewModels.Modals;
using Dorbeza.Client.Common.Models.Navigation;

namespace Dorbeza.Modals;

public sealed partial class ProductReviewsModal : UserControl, IModal
{
    public ProductReviewsModalViewModel ViewModel => (ProductReviewsModalViewModel)this.DataContext;

    public ProductReviewsModal()
    {
        this.InitializeComponent();
    }

    /// <summary>
    /// The parameters passed on display are not read.
    /// </summary>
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
