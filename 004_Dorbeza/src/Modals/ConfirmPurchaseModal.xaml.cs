/*
 * Code-behind for a purchase-confirmation modal: maps view-model state changes to named visual
 * states and forwards item invocations and toggle changes to view-model commands. The view model
 * is the DataContext; OnDisplay subscribes to StateChanged and activates it, and OnDismiss
 * reverses both, so calls should come in pairs.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Dorbeza.Models.Navigation;
using Dorbeza.ViewModels.Modals;
using Dorbeza.Client.Common.Models.Navigation;

namespace Dorbeza.Modals
{
    public sealed partial class ConfirmPurchaseModal : UserControl, IModal
    {
        /// <summary>
        /// Casts DataContext on every access, so it throws if DataContext holds another type.
        /// </summary>
        public ConfirmPurchaseModalViewModel ViewModel => (ConfirmPurchaseModalViewModel)DataContext;

        public ConfirmPurchaseModal()
        {
            InitializeComponent();
            // Starts in the Loading visual state; the name is the enum member plus "State", e.g.
            // LoadingState.
            VisualStateManager.GoToState(this, $"{ConfirmPurchaseModalViewModel.ModalState.Loading}State", false);
        }

        [UnconditionalSuppressMessage("Trimming",
            "IL2026",
            Justification = "I know")]
        public void OnDisplay(Dictionary<string, object?> parameters)
        {
            ViewModel.StateChanged += ViewModel_StateChanged;
            ViewModel.IsActive = true;
        }

        [UnconditionalSuppressMessage("Trimming",
            "IL2026",
            Justification = "I know")]
        public void OnDismiss()
        {
            ViewModel.IsActive = false;
            // Removing the handler added in OnDisplay keeps repeated display cycles from stacking
            // handlers.
            ViewModel.StateChanged -= ViewModel_StateChanged;
        }

        public bool CanDismiss() => ViewModel.CanDismiss();

        private void ViewModel_StateChanged(object? sender,
            ConfirmPurchaseModalViewModel.ModalState state) =>
            VisualStateManager.GoToState(this, $"{state}State", false);

        private void PurchaseOptions_ItemInvoked(ItemsView sender,
            ItemsViewItemInvokedEventArgs args)
        {
            // Checking CanExecute first makes invocations while the command is disabled do
            // nothing.
            if (ViewModel.PurchaseOptionSelectedCommand.CanExecute(args.InvokedItem))
            {
                ViewModel.PurchaseOptionSelectedCommand.Execute(args.InvokedItem);
            }
        }

        private void ApplyWalletBalance_Toggled(object sender, RoutedEventArgs e)
        {
            var isOn = ((ToggleSwitch)sender).IsOn;

            if (ViewModel.ApplyWalletBalanceChangedCommand.CanExecute(isOn))
            {
                ViewModel.ApplyWalletBalanceChangedCommand.Execute(isOn);
            }
        }
    }
}
