/*
 * Shows diagnostic state and offers developer test actions in a window whose root grid is bound to
 * a view model taken from the app's service container. Activating the view model registers it for
 * user-state and owned-products messages and subscribes it to the ZalraVex state manager's
 * StateChanged event, and closing the window undoes both. Each refresh rebuilds four bound
 * strings: the current user as JSON, all product licenses as JSON, the last user-state change
 * reason, and the state manager's ToString text. Commands send echo requests over the updater IPC,
 * open product detail pages, and broadcast simulated hub-update states.
 */
using Microsoft.UI.Xaml;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using System;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.UI.Xaml.Controls;
using Dorbeza.Helpers;
using Dorbeza.Interop;
using Dorbeza.Models;
using Dorbeza.Models.Products;
using Dorbeza.MvvmMessages;
using Dorbeza.Services;
using Dorbeza.Shared;
using Dorbeza.Shared.Messages;
using Dorbeza.Views;
using Windows.Storage;
using CommunityToolkit.Mvvm.Messaging;
using Dorbeza.Models.Cosmos;
using Dorbeza.BraveTo;

namespace Dorbeza;

///<summary>
///Window showing diagnostic information and developer test actions.
///</summary>
public sealed partial class DebugWindow : Window
{
    /// <summary>
    /// Valid only after the constructor has assigned DataContext; reading it earlier fails the cast
    /// or returns null.
    /// </summary>
    public DebugWindowViewModel ViewModel => (DebugWindowViewModel)RootGrid.DataContext;

    public DebugWindow()
    {
        InitializeComponent();
        // Must run before the next line, because the ViewModel property reads this DataContext
        // back.
        RootGrid.DataContext = App.Current.Services.GetRequiredService<DebugWindowViewModel>();
        // Setting IsActive calls OnActivated, which registers the message handlers and subscribes
        // to StateChanged.
        ViewModel.IsActive = true;
    }


    /// <summary>
    /// Deactivates the view model when the window is closed.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="args"></param>
    private void Window_Closed(object sender, WindowEventArgs args)
    {
        // Removing the subscriptions stops the state manager's event from holding and updating
        // this view model after the window is gone.
        ViewModel.IsActive = false;
    }

    /// <summary>
    /// View model for the DebugWindow.
    /// </summary>
    public partial class DebugWindowViewModel : ObservableRecipient, IRecipient<UserStateChangedMessage>, IRecipient<OwnedProductsUpdatedMessage>
    {
        private readonly AccountManager _accountManager;
        private readonly ZalraVexStateManager _zalraVexStateManager;
        private readonly WindowsDispatcherService _dispatcherService;
        private readonly WindowsDialogService _dialogService;
        private readonly DorbezaUpdaterIPC _dorbezaUpdaterIPC;
        private readonly NavigationService _navigationService;



        [ObservableProperty]
        private string _userState;

        [ObservableProperty]
        private string _licenses;

        [ObservableProperty]
        private string _lastUserStateChangeReason;

        [ObservableProperty]
        private string _internalState;

        public DebugWindowViewModel(AccountManager accountManager,
                                    ZalraVexStateManager zalraVexStateManager,
                                    WindowsDispatcherService dispatcherService,
                                    WindowsDialogService dialogService,
                                    DorbezaUpdaterIPC dorbezaUpdaterIPC,
                                    NavigationService navigationService)
        {
            _accountManager = accountManager;
            _zalraVexStateManager = zalraVexStateManager;
            _dispatcherService = dispatcherService;
            _dialogService = dialogService;
            _dorbezaUpdaterIPC = dorbezaUpdaterIPC;
            _navigationService = navigationService;


            // Both handlers ignore the message payload apart from Reason, so these placeholder
            // messages just fill the properties from the account manager's current data; the
            // reason text is then replaced with "n/a".
            Receive(new UserStateChangedMessage(UserStateChangedReason.UserLoggedOut, null!));
            Receive(new OwnedProductsUpdatedMessage(new HashSet<CosmosID>(), new HashSet<CosmosID>(), new HashSet<CosmosID>()));
            LastUserStateChangeReason = "n/a";

            // Initial snapshot; later changes arrive only through StateChanged while the view
            // model is active.
            InternalState = _zalraVexStateManager.ToString();
        }

        [RequiresUnreferencedCode("See base class")]
        [RequiresDynamicCode("See base class")]
        protected override void OnActivated()
        {
            // The base implementation registers every IRecipient handler of this class with the
            // messenger.
            base.OnActivated();
            _zalraVexStateManager.StateChanged += ZalraVexStateManager_StateChanged;

            // Refreshes again because user or license data may have changed while the view model
            // was inactive.
            Receive(new UserStateChangedMessage(UserStateChangedReason.UserLoggedOut, null!));
            Receive(new OwnedProductsUpdatedMessage(new HashSet<CosmosID>(), new HashSet<CosmosID>(), new HashSet<CosmosID>()));
            LastUserStateChangeReason = "n/a";
        }

        protected override void OnDeactivated()
        {
            // Unsubscribing before the base call reverses the order used in OnActivated.
            _zalraVexStateManager.StateChanged -= ZalraVexStateManager_StateChanged;
            base.OnDeactivated();
        }



        public void Receive(UserStateChangedMessage message)
        {
            // A null user is shown as plain text; otherwise the user is serialized with its
            // source-generated JSON context.
            UserState = _accountManager.User is null ? "Not Logged In" : System.Text.Json.JsonSerializer.Serialize<CosmosUser>(_accountManager.User, CosmosUserGenerationContext.Default.CosmosUser);
            LastUserStateChangeReason = message.Reason.ToString();
        }

        public void Receive(OwnedProductsUpdatedMessage message)
        {
            // The message contents are not used; licenses are always reread from the account
            // manager and written as indented JSON by UserLicenseGenerationContext.
            Licenses = System.Text.Json.JsonSerializer.Serialize(_accountManager.GetAllProductLicenses(), UserLicenseGenerationContext.Default.ImmutableDictionaryCosmosIDCosmosCustomerLicenseArray);
        }

        private void ZalraVexStateManager_StateChanged(object sender, EventArgs e)
        {
            // The update runs fire-and-forget and goes through the dispatcher so the bound
            // property changes on the UI thread.
            AsyncUtil.RunAsyncVoid(async () =>
            {
                await this._dispatcherService.RunOnUIThreadAsync(() =>
                {
                    InternalState = _zalraVexStateManager.ToString();
                });
            });
        }

        [RelayCommand]
        private async Task OnSendEchoAsync()
        {
            // The token cancels the IPC call if the service has not answered within 10 seconds.
            using var cancellationTokenSource = new CancellationTokenSource(TimeSpan.FromSeconds(10));
            var result = await _dorbezaUpdaterIPC.SendMessageAsync(new Echo() { Message = "Hello Service :)" }, cancellationTokenSource.Token);
            await _dialogService.AlertQueuedAsync($"Success: {result.Success}\nMessage: {result.Message}", "Service Response");
        }

        [RelayCommand]
        private async Task OnSendMassEchoAsync()
        {
            int errorCount = 0;
            List<Task> tasks = new();
            for (int i = 0; i < 30; i++)
            {
                // StartNew with an async lambda returns a Task of Task; Unwrap yields a task that
                // ends when the IPC call ends, so WhenAll waits for the replies and not just for
                // the lambdas to start.
                tasks.Add(Task.Factory.StartNew(async () =>
                {
                    using var cancellationTokenSource = new CancellationTokenSource(TimeSpan.FromSeconds(10));
                    var result = await _dorbezaUpdaterIPC.SendMessageAsync(new Echo() { Message = "Hello Service :)" }, cancellationTokenSource.Token);
                    // The 30 tasks can finish concurrently, so the shared counter is increased
                    // atomically.
                    if (!result.Success) Interlocked.Increment(ref errorCount);
                }).Unwrap());
            }

            // If any task throws, WhenAll rethrows here and neither alert is shown.
            await Task.WhenAll(tasks);
            // For example, 3 unsuccessful replies give "Fail! 3/30 tasks failed."
            if(errorCount > 0)
                await _dialogService.AlertQueuedAsync($"Fail! {errorCount}/30 tasks failed.", "Service Response");
            else
                await _dialogService.AlertQueuedAsync("Success! All tasks completed successfully.", "Service Response");

        }

        [RelayCommand]
        private void OnNavigateZalraVex()
        {
            // Opens the product detail view for the Release variant of ZalraVex.
            _navigationService.NavigateTo<ProductDetailView>(new ProductLoadInfo(CosmosID.ZalraVex, ProductVariant.Release,false));
        }

        [RelayCommand]
        private void OnNavigateDorbezaSampler()
        {
            _navigationService.NavigateTo<ProductDetailView>(new ProductLoadInfo(CosmosID.DorbezaSampler, ProductVariant.Release,false));
        }

        [RelayCommand]
        private void OnNavigateAuthLib()
        {
            _navigationService.NavigateTo<ProductDetailView>(new ProductLoadInfo(CosmosID.AuthLib, ProductVariant.Release,false));
        }

        [RelayCommand]
        private void OnCheckForHubUpdateState_Downloading()
        {
            // Broadcasts a simulated Downloading state with a default version to every recipient
            // of the default messenger, so update UI can be tested without a real check.
            WeakReferenceMessenger.Default.Send(new CheckForHubUpdateStateChangedMessage(ZalraVexDownloader.CheckForHubUpdateState.Downloading, default(DorbezaVersion)));
        }

        [RelayCommand]
        private void OnCheckForHubUpdateState_Success()
        {
            // Same simulation for the Success state, again with a default version.
            WeakReferenceMessenger.Default.Send(new CheckForHubUpdateStateChangedMessage(ZalraVexDownloader.CheckForHubUpdateState.Success, default(DorbezaVersion)));
        }

        [RelayCommand]
        private void OnCheckForHubUpdateState_Checking()
        {
            // Same simulation for the Checking state.
            WeakReferenceMessenger.Default.Send(new CheckForHubUpdateStateChangedMessage(ZalraVexDownloader.CheckForHubUpdateState.Checking, default(DorbezaVersion)));
        }
    }
}
