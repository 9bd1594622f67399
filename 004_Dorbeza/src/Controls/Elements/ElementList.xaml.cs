/*
 * A WinUI user control that shows a paged list of element stubs and keeps a status bar in the main
 * view in step with which stubs are checked. Selection lives on each stub's IsSelected flag.
 * Source replacement, collection changes and item check toggles each raise notifications for the
 * derived selection properties and then call UpdateElementStatusBar, which shows or hides the bar.
 * The bar is built on demand, with one-way bindings back to this control plus commands to clear
 * the selection and favorite the selected stubs. A flag records whether this control has the bar
 * up, and unloading hides it.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Windows.Input;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Data;
using Dorbeza.Controls.PagerControl;
using Dorbeza.Models;
using Dorbeza.Models.Products.Stubs;
using Dorbeza.Services;
using Dorbeza.Views;
using Windows.Foundation;

namespace Dorbeza.Controls.Elements;

[ObservableObject]
public sealed partial class ElementList
{
    #region Dependency Property Definitions

    /// <summary>
    /// The change callback moves the CollectionChanged handler from the old collection to the new
    /// one, so only the current collection drives updates, and it refreshes the selection-derived
    /// properties and the status bar for the new contents.
    /// </summary>
    public static readonly DependencyProperty SourceProperty = DependencyProperty.Register(
        nameof(Source),
        typeof(ObservableCollection<ElementStub>),
        typeof(ElementList),
        new(default, OnSourcePropertyChanged)
    );

    /// <summary>
    /// IsLoadingOrHasError has no storage of its own, so it is notified here by hand;
    /// Bindings.Update then re-evaluates the compiled x:Bind bindings in the markup.
    /// </summary>
    public static readonly DependencyProperty IsLoadingProperty = DependencyProperty.Register(
        nameof(IsLoading),
        typeof(bool),
        typeof(ElementList),
        new(false, (d, _) =>
        {
            ((ElementList)d).OnPropertyChanged(nameof(IsLoadingOrHasError));
            ((ElementList)d).OnPropertyChanged(nameof(IsLoading));
            ((ElementList)d).Bindings.Update();
        })
    );

    /// <summary>
    /// A non-null ErrorInfo makes IsLoadingOrHasError true, so both names are notified on every
    /// change.
    /// </summary>
    public static readonly DependencyProperty ErrorInfoProperty = DependencyProperty.Register(
        nameof(ErrorInfo),
        typeof(ErrorInfo),
        typeof(ElementList),
        new(null, (d, args) =>
        {
            ((ElementList)d).OnPropertyChanged(nameof(IsLoadingOrHasError));
            ((ElementList)d).OnPropertyChanged(nameof(ErrorInfo));
            ((ElementList)d).Bindings.Update();
        })
    );

    /// <summary>
    /// Registered without a change callback, so changes here are not followed by any
    /// OnPropertyChanged or Bindings.Update call from this control.
    /// </summary>
    public static readonly DependencyProperty SelectedPageIndexProperty = DependencyProperty.Register(
        nameof(SelectedPageIndex),
        typeof(int),
        typeof(ElementList),
        new(0, default)
    );

    public static readonly DependencyProperty NumberOfPagesProperty = DependencyProperty.Register(
        nameof(NumberOfPages),
        typeof(int),
        typeof(ElementList),
        new(0, default)
    );

    public static readonly DependencyProperty RefreshCommandProperty = DependencyProperty.Register(
        nameof(RefreshCommand),
        typeof(ICommand),
        typeof(ElementList),
        new(default, default)
    );

    /// <summary>
    /// Notifying through OnPropertyChanged lets the runtime bindings with this control as Source,
    /// on the status bar and on each item, see the new value.
    /// </summary>
    public static readonly DependencyProperty QuickPayEnabledProperty = DependencyProperty.Register(
        nameof(QuickPayEnabled),
        typeof(bool),
        typeof(ElementList),
        new(false, (d, args) =>
        {
            ((ElementList)d).OnPropertyChanged(nameof(QuickPayEnabled));
        })
    );
    #endregion

    public ObservableCollection<ElementStub> Source
    {
        get => (ObservableCollection<ElementStub>)GetValue(SourceProperty);
        set => SetValue(SourceProperty, value);
    }

    public bool IsLoading
    {
        get => (bool)GetValue(IsLoadingProperty);
        set => SetValue(IsLoadingProperty, value);
    }

    public ErrorInfo ErrorInfo
    {
        get => (ErrorInfo)GetValue(ErrorInfoProperty);
        set => SetValue(ErrorInfoProperty, value);
    }

    public int SelectedPageIndex
    {
        get => (int)GetValue(SelectedPageIndexProperty);
        set => SetValue(SelectedPageIndexProperty, value);
    }

    public int NumberOfPages
    {
        get => (int)GetValue(NumberOfPagesProperty);
        set => SetValue(NumberOfPagesProperty, value);
    }

    public ICommand RefreshCommand
    {
        get => (ICommand)GetValue(RefreshCommandProperty);
        set => SetValue(RefreshCommandProperty, value);
    }

    public bool QuickPayEnabled
    {
        get => (bool)GetValue(QuickPayEnabledProperty);
        set => SetValue(QuickPayEnabledProperty, value);
    }

    /// <summary>
    /// Counts stubs whose IsSelected is true, and is 0 when Source is null; with 3 of 5 stubs
    /// checked it yields 3.
    /// </summary>
    public int SelectedElementsCount => (Source != null ? Source.Count(x => x.IsSelected) : 0);
    /// <summary>
    /// Recomputed on every read, so readers must be notified by hand whenever selection changes.
    /// </summary>
    public IEnumerable<CosmosID> PurchaseElementIds => GetPurchaseElementIds();
    public bool HasSelectedElements => SelectedElementsCount > 0;
    /// <summary>
    /// True while loading, or when not loading but ErrorInfo is set.
    /// </summary>
    public bool IsLoadingOrHasError => IsLoading || ErrorInfo != null;

    public ElementList()
    {
        InitializeComponent();
        // Source is not set yet here, so the count is 0 and this only takes the hide path, which
        // returns at once because the flag starts false.
        UpdateElementStatusBar();
    }
    
    public event TypedEventHandler<ElementList, PagerControlSelectedIndexChangedEventArgs>?
        SelectedPageIndexChanged;

    /// <summary>
    /// True only while a status bar built by this control has been handed to the main view and not
    /// yet hidden.
    /// </summary>
    bool _isLowerStatusDisplayed;

    #region Private Methods

    private static void OnSourcePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is ElementList elementList)
        {
            if (e.OldValue is ObservableCollection<ElementStub> oldSource)
            {
                oldSource.CollectionChanged -= elementList.Source_CollectionChanged;
            }

            if (e.NewValue is ObservableCollection<ElementStub> newSource)
            {
                newSource.CollectionChanged += elementList.Source_CollectionChanged;
            }

            elementList.OnPropertyChanged(nameof(SelectedElementsCount));
            elementList.OnPropertyChanged(nameof(HasSelectedElements));
            elementList.OnPropertyChanged(nameof(PurchaseElementIds));
            elementList.UpdateElementStatusBar();
        }
    }

    /// <summary>
    /// Adding or removing stubs can change the selected count, so the same notifications and bar
    /// update as a check toggle are run.
    /// </summary>
    private void Source_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
    {
        OnPropertyChanged(nameof(SelectedElementsCount));
        OnPropertyChanged(nameof(HasSelectedElements));
        OnPropertyChanged(nameof(PurchaseElementIds));
        UpdateElementStatusBar();
    }

    private void UserControl_Loaded(object sender, RoutedEventArgs e)
    {
        UpdateElementStatusBar();
    }

    private void UserControl_Unloaded(object sender, RoutedEventArgs e)
    {
        // Hiding on unload keeps the bar from outliving the list; UserControl_Loaded shows it
        // again if stubs are still selected.
        HideElementsStatusBar();
    }

    private void PagerControl_SelectedIndexChanged(
        PagerControl.PagerControl sender,
        PagerControlSelectedIndexChangedEventArgs args)
    {
        // Re-raises the pager's event with this control as sender, passing the pager's arguments
        // through unchanged.
        SelectedPageIndexChanged?.Invoke(this, args);
    }

    private void ElementItem_CheckToggled(ElementItem sender, ElementItem.CheckedEventArgs args)
    {
        OnPropertyChanged(nameof(SelectedElementsCount));
        OnPropertyChanged(nameof(HasSelectedElements));
        OnPropertyChanged(nameof(PurchaseElementIds));
        UpdateElementStatusBar();
    }

    /// <summary>
    /// Returns an empty sequence when Source is null, when any selected stub is already owned, or
    /// when any is free; otherwise the IDs of all selected stubs. With two paid, unowned stubs
    /// selected both IDs come back; selecting a free one as well turns the result empty.
    /// </summary>
    IEnumerable<CosmosID> GetPurchaseElementIds()
    {
        if (Source == null) return [];
        var selectedElements = Source.Where(x => x.IsSelected);
        // A stub with no ActionButtonData counts as not owned.
        var alreadyOwnsElement = selectedElements.Any(x => x.ActionButtonData?.IsOwned ?? false);
        if (alreadyOwnsElement) return [];

        var includesFreeElement = selectedElements.Any(x => x.License.IsFree);
        if (includesFreeElement) return [];
        // The Select is deferred, so the IDs reflect the selection at the time the sequence is
        // enumerated.
        return selectedElements.Select(x => x.Id);
    }

    private void UpdateElementStatusBar()
    {
        if (HasSelectedElements)
        {
            DisplayElementsStatusBar();
            return;
        }
        
        HideElementsStatusBar();
    }

    private void DisplayElementsStatusBar()
    {
        // The guard stops a second bar being stacked; the bar already shown stays current through
        // its bindings.
        if (_isLowerStatusDisplayed) return;
        
        var elementsStandardStatus = new ElementsStatusBar();
        // These bindings use this control as Source, so the OnPropertyChanged calls elsewhere in
        // the class push new counts, purchase IDs and quick-pay state into the bar.
        Binding selectedItemsCountBinding = new()
        {
            Source = this,
            Path = new PropertyPath(nameof(SelectedElementsCount)),
            Mode = BindingMode.OneWay,
            UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged
        };
        
        Binding purchaseIdsBinding = new()
        {
            Source = this,
            Path = new PropertyPath(nameof(PurchaseElementIds)),
            Mode = BindingMode.OneWay,
            UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged
        };

        Binding quickPayEnabledBinding = new()
        {
            Source = this,
            Path = new PropertyPath(nameof(QuickPayEnabled)),
            Mode = BindingMode.OneWay,
            UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged
        };

        // Unchecks every stub, then notifies and updates; with the count now 0,
        // UpdateElementStatusBar takes the hide path.
        elementsStandardStatus.ClearSelectionCommand = new RelayCommand(() =>
        {
            foreach (var elementItem in Source!)
            {
                elementItem.IsSelected = false;
            }
            OnPropertyChanged(nameof(SelectedElementsCount));
            OnPropertyChanged(nameof(HasSelectedElements));
            UpdateElementStatusBar();
        });
        
        // The Where query is deferred and is enumerated once by the service and again in the loop
        // after the await, so the loop marks whatever is selected at that point; stubs are marked
        // favorited only when the service returns true.
        elementsStandardStatus.AddSelectedToFavoritesCommand = new AsyncRelayCommand(async () =>
        {
            var selectedElementsEnumerable = Source!.Where(x => x.IsSelected);
            var favorited = await App.Current.Services.GetRequiredService<ElementsService>()
                .FavoriteElementAsync(selectedElementsEnumerable);

            if (favorited)
            {
                foreach (var elementItem in selectedElementsEnumerable)
                {
                    elementItem.IsFavorited = true;
                }
            }
        });
        
        BindingOperations.SetBinding(elementsStandardStatus, ElementsStatusBar.SelectedItemsCountProperty, selectedItemsCountBinding);
        BindingOperations.SetBinding(elementsStandardStatus, ElementsStatusBar.PurchaseIdsProperty, purchaseIdsBinding);
        BindingOperations.SetBinding(elementsStandardStatus, ElementsStatusBar.QuickPayEnabledProperty, quickPayEnabledBinding);

        // The window content is cast to MainView, so this throws if the window holds anything
        // else; the flag is set only after the bar has been handed over.
        var mainView = (MainView)App.Current.DorbezaWindow.Content;
        mainView.DisplayLowerStatus(elementsStandardStatus);
        _isLowerStatusDisplayed = true;
    }

    private void HideElementsStatusBar()
    {
        if (!_isLowerStatusDisplayed) return;
        // The flag is cleared before hiding, so the next selection builds a fresh bar.
        _isLowerStatusDisplayed = false;

        var mainView = (MainView)App.Current.DorbezaWindow.Content;
        mainView.HideLowerStatus();
    }

    /// <summary>
    /// Each item, once loaded, gets one-way bindings to this control's HasSelectedElements and
    /// QuickPayEnabled, so every item sees selection made elsewhere in the list and the current
    /// quick-pay setting.
    /// </summary>
    private void ElementItem_Loaded(object sender, RoutedEventArgs e)
    {
        if (sender is ElementItem elementItem)
        {
            elementItem.SetBinding(
                ElementItem.AreOtherElementsSelectedProperty,
                new Binding()
                {
                    Source = this,
                    Path = new PropertyPath(nameof(HasSelectedElements)),
                    Mode = BindingMode.OneWay,
                });
            elementItem.SetBinding(
                ElementItem.QuickPayEnabledProperty,
                new Binding()
                {
                    Source = this,
                    Path = new PropertyPath(nameof(QuickPayEnabled)),
                    Mode = BindingMode.OneWay,
                });
        }
    }
    #endregion
}
