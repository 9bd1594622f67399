/*
 * Base for content sections that load asynchronously and expose loading, error and refresh state
 * to the UI. RefreshCommand cancels any earlier load, starts LoadAsync with a fresh token and maps
 * failures to IsError and ErrorMessage. LoadCommand runs a refresh only until a first attempt has
 * completed, and CancelCommand stops the current load. The shared _cts field marks which load is
 * current, so a superseded load cannot overwrite a newer one's state.
 */
using System;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Dorbeza.Common;
using Polly.CircuitBreaker;
using Polly.Timeout;

namespace Dorbeza.Client.Common.Models.Sections
{
    public abstract class SectionModel : ObservableObject
    {
        /// <summary>
        /// Set after the first refresh ends, even a failed one, so LoadCommand does nothing
        /// afterwards and only RefreshCommand reloads.
        /// </summary>
        private bool _isLoaded;
        /// <summary>
        /// Source of the current load; null before any load and after CancelCommand.
        /// </summary>
        private CancellationTokenSource? _cts;

        private bool _isLoading;
        private bool _isError;
        private string _errorMessage;

        protected abstract Task LoadAsync(CancellationToken cancellationToken);

        public string Title { get; }
        public string? Subtitle { get; }

        public bool IsLoading
        {
            get => _isLoading;
            set
            {
                if (SetProperty(ref _isLoading, value))
                    OnPropertyChanged(nameof(IsLoadingOrError));
            }
        }

        public bool IsError
        {
            get => _isError;
            set
            {
                if (SetProperty(ref _isError, value))
                    OnPropertyChanged(nameof(IsLoadingOrError));
            }
        }

        public string? ErrorMessage
        {
            get => _errorMessage;
            set => SetProperty(ref _errorMessage, value);
        }

        /// <summary>
        /// True while loading or after a failure; both setters re-announce it when they change.
        /// </summary>
        public bool IsLoadingOrError => IsLoading || IsError;

        public AsyncRelayCommand RefreshCommand { get; }
        public AsyncRelayCommand LoadCommand { get; }
        public RelayCommand CancelCommand { get; }

        public SectionModel(string title, string? subtitle = null)
        {
            Title = title;
            Subtitle = subtitle;

            // Starts as loading so the section shows its loading state before any command runs.
            IsLoading = true;

            RefreshCommand = new AsyncRelayCommand(async () =>
            {
                CancellationTokenSource? cts = null;
                try
                {
                    // The old load is cancelled and the new source stored first, so the old load's
                    // catch and finally see a different _cts and leave the state alone.
                    _cts?.Cancel();
                    _cts?.Dispose();
                    cts = new CancellationTokenSource();
                    _cts = cts;

                    IsError = false;
                    ErrorMessage = null;
                    IsLoading = true;
                    await LoadAsync(cts.Token);
                }
                catch (Exception ex)
                {
                    // A newer load has replaced this one, so its state is left to the newer load.
                    if (_cts != null && _cts != cts)
                        return;

                    var exception = ex;
                    // AggregateExceptions aren't very helpful so if it was one we unpack it
                    if (ex is AggregateException { InnerException: { } innerException })
                    {
                        exception = innerException;
                    }

                    // Handle our custom Http exceptions
                    if(exception is HttpRequestException
                      or TimeoutException
                      or TimeoutRejectedException
                      or BrokenCircuitException)
                    {
                        IsError = true;
                        ErrorMessage = L.Localized("httpConnectionError");
                    }
                    // Ignore cancels when they're from the user, we use the dispose to set this
                    else if (exception is TaskCanceledException)
                    {
                        // Cancellation still counts as an error but carries no message.
                        IsError = true;
                        ErrorMessage = null;
                    }
                    else
                    {
                        IsError = true;
                        ErrorMessage = exception.Message;
                    }
                }
                finally
                {
                    // Only the current load, or one whose source CancelCommand cleared, turns
                    // IsLoading off; _isLoaded is set either way.
                    if (_cts == null || _cts == cts)
                        IsLoading = false;
                    _isLoaded = true;
                }
            });

            LoadCommand = new AsyncRelayCommand(async () =>
            {
                // After any completed attempt this returns at once.
                if (_isLoaded)
                    return;
                await RefreshCommand.ExecuteAsync(null);
            });

            CancelCommand = new RelayCommand(() =>
            {
                // Clearing _cts lets the cancelled load's catch and finally update IsError and
                // IsLoading as the current load.
                _cts?.Cancel();
                _cts?.Dispose();
                _cts = null;
            });
        }
    }
}
