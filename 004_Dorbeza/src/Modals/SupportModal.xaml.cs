/*
 * Hosts a modal for support requests, with toggle buttons choosing between customer support, bug
 * report, refund and subscription-cancel views, and hands the real work to a SupportModalViewModel
 * taken from DataContext. OnDisplay may preselect a toggle from the "StartingView" parameter, then
 * activates the view model. OnDismiss deactivates it, and CanDismiss leaves the decision to the
 * view model. Toggle clicks, chat-box focusing, clipboard copy and attachment removal are small
 * handlers around that view model.
 */
using System;
using System.Collections.Generic;
using Microsoft.UI.Xaml;
using Dorbeza.Models;
using Dorbeza.Models.Navigation;
using Dorbeza.ViewModels.Modals;
using Windows.ApplicationModel.DataTransfer;
using Dorbeza.Controls;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using CommunityToolkit.WinUI.Controls;
using Windows.Foundation;
using Windows.Foundation.Collections;
using Windows.Storage;
using Windows.Storage.Streams;
using Dorbeza.Models.Store.Support;
using Dorbeza.Controls.Wrappers;
using System.Diagnostics.CodeAnalysis;
using Dorbeza.Client.Common.Models.Navigation;

namespace Dorbeza.Modals;

public sealed partial class SupportModal : UserControl, IModal
{
    /// <summary>
    /// The cast runs on every access, so any DataContext that is not a SupportModalViewModel throws
    /// here.
    /// </summary>
    public SupportModalViewModel ViewModel => (SupportModalViewModel)DataContext;

    public SupportModal()
    {
        InitializeComponent();
    }

    [UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "I know")]
    public void OnDisplay(Dictionary<string, object> parameters)
    {
        if (parameters.TryGetValue("StartingView", out var startingView))
        {
            // Unboxing throws if the parameter holds a different type; a View value with no case
            // below leaves every toggle as it is.
            switch ((SupportModalViewModel.View)startingView)
            {
                case SupportModalViewModel.View.CustomerSupport:
                    CustomerSupportToggleButton.IsChecked = true;
                break;
                case SupportModalViewModel.View.ReportBug:
                    ReportBugToggleButton.IsChecked = true;
                break;
                case SupportModalViewModel.View.RequestRefund:
                    RequestRefundToggleButton.IsChecked = true;
                break;
                case SupportModalViewModel.View.CancelSubscription:
                    CancelSubscriptionToggleButton.IsChecked = true;
                break;
            }
        }

        ViewModel.IsActive = true;
    }

    [UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "I know")]
    public void OnDismiss()
    {
        ViewModel.IsActive = false;
    }

    public bool CanDismiss()
    {
        return ViewModel.CanDismiss();
    }

    private void ViewSwitchToggled(object sender, RoutedEventArgs e)
    {
        var value = (ToggleButton)sender;
        // The Tag text must match a View member name exactly, e.g. "ReportBug" parses to
        // View.ReportBug; any other text makes Enum.Parse throw.
        var view = Enum.Parse<SupportModalViewModel.View>(value.Tag.ToString()!);
        ViewModel.ViewSwitchCommand.Execute(view);
        // Checked after the command runs, so DisplayChatBox reflects the newly chosen view.
        if (ViewModel.DisplayChatBox)
        {
            ChatBox.Focus(FocusState.Programmatic);
        }
    }

    private void ChatBox_Loaded(object sender, RoutedEventArgs e)
    {
        if (ViewModel.DisplayChatBox)
        {
            ChatBox.Focus(FocusState.Programmatic);
        }
    }

    private void CopySupportText(object sender, RoutedEventArgs e)
    {
        // Only a menu item bound to a SupportMessage copies anything; other senders are ignored.
        if (sender is MenuFlyoutItem item && item.DataContext is SupportMessage message)
        {
            var package = new DataPackage() { RequestedOperation = DataPackageOperation.Copy };
            package.SetText(message.Text);
            Clipboard.SetContent(package);
        }
    }

    private void RemoveAttachment(object sender, RoutedEventArgs e)
    {
        if (sender is Button button && button.DataContext is SupportAttachment attachment)
        {
            ViewModel.RemoveAttachmentCommand.Execute(attachment);
        }
    }
}
