/*
 * Loads one page of elements at a time into an observable collection for binding, using the data
 * source's filter and recording the page count. Filter and page commands set the page index and
 * then call the reload, which cancels any earlier load, waits on a one-slot lock so only one load
 * fills the collection at once, and raises loading and error events around the fetch. Callers read
 * results from Elements and ElementNumberOfPages.
 */
using System;
using System.Collections.ObjectModel;
using System.Threading;
using System.Threading.Tasks;

using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;

using Microsoft.Extensions.Logging;

using Dorbeza.Extensions;
using Dorbeza.Models.Products.Stubs;
using Dorbeza.Services;
using Dorbeza.Sources;

namespace Dorbeza.Models.Elements;

public partial class ElementData : ObservableObject
{
    /// <summary>
    /// Page size for the data source call and for the page count, so changing it changes both.
    /// </summary>
    const int _pageSize = 25;

    public ElementData(ElementsDataSource dataSource, ILogger logger, ElementsService elementsService)
    {
        _dataSource = dataSource;
        _logger = logger;
        Service = elementsService;
    }

    [ObservableProperty]
    private int _elementSelectedPageIndex;

    [ObservableProperty]
    private int _elementNumberOfPages;

    [ObservableProperty]
    private bool _quickPayAllowed;

    public event EventHandler<bool>? LoadingStateChanged;
    public event EventHandler<ErrorInfo?>? ErrorStateChanged;

    readonly ElementsDataSource _dataSource;
    readonly ILogger _logger;
    /// <summary>
    /// One slot, so reloads run one after another and never add to Elements at the same time.
    /// </summary>
    readonly SemaphoreSlim _elementsLock = new(1, 1);
    /// <summary>
    /// Replaced on every reload, so each fetch gets its own token.
    /// </summary>
    CancellationTokenSource _elementsCTS = new();

    public ObservableCollection<ElementStub> Elements { get; } = [];
    public ElementFilter Filter => _dataSource.Filter;
    public ElementsService Service { get; }

    [RelayCommand]
    async Task OnFilterChangedAsync(CancellationToken cancellationToken)
    {
        // A new filter can give fewer pages, so the view goes back to the first page.
        ElementSelectedPageIndex = 0;
        await ReloadElementsAsync();
    }

    [RelayCommand]
    async Task OnPageChangedAsync(int page, CancellationToken cancellationToken)
    {
        ElementSelectedPageIndex = page;
        await ReloadElementsAsync();
    }

    [RelayCommand]
    public async Task ReloadElementsAsync()
    {
        try
        {
            // Cancelling before waiting on the lock lets a load still running stop early and
            // release the lock to this call.
            _elementsCTS?.Cancel();
            _elementsCTS?.Dispose();
            _elementsCTS = new();
            await _elementsLock.WaitAsync();

            ErrorStateChanged?.Invoke(this, null);
            LoadingStateChanged?.Invoke(this, true);

            Elements.Clear();
            var (itemsNullable, _totalItems) = await _dataSource.GetPagedItemsAsync(ElementSelectedPageIndex, _pageSize, _elementsCTS.Token);
            var items = itemsNullable!;
            foreach (var e in items)
            {
                Elements.Add(e);
            }

            // Rounds up so a partial last page counts, for example 60 items at 25 per page gives
            // 2.4, which becomes 3 pages, and 0 items gives 0.
            ElementNumberOfPages = _totalItems == 0 ? 0 : (int)Math.Ceiling(_totalItems / (double)_pageSize);
        }
        catch (Exception ex)
        {
            // Cancellation is not logged, but it is still passed to ErrorStateChanged.
            if (!ex.ToErrorInfo().IsCanceled)
            {
                _logger.LogError(ex, "Unable to load elements");
            }

            ErrorStateChanged?.Invoke(this, ex.ToErrorInfo());
        }
        finally
        {
            // Runs on success and on failure, so listeners always see loading end and the lock is
            // released.
            LoadingStateChanged?.Invoke(this, false);
            _elementsLock.Release();
        }
    }

    [RelayCommand]
    void OnClearAllSelected()
    {
        foreach (var e in Elements)
        {
            e.IsSelected = false;
        }
    }
}
