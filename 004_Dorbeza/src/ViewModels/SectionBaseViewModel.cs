/*
 * Shared base for pages made of sections. RefreshCommand runs one subclass LoadAsync at a time
 * under a lock and records the loading, error and timestamp state, while LoadedCommand chooses
 * between a first full load and a lighter refresh. The card helpers walk every card of every
 * CosmosSection; other section kinds are skipped.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.Input;
using Dorbeza.Extensions;
using Microsoft.Extensions.Logging;
using Dorbeza.Models;
using Dorbeza.Models.Sections;
using Dorbeza.Services;
using Dorbeza.MvvmMessages;
using Dorbeza.Helpers;
using Dorbeza.Models.Products.Cards;

namespace Dorbeza.ViewModels
{
	public abstract partial class SectionBaseViewModel : BaseViewModel
	{
		public bool HasSections => Sections.Any();
		public ObservableCollection<BaseSection> Sections { get; } = [];

		public SectionBaseViewModel(
			ILogger logger,
			WindowsDispatcherService dispatcherService,
			ZalraVexStateManager zalraVexStateManager
		) : base(logger, dispatcherService, zalraVexStateManager)
		{
			RefreshCommand = new AsyncRelayCommand(async () =>
			{
				try
				{
					// The previous load is cancelled before waiting on the lock, so a running load
					// can stop and release the lock instead of making this one wait for it to
					// finish.
					_cts?.Cancel();
					_cts?.Dispose();
					_cts = null;

					await _pageLock.WaitAsync();

					ErrorInfo = null;
					IsLoading = true;
					_cts = new();

					await LoadAsync(_cts.Token);
					// HasSections is computed from the collection, so its change is raised by hand
					// after each load.
					OnPropertyChanged(nameof(HasSections));
					SetInitialActionButtonStates();
					LastUpdated = DateTime.UtcNow;
					_cachedCurrency = CurrencyHelper.GetCurrentCachedCurrency();
				}
				catch (Exception x)
				{
					var error = x.ToErrorInfo();
					// A cancelled load that leaves content on screen is dropped silently; a
					// cancellation with no sections, or any other failure, is logged and shown as
					// ErrorInfo.
					if (error.IsCanceled && HasSections)
						return;
					
					_logger.LogError(x, "Unable to load/refresh page content...");
					ErrorInfo = error;
				}
				finally
				{
					// Runs on every path, including the silent return, so the page is marked
					// loaded and the lock is released.
					IsLoading = false;
					IsLoaded = true;
					_pageLock.Release();
				}
			});

			LoadedCommand = new AsyncRelayCommand(async () =>
			{
				if (IsLoaded)
				{
					await RefreshContentIfNeeded();
				}
				else
				{
					await RefreshCommand.ExecuteAsync(null);
				}
			});
		}

		protected abstract Task LoadAsync(CancellationToken cancellationToken);

		public AsyncRelayCommand LoadedCommand { get; }

		protected void SetInitialActionButtonStates()
		{
			foreach (var product in Sections
				.OfType<CosmosSection>()
				.SelectMany(x => x.Items)
			)
			{
				product.SetInitialState(App.Current.Services);
			}
		}

		protected override void ItemStateChanged(CosmosID id, ItemState state)
		{
			base.ItemStateChanged(id, state);
			foreach (var product in Sections
				.OfType<CosmosSection>()
				.SelectMany(x => x.Items)
				.Where(x => x.ProductInfo.Id == id)
			)
			{
				// Cards without action button data are skipped.
				product.ActionButtonData?.UpdateState(state);
			}
		}

		protected override void RefreshAllItemStates()
		{
			base.RefreshAllItemStates();
            foreach (var product in Sections.OfType<CosmosSection>().SelectMany(x => x.Items))
            {
				product.ActionButtonData?.UpdateState(_zalraVexStateManager.GetItemState(product.ProductInfo.Id));
            }
		}
	}
}
