/*
 * Drives a support modal in which a signed-in user picks one of four request kinds, types a
 * message and sends it to a remote API, with the exchange shown as chat-style messages. OnDisplay
 * stores the navigation parameters, and Reload works out the starting view, the refund and
 * cancellation options and the login state from those parameters and from AccountManager; a login
 * or logout UserStateChangedMessage runs Reload again. OnMessageEnterAsync echoes the user's text
 * and dispatches on CurrentView to one of four submit methods, which share the Processing,
 * IsConversationStarted and IsConversationEnded flags that the computed display properties read.
 * Support and bug requests first upload picked attachments and a combined log file, then send
 * their URLs with system info in the API call. Refund and cancellation act on the stored product
 * license and may refresh owned products afterwards.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using Dorbeza.BraveTo;
using Dorbeza.Extensions;
using Dorbeza.Helpers;
using Dorbeza.Interop;
using Dorbeza.Models;
using Dorbeza.Models.Cosmos;
using Dorbeza.Models.Navigation;
using Dorbeza.Models.Store.Support;
using Dorbeza.MvvmMessages;
using Dorbeza.Services;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using Windows.Storage;
using Dorbeza.Client.Common.Models.Navigation;

namespace Dorbeza.ViewModels.Modals;

public partial class SupportModalViewModel : ObservableRecipient, IModal, IRecipient<UserStateChangedMessage>
{
    // Services
    private readonly NavigationService _navigationService;
    /// <summary>
    /// Supplies the login state, the user's profile image and product licenses, starts login, and
    /// refreshes owned products after a refund or cancellation.
    /// </summary>
    private readonly AccountManager _accountManager;
    /// <summary>
    /// Remote API used for all four request kinds; each call is awaited inside Task.Run and checked
    /// with EnsureNoErrors.
    /// </summary>
    private readonly IBraveToApi _cosmosApi;
    private readonly WindowsDialogService _dialogService;
    /// <summary>
    /// Uploads picked attachments and the combined log file; a success result carries the URL
    /// string that is later sent with the request.
    /// </summary>
    private readonly CosmosUploadService _cosmosUploadService;

    // Models
    public enum View
    {
        /// <summary>
        /// Each kind picks a submit method in OnMessageEnterAsync and a placeholder in
        /// ChatBoxPlaceholder. Reload keeps RequestRefund and CancelSubscription only when the
        /// matching option is shown.
        /// </summary>
        CustomerSupport,
        ReportBug,
        RequestRefund,
        CancelSubscription
    }
    
    // NavigationService Keys
    public const string NavigationProductKey = "Product";
    /// <summary>
    /// Optional parameter; Reload casts it to View?, so it must hold a boxed View or null,
    /// otherwise the cast throws InvalidCastException.
    /// </summary>
    public const string NavigationStartingViewKey = "StartingView";
    /// <summary>
    /// Optional bool parameter; a missing or non-bool value counts as not paid, which hides the
    /// refund option.
    /// </summary>
    public const string NavigationIsPaidKey = "IsPaid";

    // Constants
    private const int AttachmentMaxFileSize = 25 * 1024 * 1024; // 25MB
    /// <summary>
    /// 512 * 1024 = 524,288 bytes, passed as the limit when the log files are combined before
    /// upload.
    /// </summary>
    private const int LogMaxFileSize = 512 * 1024; // 512KB

    // Properties
    private CosmosID? _product = null;
    /// <summary>
    /// Assigned in Reload only when logged in with a product; refund and cancellation read its Id
    /// and report "No license found" when it has no value.
    /// </summary>
    private CosmosCustomerLicense? _productLicense = null;
    /// <summary>
    /// Kept so Reload can re-read the starting view and paid flag when a login or logout message
    /// arrives after OnDisplay.
    /// </summary>
    private Dictionary<string, object?>? _parameters;

    /// <summary>
    /// Null means no request kind is chosen, which hides the chat box and attachments and turns off
    /// view switching. Every listed dependent property is a computed getter, so each is re-raised
    /// when this changes.
    /// </summary>
    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(CurrentViewAsString))]
    [NotifyPropertyChangedFor(nameof(HasViewSelected))]
    [NotifyPropertyChangedFor(nameof(ChatBoxPlaceholder))]
    [NotifyPropertyChangedFor(nameof(DisplayChatBox))]
    [NotifyPropertyChangedFor(nameof(AllowViewSwitching))]
    [NotifyPropertyChangedFor(nameof(DisplayAttachments))]
    private View? _currentView = null;

    public string CurrentViewAsString => (CurrentView?.ToString() ?? string.Empty);

    [ObservableProperty]
    private string? _profileImage = null;

    /// <summary>
    /// Set last in Reload from AccountManager; while false, every view-dependent display flag is
    /// false and only the logged-out view shows.
    /// </summary>
    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(HasViewSelected))]
    [NotifyPropertyChangedFor(nameof(DisplayMessages))]
    [NotifyPropertyChangedFor(nameof(DisplayChatBox))]
    [NotifyPropertyChangedFor(nameof(AllowViewSwitching))]
    [NotifyPropertyChangedFor(nameof(DisplayLoggedOutView))]
    private bool _isLoggedIn = false;

    /// <summary>
    /// True while a submit method runs; it hides the chat box, makes OnMessageEnterAsync and
    /// OnDismissModalAsync return early, and makes CanDismiss refuse.
    /// </summary>
    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(DisplayChatBox))]
    private bool _processing = false;

    /// <summary>
    /// Once true, the chat box stays hidden until Reload resets it; support and bug requests set it
    /// only on success, while refund and cancellation set it at their start.
    /// </summary>
    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(DisplayChatBox))]
    private bool _isConversationEnded = false;

    /// <summary>
    /// Set by the first submission; it locks the current view because AllowViewSwitching turns
    /// false, and only Reload clears it.
    /// </summary>
    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(AllowViewSwitching))]
    private bool _isConversationStarted = false;

    [ObservableProperty]
    private string? _currentMessage = null;

    [ObservableProperty]
    private bool _showRefundOption = false;

    [ObservableProperty]
    private bool _showCancelSubscriptionOption = false;

    public bool HasViewSelected => CurrentView is not null && IsLoggedIn;
    /// <summary>
    /// Messages is an ObservableCollection whose changes do not raise this computed property, so
    /// every method that adds or clears messages calls OnPropertyChanged(nameof(DisplayMessages))
    /// itself.
    /// </summary>
    public bool DisplayMessages => Messages.Any() && IsLoggedIn;
    /// <summary>
    /// Example: a logged-in user in ReportBug sees the box, and it disappears while the report is
    /// sending (Processing) and after it succeeds (IsConversationEnded).
    /// </summary>
    public bool DisplayChatBox => CurrentView is not null && !IsConversationEnded && IsLoggedIn && !Processing;
    public bool AllowViewSwitching => CurrentView is not null && !IsConversationStarted && IsLoggedIn;
    public bool DisplayLoggedOutView => !IsLoggedIn;
    /// <summary>
    /// Only support and bug requests upload attachments, so the picker is hidden for refund and
    /// cancellation.
    /// </summary>
    public bool DisplayAttachments => CurrentView is View.CustomerSupport or View.ReportBug;

    /// <summary>
    /// Returns null when no view is selected, leaving the box without a placeholder.
    /// </summary>
    public string? ChatBoxPlaceholder
    {
        get
        {
            return CurrentView switch
            {
                View.CustomerSupport => "Ask for help...".Localized(),
                View.ReportBug => "Describe your issue...".Localized(),
                View.RequestRefund => "Reason for refund...".Localized(),
                View.CancelSubscription => "Reason for cancellation...".Localized(),
                _ => null
            };
        }
    }

    public ObservableCollection<SupportMessage> Messages { get; } = new();

    public ObservableCollection<SupportAttachment> Attachments { get; } = new();
    /// <summary>
    /// Like DisplayMessages, these are not raised by collection changes, so AddAttachmentAsync and
    /// RemoveAttachment notify both by hand.
    /// </summary>
    public int AttachmentCount => Attachments.Count();
    public bool DisplayAttachmentCount => Attachments.Any();

    public SupportModalViewModel(NavigationService navigationService, AccountManager accountManager, IBraveToApi cosmosApi, WindowsDialogService dialogService, CosmosUploadService cosmosUploadService)
    {
        _navigationService = navigationService;
        _accountManager = accountManager;
        _cosmosApi = cosmosApi;
        _dialogService = dialogService;
        _cosmosUploadService = cosmosUploadService;
    }

    /// <summary>
    /// Called when the modal opens; when the product key is absent or holds something other than a
    /// CosmosID, the as-cast leaves _product null and the refund and cancellation options stay
    /// hidden.
    /// </summary>
    public void OnDisplay(Dictionary<string, object?>? parameters)
    {
        _parameters = parameters;
        _product = parameters?.GetValueOrDefault(NavigationProductKey) as CosmosID?; // product can be null
        Reload();
    }

    public void OnDismiss()
    {
    }

    /// <summary>
    /// Blocks closing while a request is in flight; OnDismissModalAsync applies the same check.
    /// </summary>
    public bool CanDismiss()
    {
        return !Processing;
    }

    /// <summary>
    /// Other reasons are ignored; login and logout rerun Reload so the login state, options and
    /// license match the new user.
    /// </summary>
    public void Receive(UserStateChangedMessage message)
    {
        if (message.Reason == UserStateChangedReason.UserLoggedIn || message.Reason == UserStateChangedReason.UserLoggedOut)
        {
            Reload();
        }
    }

    /// <summary>
    /// Order matters here: the flags are cleared, the starting view is applied, the options are
    /// recomputed from the license, and only then are refund or cancel views dropped if their
    /// option is hidden. Example: a starting view of RequestRefund with IsPaid false ends with
    /// CurrentView null.
    /// </summary>
    private void Reload()
    {
        IsConversationStarted = false;
        IsConversationEnded = false;
        ShowRefundOption = false;
        ShowCancelSubscriptionOption = false;

        // Set current view
        if (_parameters?.TryGetValue(NavigationStartingViewKey, out var startingView) ?? false)
        {
            // When the key is present, OnViewSwitch also clears the message log and the typed
            // text, so every reload starts an empty conversation.
            OnViewSwitch((View?)startingView);
        }

        // Show refund option and save product license
        if (_accountManager.IsLoggedIn && _product.HasValue)
        {
            // Retrieve product license
            _productLicense = _accountManager.GetProductLicense(_product.Value);

            // Determine if the item is paid
            var isPaid = false;
            if ((_parameters?.TryGetValue(NavigationIsPaidKey, out var isPaidObject) ?? false) && isPaidObject is bool isPaidBool)
            {
                isPaid = isPaidBool;
            }

            // Cancellation is offered only for an active subscription that is not already
            // canceled; refund, below, only for an active purchase that the caller marked paid.
            if (_productLicense?.IsActive == true)
            {
                // Determine if license has a subscription and has not been cancelled
                if (_productLicense.Value.IsSubscription && !_productLicense.Value.IsCanceledSubscription)
                {
                    ShowCancelSubscriptionOption = true;
                }
            }

            // Determine if license should show refund option
            if (_productLicense?.IsActive == true && _productLicense.Value.IsPurchase && isPaid)
            {
                ShowRefundOption = true;
            }
        }

        // If refund option is disabled and view is set to refund, change view to none
        if (!ShowRefundOption && CurrentView == View.RequestRefund)
        {
            // Runs after the options are known, so a refund or cancel view from the starting
            // parameter or from before a logout is cleared when its option is not granted.
            OnViewSwitch(null);
        }

        // If cancel subscription option is disabled and view is set to cancel subscription, change view to none
        if (!ShowCancelSubscriptionOption && CurrentView == View.CancelSubscription)
        {
            OnViewSwitch(null);
        }

        // IsLoggedIn is set after the view and options are settled, so its change notification
        // refreshes the dependent display flags with final values.
        ProfileImage = _accountManager.User?.ProfileImage;
        IsLoggedIn = _accountManager.IsLoggedIn;
    }

    [RelayCommand]
    private void OnViewSwitch(View? view)
    {
        // Switching view discards the previous conversation and draft; DisplayMessages is raised
        // by hand because clearing the collection does not notify it.
        CurrentView = view;
        Messages.Clear();
        OnPropertyChanged(nameof(DisplayMessages));
        CurrentMessage = null;
    }

    [RelayCommand]
    private async Task OnMessageEnterAsync(CancellationToken cancellationToken)
    {
        // Return early if conversation has ended or is processing
        if (IsConversationEnded || Processing)
        {
            return;
        }

        // Determine if an empty message is allowed
        var allowEmptyMessage = CurrentView is not View.CustomerSupport and not View.ReportBug;
        
        // Return early if there is no message and the view requires one
        if (string.IsNullOrEmpty(CurrentMessage) && !allowEmptyMessage)
        {
            // Refund and cancellation accept an empty reason, so message! is only reached with
            // text for support and bug requests. Example: pressing enter with an empty box in
            // ReportBug does nothing.
            return;
        }

        // Add request to message log and display message
        if (!string.IsNullOrEmpty(CurrentMessage))
        {
            // Only non-empty text is echoed as a user bubble with the profile image, so an empty
            // refund reason produces no user message.
            Messages.Add(new()
            {
                IsFromUser = true,
                Text = CurrentMessage ?? "",
                ProfileImage = ProfileImage
            });

            OnPropertyChanged(nameof(DisplayMessages));
        }

        // Perform operation
        switch (CurrentView)
        {
            // A null CurrentView matches no case, so nothing is sent.
            case View.CustomerSupport:
                await SubmitSupportQuestionAsync(CurrentMessage, cancellationToken);
                break;
            case View.ReportBug:
                await SubmitBugReportAsync(CurrentMessage, cancellationToken);
                break;
            case View.RequestRefund:
                await SubmitLicenseRefundAsync(CurrentMessage, cancellationToken);
                break;
            case View.CancelSubscription:
                await SubmitCancelSubscriptionAsync(CurrentMessage, cancellationToken);
                break;
        }

        // Clear messages if the conversation has ended
        if (IsConversationEnded)
        {
            // After a failure the text is kept so the user can resend it; it is cleared only once
            // the conversation has ended.
            CurrentMessage = null;
        }
    }

    [RelayCommand]
    private async Task OnDismissModalAsync()
    {
        if (Processing)
        {
            return;
        }

        await _navigationService.HideCurrentModalAsync();
    }

    [RelayCommand]
    private void OnLogin()
    {
        // Only starts login; the modal refreshes when Receive gets the login message.
        _accountManager.StartLogin();
    }

    /// <summary>
    /// Uploads pending attachments, uploads the log, then sends the request, and ends the
    /// conversation only on success so a failed attempt can be retried.
    /// </summary>
    private async Task SubmitSupportQuestionAsync(string? message, CancellationToken cancellationToken)
    {
        try
        {
            IsConversationStarted = true;
            Processing = true;

            // Upload attachments
            foreach (var attachment in Attachments)
            {
                // Attachments already uploaded by an earlier failed attempt are skipped, so a
                // retry reuses their URLs.
                if (!attachment.IsUploaded)
                {
                    var uploadResult = await _cosmosUploadService.UploadAsync(attachment.File, CosmosUploadService.FileType.General, cancellationToken);
                    if (uploadResult is SuccessResult<string> successResult)
                    {
                        attachment.UploadedUrl = successResult.Data;
                    }
                    else if (uploadResult is ErrorResult<string> errorResult && errorResult.Message is { } errorMessage)
                    {
                        // An upload error with a message stops the request before anything is
                        // sent, and the finally block still clears Processing. An error result
                        // without a message does not stop the loop.
                        Messages.Add(new()
                        {
                            IsFromUser = false,
                            Title = "Support request failed".Localized(),
                            Text = "Unable to upload attachment “%@”".Localized(attachment.Name) + ": " + errorMessage
                        });

                        OnPropertyChanged(nameof(DisplayMessages));
                        return;
                    }
                }
            }

            // Upload log file
            var logFileAttachment = await TryUploadAndAttachLogFileAsync(cancellationToken);

            // Submit to the support system
            ProductRefInput? optionalProduct = null;
            // The product reference is optional; without a product, the product fields of the
            // request are null.
            if (_product is not null)
            {
                optionalProduct = _product.Value.ToProductRefInput();
            }

            (await Task.Run(() =>
            {
                // EnsureNoErrors throws on an error result, which lands in the catch below and
                // keeps the conversation open. Only attachments with an uploaded URL are sent.
                return _cosmosApi.AskSupport.ExecuteAsync(message!, new()
                {
                    // Log file is uploaded to cosmos storage rather than increasing request body size
                    DebugFilePath = logFileAttachment,

                    // System info
                    Product = _product is not null ? $"{_product}" : null,
                    Hub = Constants.AppVersion,
                    Os = $"Windows {Constants.PlatformVersion}",
                    SystemId = ZalraVexAuth.GetSystemId(),
                    Timestamp = null
                }, optionalProduct, _productLicense?.Id, Attachments.Where(x => x.IsUploaded).Select(x => x.UploadedUrl!).ToArray(), cancellationToken);
            })).EnsureNoErrors();

            Messages.Add(new()
            {
                IsFromUser = false,
                Title = "Email Sent".Localized(),
                Text = "We've forwarded your message to the ZalraVex support team, and will aim to get back to you within 48 hours. Thank you for your patience - we'll do our best to help! If you want to add any more information, you can come back here and send follow up messages.".Localized()
            });
            OnPropertyChanged(nameof(DisplayMessages));

            // Ends the conversation only after the API reported no errors.
            IsConversationEnded = true;
        }
        catch (Exception ex)
        {
            // Any exception from uploads, the log helper or the API call becomes a failure bubble;
            // IsConversationEnded stays false so the text can be resent.
            var error = ex.ToErrorInfo();

            Messages.Add(new()
            {
                IsFromUser = false,
                Title = "Support request failed".Localized(),
                Text = error.Message
            });

            OnPropertyChanged(nameof(DisplayMessages));
        }
        finally
        {
            Processing = false;
        }
    }

    /// <summary>
    /// Same steps as SubmitSupportQuestionAsync; only the API endpoint and the message texts
    /// differ.
    /// </summary>
    private async Task SubmitBugReportAsync(string? message, CancellationToken cancellationToken)
    {
        try
        {
            IsConversationStarted = true;
            Processing = true;

            // Upload attachments
            foreach (var attachment in Attachments)
            {
                if (!attachment.IsUploaded)
                {
                    var uploadResult = await _cosmosUploadService.UploadAsync(attachment.File, CosmosUploadService.FileType.General, cancellationToken);
                    if (uploadResult is SuccessResult<string> successResult)
                    {
                        attachment.UploadedUrl = successResult.Data;
                    }
                    else if (uploadResult is ErrorResult<string> errorResult && errorResult.Message is { } errorMessage)
                    {
                        Messages.Add(new()
                        {
                            IsFromUser = false,
                            Title = "Bug report request failed".Localized(),
                            Text = "Unable to upload attachment “%@”".Localized(attachment.Name) + ": " + errorMessage
                        });

                        OnPropertyChanged(nameof(DisplayMessages));
                        return;
                    }
                }
            }

            // Upload log file
            var logFileAttachment = await TryUploadAndAttachLogFileAsync(cancellationToken);

            // Submit to the support system
            ProductRefInput? optionalProduct = null;
            if (_product is not null)
            {
                optionalProduct = _product.Value.ToProductRefInput();
            }

            (await Task.Run(() =>
            {
                return _cosmosApi.ReportBug.ExecuteAsync(message!, new()
                {
                    // Log file is uploaded to cosmos storage rather than increasing request body size
                    DebugFilePath = logFileAttachment,

                    // System info
                    Product = _product is not null ? $"{_product}" : null,
                    Hub = Constants.AppVersion,
                    Os = $"Windows {Constants.PlatformVersion}",
                    SystemId = ZalraVexAuth.GetSystemId(),
                    Timestamp = null
                }, optionalProduct, _productLicense?.Id, Attachments.Where(x => x.IsUploaded).Select(x => x.UploadedUrl!).ToArray(), cancellationToken);
            })).EnsureNoErrors();

            Messages.Add(new()
            {
                IsFromUser = false,
                Title = "Thank you for reporting this issue".Localized(),
                Text = "We've successfully received your bug report.".Localized()
            });
            OnPropertyChanged(nameof(DisplayMessages));

            // Ends the conversation only on success, like the support request.
            IsConversationEnded = true;
        }
        catch (Exception ex)
        {
            var error = ex.ToErrorInfo();

            Messages.Add(new()
            {
                IsFromUser = false,
                Title = "Bug report request failed".Localized(),
                Text = error.Message
            });

            OnPropertyChanged(nameof(DisplayMessages));
        }
        finally
        {
            Processing = false;
        }
    }

    /// <summary>
    /// Marks the conversation ended before any work, so the chat box stays hidden whether the
    /// refund succeeds, fails or finds no license; the failure text tells the user to close the
    /// dialog.
    /// </summary>
    private async Task SubmitLicenseRefundAsync(string? reason, CancellationToken cancellationToken)
    {
        try
        {
            IsConversationStarted = true;
            IsConversationEnded = true;
            Processing = true;

            // Ensure license exists
            if (!_productLicense.HasValue)
            {
                // Reached when Reload stored no license, for example when no product was passed or
                // the user was logged out.
                Messages.Add(new()
                {
                    IsFromUser = false,
                    Title = "No license found".Localized(),
                    Text = "An active license could not be found. Please restart ZalraVex and try again.".Localized()
                });

                OnPropertyChanged(nameof(DisplayMessages));
                return;
            }

            // Execute refund
            var result = await Task.Run(() =>
            {
                // Only a null reason is replaced by the fixed text; an empty string is passed as
                // is.
                return _cosmosApi.RefundCustomerLicense.ExecuteAsync(_productLicense.Value.Id, reason ?? "No Reason Provided", cancellationToken);
            });
            // Throws on an API error, so the switch below reads Data only after a successful call.
            result.EnsureNoErrors();

            // Update message list based on determined refund type
            switch (result.Data!.Store_refundCustomerLicense.RefundType)
            {
                // Automatic refunds are followed by a refresh of owned products; manual ones only
                // report the request, and any other refund type adds no message.
                case RefundType.Automatic:
                    // Tell the user about their refund being accepted
                    Messages.Add(new()
                    {
                        IsFromUser = false,
                        Title = "Refund request accepted".Localized(),
                        Text = "We've received your request for a refund. We aim to process this refund as quickly as possible, although in some cases it may take up to 14 days. Thanks for contacting ZalraVex, and we hope to see you as a customer again in the future.".Localized()
                    });
                    OnPropertyChanged(nameof(DisplayMessages));

                    // Wait 2ish seconds for syncing to complete, then update license
                    await Task.Delay(TimeSpan.FromTicks((long)(TimeSpan.TicksPerSecond * 2)), cancellationToken);
                    // The delay above is 2 × 10,000,000 ticks, two seconds; a cancelled token
                    // throws from it into the catch and skips this refresh.
                    await _accountManager.UpdateOwnedProductsAsync(cancellationToken);
                    break;
                case RefundType.Manual:
                    // Tell the user about their refund being added as a support ticket
                    Messages.Add(new()
                    {
                        IsFromUser = false,
                        Title = "Refund Requested".Localized(),
                        Text = "We've received your request for a refund. Our support team will review the request as soon as possible, and may follow up via email. Thank you for contacting ZalraVex.".Localized()
                    });
                    OnPropertyChanged(nameof(DisplayMessages));
                    break;
            }
        }
        catch (Exception ex)
        {
            var error = ex.ToErrorInfo();

            Messages.Add(new()
            {
                IsFromUser = false,
                Title = "Refund request failed".Localized(),
                Text = "Please close this dialog and try again.".Localized() + "\n\n" + error.Message
            });

            OnPropertyChanged(nameof(DisplayMessages));
        }
        finally
        {
            Processing = false;
        }
    }

    /// <summary>
    /// Ends the conversation up front like the refund; success depends on the API returning true
    /// rather than on a refund type.
    /// </summary>
    private async Task SubmitCancelSubscriptionAsync(string? reason, CancellationToken cancellationToken)
    {
        try
        {
            IsConversationStarted = true;
            IsConversationEnded = true;
            Processing = true;

            // Ensure license exists
            if (!_productLicense.HasValue)
            {
                Messages.Add(new()
                {
                    IsFromUser = false,
                    Title = "No license found".Localized(),
                    Text = "An active license could not be found. Please restart ZalraVex and try again.".Localized()
                });

                OnPropertyChanged(nameof(DisplayMessages));
                return;
            }

            // Execute cancellation
            var result = await Task.Run(() =>
            {
                // As with the refund, only a null reason is replaced.
                return _cosmosApi.CancelCustomerLicense.ExecuteAsync(_productLicense.Value.Id, reason ?? "No Reason Provided", cancellationToken);
            });
            result.EnsureNoErrors();

            // Update messages based on binary result
            if (result.Data?.Store_cancelCustomerLicense != true)
            {
                // Covers both a false result and missing Data.
                Messages.Add(new()
                {
                    IsFromUser = false,
                    Title = "Subscription cancellation failed".Localized(),
                    Text = "Please close this dialog and try again.".Localized()
                });
                OnPropertyChanged(nameof(DisplayMessages));
                return;
            }

            // Tell the user about their cancellation being accepted
            if (_productLicense.Value.IsActiveTrial)
            {
                // The trial flag only chooses which end date the message names.
                Messages.Add(new()
                {
                    IsFromUser = false,
                    Title = "Subscription Canceled".Localized(),
                    Text = "Your subscription has been canceled. You can continue using this product until the trial period ends.".Localized()
                });
            }
            else
            {
                Messages.Add(new()
                {
                    IsFromUser = false,
                    Title = "Subscription Canceled".Localized(),
                    Text = "Your subscription has been canceled. You can continue using this product until the end of the current payment term.".Localized()
                });
            }
            OnPropertyChanged(nameof(DisplayMessages));

            // Wait 2ish seconds for syncing to complete, then update license
            await Task.Delay(TimeSpan.FromTicks((long)(TimeSpan.TicksPerSecond * 2)), cancellationToken);
            // Same two-second wait as the automatic refund before reloading owned products.
            await _accountManager.UpdateOwnedProductsAsync(cancellationToken);
        }
        catch (Exception ex)
        {
            var error = ex.ToErrorInfo();

            Messages.Add(new()
            {
                IsFromUser = false,
                Title = "Subscription cancellation failed".Localized(),
                Text = "Please close this dialog and try again.".Localized() + "\n\n" + error.Message
            });

            OnPropertyChanged(nameof(DisplayMessages));
        }
        finally
        {
            Processing = false;
        }
    }

    [RelayCommand]
    private async Task AddAttachmentAsync()
    {
        // There is no catch, so an exception from the picker or file properties propagates, but
        // the finally still raises the count properties.
        try
        {
            // Let user select attachments
            var files = await _dialogService.PickFileAsync(new[] {
                ".zip",
                ".png",
                ".jpg", ".jpeg",
                ".mscz",
                ".mp3", ".wav",
                ".txt", ".rtf", ".log",
                ".mp4", ".mov"
            }, true);

            // Process each file
            foreach (var storageFile in files)
            {
                // Ignore duplicates
                if(Attachments.Any(x => String.Equals(x.File.Path, storageFile.Path)))
                {
                    // String.Equals here is ordinal and case-sensitive, so the same file under a
                    // path with different casing counts as new.
                    await _dialogService.AlertQueuedAsync("The provided attachment already been added.".Localized() + "\n\n" + storageFile.Name, "Unable to add attachment".Localized());
                    continue;
                }

                // Prevent more than 5 attachments
                if (Attachments.Count == 5)
                {
                    // Checked per file, so picking seven files with none attached adds at most
                    // five and alerts for the rest; files rejected as duplicates or for size take
                    // no slot.
                    await _dialogService.AlertQueuedAsync("You can send up to 5 attachments. Please remove an attachment, or compress them into a single zip file.".Localized() + "\n\n" + storageFile.Name, "Unable to add attachment".Localized());
                    continue;
                }

                // Ignore files larger than our maximum allowed upload size
                var fileProperties = await storageFile.GetBasicPropertiesAsync();
                // AttachmentMaxFileSize is 25 × 1024 × 1024 = 26,214,400 bytes; a 30 MB file is
                // rejected, and the alert shows both sizes as friendly strings.
                if (fileProperties.Size > AttachmentMaxFileSize)
                {
                    await _dialogService.AlertQueuedAsync("The provided attachment size of %@ is larger than the max allowed size of %@.".Localized(((double)fileProperties.Size).ToFriendlyByteString(), ((double)AttachmentMaxFileSize).ToFriendlyByteString()) + "\n\n" + storageFile.Name, "Unable to add attachment".Localized());
                    continue;
                }

                // Add file to list of attachments
                Attachments.Add(new(storageFile));
            }
        }
        finally
        {
            OnPropertyChanged(nameof(AttachmentCount));
            OnPropertyChanged(nameof(DisplayAttachmentCount));
        }
    }

    [RelayCommand]
    private void RemoveAttachment(SupportAttachment attachment)
    {
        Attachments.Remove(attachment);
        // Counts are raised by hand, as in AddAttachmentAsync.
        OnPropertyChanged(nameof(AttachmentCount));
        OnPropertyChanged(nameof(DisplayAttachmentCount));
    }

    /// <summary>
    /// Returns the uploaded log URL, or null when no combined file was written or the upload did
    /// not succeed; exceptions are not caught here and reach the caller's catch.
    /// </summary>
    private async Task<string?> TryUploadAndAttachLogFileAsync(CancellationToken cancellationToken)
    {
        // A random name in the temp folder keeps each attempt's combined log separate.
        var debugLogCombinedFilePath = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".txt");

        // Merges the text files under Constants.LogPath into that file with LogMaxFileSize as the
        // limit.
        await FileSystemHelpers.CombineTextFilesAsync(debugLogCombinedFilePath, Constants.LogPath, LogMaxFileSize);
        if (File.Exists(debugLogCombinedFilePath))
        {
            var file = await StorageFile.GetFileFromPathAsync(debugLogCombinedFilePath);
            var uploadResult = await _cosmosUploadService.UploadAsync(file, CosmosUploadService.FileType.Debug, cancellationToken);
            // A success without data falls through to null, so the request is sent with no debug
            // file path.
            if (uploadResult is SuccessResult<string> successResult && successResult.Data is { } successValue)
            {
                return successValue;
            }
        }

        return null;
    }
}
