// Stands in for CommunityToolkit.Common's IIncrementalSource and CommunityToolkit.WinUI's
// IncrementalLoadingCollection: pages are read from the source as the list asks for more.
using System.Collections.ObjectModel;
using System.Runtime.InteropServices.WindowsRuntime;
using Microsoft.UI.Xaml.Data;
using Windows.Foundation;

namespace CommunityToolkit.Common.Collections
{
    public interface IIncrementalSource<TSource>
    {
        Task<IEnumerable<TSource>> GetPagedItemsAsync(int pageIndex, int pageSize, CancellationToken cancellationToken = default);
    }
}

namespace CommunityToolkit.WinUI
{
    using CommunityToolkit.Common.Collections;

    public class IncrementalLoadingCollection<TSource, IType> : ObservableCollection<IType>, ISupportIncrementalLoading
        where TSource : IIncrementalSource<IType>
    {
        private readonly SemaphoreSlim _mutex = new(1, 1);
        private CancellationTokenSource? _cancellation;

        public IncrementalLoadingCollection(TSource source, int itemsPerPage = 20, Action? onStartLoading = null, Action? onEndLoading = null, Action<Exception>? onError = null)
        {
            Source = source ?? throw new ArgumentNullException(nameof(source));
            ItemsPerPage = itemsPerPage;
            OnStartLoading = onStartLoading;
            OnEndLoading = onEndLoading;
            OnError = onError;
        }

        protected TSource Source { get; }
        protected int ItemsPerPage { get; }
        public Action? OnStartLoading { get; set; }
        public Action? OnEndLoading { get; set; }
        public Action<Exception>? OnError { get; set; }
        public int CurrentPageIndex { get; set; }
        public bool IsLoading { get; private set; }
        public bool HasMoreItems { get; private set; } = true;

        public IAsyncOperation<LoadMoreItemsResult> LoadMoreItemsAsync(uint count)
            => AsyncInfo.Run(async cancellationToken => await LoadMoreItemsAsync(count, cancellationToken));

        public Task RefreshAsync()
        {
            // Cancels a load in progress and reloads at once; the toolkit collection instead waits
            // for a running load to finish before refreshing, and starts a load itself only when
            // the list was already empty.
            _cancellation?.Cancel();
            CurrentPageIndex = 0;
            HasMoreItems = true;
            Clear();
            return LoadMoreItemsAsync(1, CancellationToken.None);
        }

        private async Task<LoadMoreItemsResult> LoadMoreItemsAsync(uint count, CancellationToken cancellationToken)
        {
            uint resultCount = 0;
            _cancellation = CancellationTokenSource.CreateLinkedTokenSource(cancellationToken);
            var token = _cancellation.Token;
            await _mutex.WaitAsync(CancellationToken.None);
            try
            {
                if (token.IsCancellationRequested)
                    return new LoadMoreItemsResult { Count = 0 };

                IsLoading = true;
                OnStartLoading?.Invoke();
                // Reads the source directly, where the toolkit collection goes through an
                // overridable LoadDataAsync method.
                var data = (await Source.GetPagedItemsAsync(CurrentPageIndex, ItemsPerPage, token))?.ToList() ?? [];
                CurrentPageIndex++;
                if (!token.IsCancellationRequested)
                {
                    foreach (var item in data)
                        Add(item);
                    resultCount = (uint)data.Count;
                }
                HasMoreItems = data.Count > 0;
            }
            catch (OperationCanceledException)
            {
            }
            catch (Exception ex) when (OnError != null)
            {
                HasMoreItems = false;
                OnError(ex);
            }
            finally
            {
                IsLoading = false;
                OnEndLoading?.Invoke();
                _mutex.Release();
            }
            return new LoadMoreItemsResult { Count = resultCount };
        }
    }
}
