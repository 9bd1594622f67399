/*
 * Keeps the signed-in customer's session, wallet, licenses and profile in memory and in step with
 * the store API. Credential events from the auth object are queued onto the dispatcher captured at
 * construction. There they either rebuild the user and run the four refreshes in parallel, or tear
 * everything down through OnLogout. Refresh and purchase methods call the API on a worker thread,
 * update User or the license map, save the user to cache when something changed, and broadcast
 * state messages through the weak-reference messenger. Each license refresh may start a background
 * claim of free licenses for installed items the user does not own yet.
 */
using CommunityToolkit.Mvvm.Messaging;
using CommunityToolkit.WinUI;
using Microsoft.Extensions.Logging;
using Microsoft.UI.Dispatching;
using Dorbeza.BraveTo;
using Dorbeza.Extensions;
using Dorbeza.Helpers;
using Dorbeza.Interop;
using Dorbeza.Models;
using Dorbeza.Models.Cosmos;
using Dorbeza.Models.Products.Stubs;
using Dorbeza.MvvmMessages;
using Sentry;
using StrawberryShake;
using System.Collections.Concurrent;
using System.Collections.Immutable;
using Dorbeza.Common.Interop;

namespace Dorbeza.Services;

public sealed class AccountManager : IDisposable
{
	public enum AccountState
	{
		LoggedOut, LoggedIn
	}

	public ZalraVexAuth Auth { get; private set; }
	public CosmosUser User { get; private set; }
	public string AccessToken { get; private set; }
	/// <summary>
	/// Needs both a user object and a non-empty token. During startup the cached user is assigned
	/// before the token is read, and OnLogout clears both.
	/// </summary>
	public bool IsLoggedIn => User != null && !string.IsNullOrEmpty(AccessToken);

	private readonly ILogger<AccountManager> _logger;
	private readonly DispatcherQueue _dispatcher;
	private readonly IBraveToApi _cosmos;
	private readonly SettingsService _settingsService;
	private readonly ZalraVexStateManager _zalraVexStateManager;

	/// <summary>
	/// Set once the first full refresh after login finishes. Until then a credential update
	/// rebuilds User; after that it only replaces the token. OnLogout clears it again.
	/// </summary>
	private bool _firstTimeInit = false;

	/// <summary>
	/// These mutexes serialise wallet refreshes and license refreshes separately. Overlapping
	/// callers such as startup, login, purchases and free-license claims then run one at a time
	/// instead of racing on User.Wallet or the license map.
	/// </summary>
	private readonly AsyncMutex _updatedWalletBalanceMutex = new();
	private readonly AsyncMutex _updatedOwnedProductsMutex = new();

	/// <summary>
	/// Allows one free-license claim at a time; AcquireFreeLicensesAsync returns at once when it is
	/// already held.
	/// </summary>
	private readonly SemaphoreSlim _freeLicenseLock = new SemaphoreSlim(1, 1);

	/// <summary>
	/// Licenses keyed by product. The map is replaced as a whole rather than edited in place, and
	/// is read or swapped only while holding the lock below.
	/// </summary>
	private Dictionary<CosmosID, CosmosCustomerLicense[]> _userLicenses;
	/// <summary>
	/// Static, so every AccountManager instance shares this lock.
	/// </summary>
	private static readonly object _userLicensesLock = new();

	public AccountManager(ILogger<AccountManager> logger, IBraveToApi cosmos, SettingsService settingsService,
		ZalraVexStateManager zalraVexStateManager)
	{
		_logger = logger;
		// Captured from the constructing thread. The credential handlers enqueue onto this queue,
		// so the manager must be built on a thread that owns a dispatcher queue.
		_dispatcher = DispatcherQueue.GetForCurrentThread();
		Auth = new ZalraVexAuth(logger);
		Auth.LoginError += Auth_LoginError;
		Auth.CredentialExpired += Auth_CredentialExpired;
		Auth.CredentialUpdated += Auth_CredentialUpdated;
		_cosmos = cosmos;
		_settingsService = settingsService;
		_zalraVexStateManager = zalraVexStateManager;
		_userLicenses = new Dictionary<CosmosID, CosmosCustomerLicense[]>();

		// Id and name are read synchronously here, and the asynchronous restore below works from
		// these values.
		string id = Auth.GetId();
		string name = Auth.GetName();

		// Restores the previous session without blocking. The constructor returns before the cache
		// load and refreshes finish, so IsLoggedIn can read false for a while after startup.
		AsyncUtil.RunAsyncVoid(async () =>
		{
			if (!string.IsNullOrEmpty(id) && !string.IsNullOrEmpty(name))
			{
				User = await CosmosUser.LoadFromCacheAsync();
				// A cached user with a different id is discarded and rebuilt from the auth claims.
				// A matching one keeps its cached wallet, tiers and profile and only takes a newer
				// name and picture.
				if (User == null || !string.Equals(User.Id, id))
				{
					User = new CosmosUser
					{
						Id = id,
						Name = name,
						ProfileImage = Auth.GetPicture(),
					};
				}
				else
				{
					if (!string.IsNullOrEmpty(name))
					{
						User.Name = name;
					}

					if (!string.IsNullOrEmpty(Auth.GetPicture()))
					{
						User.ProfileImage = Auth.GetPicture();
					}
				}
				AccessToken = Auth.GetToken();

				// Without a token the cached user stays in User, but IsLoggedIn is false. No
				// refresh runs and _firstTimeInit stays false.
				if (!string.IsNullOrEmpty(AccessToken))
				{
					// The four refreshes run in parallel. Each turns its own API failures into a
					// result or a log entry, so one failure does not stop the others.
					await Task.WhenAll(UpdateWalletBalanceAsync(default), UpdateOwnedProductsAsync(default), UpdateCachedTopUpAmountsAsync(default),
						RefreshUserProfileAsync(default));

					_firstTimeInit = true;
				}
			}
			else
			{
				// With no stored id or name there is no session to restore, so any leftover user
				// cache is removed.
				CosmosUser.DeleteCache();
			}
		});
	}

	public void StartLogin()
	{
		Auth.StartLogin();
	}

	public bool DorbezaIdCallbackForward(string data)
	{
		// Returns true only for a Success result from the auth object.
		CoreTypes.Result result = Auth.DorbezaIdCallbackForward(data);

		return result == CoreTypes.Result.Success;
	}

	public void StartLogout()
	{
		// Local state is cleared only when the auth object reports that logout started.
		// CredentialExpired and an empty-id CredentialUpdated also end in OnLogout.
		if (Auth.StartLogout())
		{
			OnLogout();
		}
	}

	/// <summary>
	/// Resets everything tied to the session. When reached from credential events it runs on the
	/// dispatcher.
	/// </summary>
	private void OnLogout()
	{
		AccessToken = null;
		User = null;

		CosmosUser.DeleteCache();

		// Every product the user held is reported as removed, so listeners can drop ownership
		// state. For example, keys A and B produce a message with added {}, updated {} and removed
		// {A, B}. The keys are copied before the map is replaced.
		HashSet<CosmosID> removedIds;

		lock (_userLicensesLock)
		{

			HashSet<CosmosID> set = new HashSet<CosmosID>();

			foreach (CosmosID id in _userLicenses.Keys)
			{
				set.Add(id);
			}

			removedIds = set;


			_userLicenses = new Dictionary<CosmosID, CosmosCustomerLicense[]>();
		}

		_firstTimeInit = false;

		CurrencyHelper.ResetCachedCurrency();

		// An empty map tells the state manager that nothing is owned any more.
		_zalraVexStateManager.SyncOwnedItemStatus(new Dictionary<CosmosID, CosmosCustomerLicense>());

		WeakReferenceMessenger.Default.Send(
			new OwnedProductsUpdatedMessage(new HashSet<CosmosID>(), new HashSet<CosmosID>(), removedIds));
		WeakReferenceMessenger.Default.Send(new UserStateChangedMessage(UserStateChangedReason.UserLoggedOut));
	}

	/// <summary>
	/// Handles both a fresh login and a token renewal. The work is queued on the dispatcher so User
	/// and AccessToken change on that thread.
	/// </summary>
	private void Auth_CredentialUpdated(string name, string id, string authToken)
	{
		AsyncUtil.RunAsyncVoid(async () =>
		{
			await _dispatcher.EnqueueAsync(async () =>
			{
				// An empty id is treated as a sign-out.
				if (string.IsNullOrEmpty(id))
				{
					OnLogout();
					return;
				}

				// After the first full refresh, a credential update is only a token rotation: the
				// user and caches stay as they are and no message is sent.
				if (_firstTimeInit)
				{
					AccessToken = authToken;
					return;
				}

				string photoUrl = Auth.GetPicture();

				User = await CosmosUser.LoadFromCacheAsync();
				if (User == null || !string.Equals(User.Id, id))
				{
					User = new CosmosUser
					{
						Id = id,
						Name = name,
						ProfileImage = photoUrl
					};
				}
				else
				{
					if (!string.IsNullOrEmpty(name))
					{
						User.Name = name;
					}

					if (!string.IsNullOrEmpty(photoUrl))
					{
						User.ProfileImage = photoUrl;
					}
				}
				AccessToken = authToken;

				// Sent before the refreshes, so listeners see the login at once. Wallet, license
				// and profile messages follow as each refresh finds changes.
				WeakReferenceMessenger.Default.Send(new UserStateChangedMessage(UserStateChangedReason.UserLoggedIn));

				await Task.WhenAll(UpdateWalletBalanceAsync(default), UpdateOwnedProductsAsync(default), UpdateCachedTopUpAmountsAsync(default),
					RefreshUserProfileAsync(default));

				// Set only after all four refreshes return. A credential update that runs while
				// they are awaited still takes the rebuild path.
				_firstTimeInit = true;
			});
		});
	}

	private void Auth_CredentialExpired()
	{
		AsyncUtil.RunAsyncVoid(async () =>
		{
			await _dispatcher.EnqueueAsync(OnLogout);
		});
	}

	private void Auth_LoginError(string error)
	{
		// Passes the login error text to listeners on the dispatcher.
		AsyncUtil.RunAsyncVoid(async () =>
		{
			await _dispatcher.EnqueueAsync(() =>
			{
				WeakReferenceMessenger.Default.Send(new UserStateChangedMessage(UserStateChangedReason.LoginFailed, error));
			});
		});
	}

	/// <summary>
	/// Refreshes User.Wallet from the server. Being logged out counts as success with nothing to
	/// do.
	/// </summary>
	public async Task<Result> UpdateWalletBalanceAsync(CancellationToken cancellationToken = default)
	{
		using (await _updatedWalletBalanceMutex.LockAsync())
		{
			if (!IsLoggedIn)
			{
				return new SuccessResult();
			}

			try
			{
				_logger.LogDebug("Request to update wallet balance...");

				IOperationResult<IWalletBalanceResult> result = await Task.Run(async () =>
					await _cosmos.WalletBalance.ExecuteAsync(_settingsService.AppLanguage, L.SystemCountry, cancellationToken));
				result.EnsureNoErrors();

				// A response without data maps to Wallet.Empty. The message is sent and the cache
				// written only when the new value differs from the one held.
				Wallet wallet = result.Data != null ? new Wallet(result.Data.Customer_walletBalance) : Wallet.Empty;
				if (User.Wallet != wallet)
				{
					User.Wallet = wallet;

					_logger.LogDebug("Wallet was refreshed and updated. Sending state message...");

					WeakReferenceMessenger.Default.Send(new UserStateChangedMessage(UserStateChangedReason.WalletUpdated));
					await User.SaveToCacheAsync();
				}
				else
				{
					_logger.LogDebug("Wallet was not updated.");
				}

				return new SuccessResult();
			}
			catch (Exception ex)
			{
				_logger.LogError(ex, "Unable to refresh wallet balance");
				return new ErrorResult("Unable to refresh wallet balance");
			}
		}
	}

	public async Task<Result> UpdateCachedTopUpAmountsAsync(CancellationToken cancellationToken = default)
	{
		// Unlike the wallet and license refreshes, being logged out returns an error here rather
		// than success.
		if (!IsLoggedIn)
		{
			return new ErrorResult("No price tiers available. You must login first.");
		}

		try
		{
			_logger.LogDebug("Request to update cached top-up amounts...");

			IOperationResult<IWalletPricesResult> result = await Task.Run(async () =>
				await _cosmos.WalletPrices.ExecuteAsync(_settingsService.AppLanguage, L.SystemCountry, cancellationToken));
			result.EnsureNoErrors();

			if (result.Data != null)
			{
				// Tiers are replaced wholesale, and entries without a price are skipped. A null
				// response leaves the cached tiers untouched and is an error only when none are
				// cached.
				User.WalletPriceTiers.Clear();

				foreach (IWalletPrices_WalletPrices_search_Items tier in result.Data.WalletPrices_search.Items.Where(x => x.Price != null))
				{
					User.WalletPriceTiers.Add(tier.TierId, new Wallet(tier.Price!));
				}

				await User.SaveToCacheAsync();
			}
			else if (User.WalletPriceTiers.Count == 0)
			{
				_logger.LogError("No price tier information returned from server, there is no price information cached!");
				return new ErrorResult("No price tiers returned from server.");
			}

			return new SuccessResult();
		}
		catch (Exception ex)
		{
			_logger.LogError(ex, "Unable to refresh cached top-up amounts");

			// A failed fetch still reports success when earlier tiers are cached, so stale prices
			// stay usable. The error surfaces only when the cache is empty.
			if (User.WalletPriceTiers.Count == 0)
			{
				return new ErrorResult(ex.Message);
			}

			_logger.LogInformation("Failed to fetch top-up amounts, but we have some cached.");
			return new SuccessResult();
		}
	}

	/// <summary>
	/// Fetches all customer licenses, compares them with the current map, publishes the differences
	/// and then schedules free-license claims. Its own mutex keeps calls one at a time.
	/// </summary>
	public async Task<Result> UpdateOwnedProductsAsync(CancellationToken cancellationToken)
	{
		using (await _updatedOwnedProductsMutex.LockAsync())
		{
			if (!IsLoggedIn)
			{
				return new SuccessResult();
			}

			try
			{
				_logger.LogInformation("Request to update customer licenses...");

				IOperationResult<ICustomerLicensesResult> result = await Task.Run(async () =>
					await _cosmos.CustomerLicenses.ExecuteAsync(cancellationToken));
				result.EnsureNoErrors();

				// Licenses are grouped by product type and id, so one key can hold several
				// licenses for the same product. Missing data yields an empty map, so every key
				// currently held counts as removed.
				Dictionary<CosmosID, CosmosCustomerLicense[]>? userLicenses = (result.Data?.Customer_licenses ?? [])
					.GroupBy(x => new CosmosID(x.ProductType, x.ProductId))
					.Select(x => new KeyValuePair<CosmosID, CosmosCustomerLicense[]>(x.Key, x.Select(c => new CosmosCustomerLicense(c)).ToArray()))
					.ToDictionary();

				lock (_userLicensesLock)
				{
					// Example: current {A:[l1], B:[l2]} and fetched {B:[l2,l3], C:[l4]} give added
					// {C}, removed {A} and mutual {B}. B has counts 1 and 2, so updated is {B}.
					HashSet<CosmosID> added = userLicenses.Keys.Except(_userLicenses.Keys).ToHashSet();
					HashSet<CosmosID> removed = _userLicenses.Keys.Except(userLicenses.Keys).ToHashSet();

					HashSet<CosmosID> mutual = _userLicenses.Keys.Intersect(userLicenses.Keys).ToHashSet();

					HashSet<CosmosID> updated = new HashSet<CosmosID>();

					// For each shared key, both arrays are sorted by Id and compared pair by pair.
					// A key counts as updated when the counts differ, any pair is unequal, or any
					// pair differs in IsActive.
					foreach (CosmosID key in mutual)
					{
						CosmosCustomerLicense[] curLicenses = _userLicenses[key].OrderBy(x => x.Id).ToArray();
						CosmosCustomerLicense[] newLicenses = userLicenses[key].OrderBy(x => x.Id).ToArray();

						if (curLicenses.Length != newLicenses.Length)
						{
							updated.Add(key);
							continue;
						}

						bool isDifferent = true;

						for (int i = 0; i < curLicenses.Length; i++)
						{
							CosmosCustomerLicense current = curLicenses[i];
							CosmosCustomerLicense newLicense = newLicenses[i];

							if (current != newLicense)
							{
								isDifferent = false;
								break;
							}

							if (current.IsActive != newLicense.IsActive)
							{
								isDifferent = false;
								break;
							}
						}

						if (!isDifferent)
						{
							updated.Add(key);
						}
					}

					if (removed.Count > 0 || added.Count > 0 || updated.Count > 0)
					{
						_logger.LogInformation(
							"Customer licenses have changed. Added {AddedCount} product/s, updated {UpdatedCount} product/s, and removed {RemovedCount} product/s.",
							added.Count, updated.Count, removed.Count);

						// The map is replaced only when something changed. The state manager
						// receives the most appropriate license per product, which is the same
						// choice HasProductLicense and GetProductLicense make.
						_userLicenses = userLicenses ?? new Dictionary<CosmosID, CosmosCustomerLicense[]>();

						Dictionary<CosmosID, CosmosCustomerLicense> mostAppropriateLicenses = _userLicenses.Select(x =>
								new KeyValuePair<CosmosID, CosmosCustomerLicense>(x.Key, CosmosCustomerLicense.GetMostAppropriate(x.Value)))
							.ToDictionary();

						_zalraVexStateManager.SyncOwnedItemStatus(mostAppropriateLicenses);

						WeakReferenceMessenger.Default.Send(new OwnedProductsUpdatedMessage(added, updated, removed));
					}
					else
					{
						_logger.LogInformation("Customer licenses have not changed.");
					}
				}

				// This runs on every successful refresh, whether or not licenses changed.
				// Installed items missing from the license map are handed to the free-license claim.
				IEnumerable<CosmosID> installedComponentIds = _zalraVexStateManager.GetInstalledItems(true);

				// Ownership here means having any license for the key, active or not, because the
				// keys come straight from the fetched map.
				IEnumerable<CosmosID> ownedGalleryIds = (userLicenses ?? new Dictionary<CosmosID, CosmosCustomerLicense[]>()).Select(x => x.Key);

				HashSet<CosmosID> installedButNotOwned = installedComponentIds.Except(ownedGalleryIds).ToHashSet();

				_logger.LogWarning("Found {Count} product/s that are installed on this system, but the user has not acquired them. {Products}",
					installedButNotOwned.Count, string.Join(", ", installedButNotOwned));

				// Started without awaiting, so this call returns while the claims run. A claim
				// that acquires anything calls this method again, and that refresh waits on this
				// mutex until the current call has returned. It then starts another claim, and the
				// chain stops once a round acquires nothing.
				_ = Task.Run(async () => { await AcquireFreeLicensesAsync(installedButNotOwned); }, CancellationToken.None);

				return new SuccessResult();
			}
			catch (Exception ex)
			{
				_logger.LogError(ex, "Unable to refresh owned products");
				return new ErrorResult("Unable to refresh owned products");
			}
		}
	}

	/// <summary>
	/// True only when the license that GetMostAppropriate picks for the product is active. Unknown
	/// keys and the logged-out state give false.
	/// </summary>
	public bool HasProductLicense(CosmosID id)
	{
		if (!IsLoggedIn)
		{
			return false;
		}

		lock (_userLicensesLock)
		{
			if (_userLicenses.TryGetValue(id, out CosmosCustomerLicense[]? licenses))
			{
				CosmosCustomerLicense mostAppropriateLicense = CosmosCustomerLicense.GetMostAppropriate(licenses);

				return mostAppropriateLicense.IsActive;
			}
		}

		return false;
	}

	/// <summary>
	/// Returns the same license that HasProductLicense checks, or null when logged out or when the
	/// product has no license.
	/// </summary>
	public CosmosCustomerLicense? GetProductLicense(CosmosID id)
	{
		if (!IsLoggedIn)
		{
			return null;
		}

		lock (_userLicensesLock)
		{
			if (_userLicenses.TryGetValue(id, out CosmosCustomerLicense[]? licenses))
			{
				return CosmosCustomerLicense.GetMostAppropriate(licenses);
			}
		}

		return null;
	}

	/// <summary>
	/// Returns a snapshot taken under the lock, so a later swap of the map does not change it. When
	/// logged out it returns an empty dictionary.
	/// </summary>
	public ImmutableDictionary<CosmosID, CosmosCustomerLicense[]> GetAllProductLicenses()
	{
		if (!IsLoggedIn)
		{
			return new Dictionary<CosmosID, CosmosCustomerLicense[]>().ToImmutableDictionary();
		}

		lock (_userLicensesLock)
		{
			return _userLicenses.ToImmutableDictionary();
		}
	}

	/// <summary>
	/// Uses any active license per key rather than only the most appropriate one.
	/// </summary>
	public IEnumerable<CosmosID> GetLicensedProductIds()
	{
		if (!IsLoggedIn)
		{
			return [];
		}

		lock (_userLicensesLock)
		{
			return _userLicenses.Where(x => x.Value.Any(a => a.IsActive)).Select(x => x.Key);
		}
	}

	/// <summary>
	/// When logged out this returns a successful false, not an error.
	/// </summary>
	public async Task<Result<bool>> HasDefaultPaymentMethodAsync(CancellationToken cancellationToken = default)
	{
		if (!IsLoggedIn)
		{
			return new SuccessResult<bool>(false);
		}

		try
		{
			_logger.LogDebug("Checking if user has default payment method...");

			IOperationResult<IPaymentMethodsResult> result = await Task.Run(async () =>
				await _cosmos.PaymentMethods.ExecuteAsync(cancellationToken));

			result.EnsureNoErrors();

			// A missing payment-method list counts as having no default method.
			return new SuccessResult<bool>((result.Data?.Customer_paymentMethods ?? []).Any(x => x.IsDefault));
		}
		catch (Exception ex)
		{
			_logger.LogError(ex, "Unable to check default payment method");
			return new ErrorResult<bool>(ex.ToErrorInfo().Message);
		}
	}

	/// <summary>
	/// Unlike the other purchase paths, errors are not caught and reach the caller. The finally
	/// block refreshes licenses and wallet in either case, and being logged out only logs and
	/// returns.
	/// </summary>
	public async Task PurchaseElementsAsync(List<string> cosmosIds, Guid idempotencyHash, CancellationToken cancellationToken = default)
	{
		_logger.LogInformation("Attempting to acquire element license for ({Ids}), Idempotency Hash: {Hash} ...",
			string.Join('|', cosmosIds), idempotencyHash);

		if (!IsLoggedIn)
		{
			_logger.LogError("Unable to acquire license: User not logged in");
			return;
		}

		try
		{
			IOperationResult<IPurchaseElementsResult> result = await Task.Run(() =>
				_cosmos.PurchaseElements.ExecuteAsync(cosmosIds, idempotencyHash.ToString(), BraveTo.OperatingSystem.Win, cancellationToken));

			result.EnsureNoErrors();
		}
		finally
		{
			await Task.WhenAll(UpdateOwnedProductsAsync(cancellationToken), UpdateWalletBalanceAsync(cancellationToken));
		}
	}

	/// <summary>
	/// Places a license order. With waitForLicenseAcquire false it returns as soon as the order is
	/// accepted. Otherwise it passes any redirect URL to redirectUriFunc and polls until the order
	/// completes or fails, or until 30 minutes or the caller's token run out.
	/// </summary>
	public async Task<Result> PurchaseLicenseAsync(CosmosID cosmosId, string licenseId, LicenseType licenseType, bool isTrial,
		PaymentMethod paymentMethod, Guid idempotencyHash, bool waitForLicenseAcquire = false, Action<Uri>? redirectUriFunc = null,
		bool applyWalletBalance = false, CancellationToken cancellationToken = default)
	{
		_logger.LogInformation(
			"Attempting to acquire license for {PId}, L_ID: {LId}, l_Type: {Type}, Is Trial: {Trial}, " +
			"Payment Method: {PaymentMethod}, Idempotency Hash: {Hash}, Apply Wallet Balance: {ApplyWalletBalance} ...", cosmosId, licenseId,
			licenseType, isTrial, paymentMethod, idempotencyHash, applyWalletBalance);

		if (!IsLoggedIn)
		{
			_logger.LogError("Unable to acquire license: User not logged in");
			return new ErrorResult("You must login first");
		}

		if (string.IsNullOrEmpty(licenseId))
		{
			_logger.LogError("Unable to acquire license: No license provided");
			return new ErrorResult("No license provided");
		}

		try
		{
			IOperationResult<IPurchaseLicenseResult> result = await Task.Run(async () =>
				await _cosmos.PurchaseLicense.ExecuteAsync(new CheckoutLicenseInput
				{
					LicenseId = licenseId,
					LicenseType = licenseType,
					ProductType = cosmosId.Type,
				}, isTrial, L.SystemCountry, paymentMethod, idempotencyHash.ToString(), applyWalletBalance, BraveTo.OperatingSystem.Win,
				cancellationToken));

			result.EnsureNoErrors();

			if (waitForLicenseAcquire)
			{
				if (result.Data == null)
				{
					return new ErrorResult("No data returned from cosmos");
				}

				if (!string.IsNullOrEmpty(result.Data.Store_orderLicense.RedirectUrl))
				{
					redirectUriFunc?.Invoke(new Uri(result.Data.Store_orderLicense.RedirectUrl));
				}

				// The 30-minute timer and the caller's token are linked, so whichever fires first
				// ends the polling.
				CancellationTokenSource compoundedCts =
					CancellationTokenSource.CreateLinkedTokenSource(new CancellationTokenSource(TimeSpan.FromMinutes(30)).Token,
						cancellationToken);

				Result res = await WaitForOrderStatusAsync(result.Data.Store_orderLicense.OrderId, compoundedCts.Token);
				if (res is SuccessResult)
				{
					// The balance is refreshed only when wallet funds were applied to the order.
					if (applyWalletBalance)
					{
						await UpdateWalletBalanceAsync(default);
					}

					return new SuccessResult();
				}

				return res;
			}
			else if (applyWalletBalance)
			{
				await UpdateWalletBalanceAsync(default);
			}

			return new SuccessResult();
		}
		catch (Exception ex)
		{
			_logger.LogError(ex, "Unable to acquire license: {Message}", ex.ToErrorInfo().Message);
			return new ErrorResult(ex.ToErrorInfo().Message);
		}
	}


	/// <summary>
	/// Tops up the wallet with a price tier. Unlike PurchaseLicenseAsync it always waits for the
	/// order, and it refreshes the balance once the order completes.
	/// </summary>
	public async Task<Result> AddToWalletAsync(string tierId, PaymentMethod paymentMethod, Guid idempotencyHash,
		Action<Uri> redirectUriFunc, CancellationToken cancellationToken = default)
	{
		_logger.LogInformation("Attempting to add to wallet, Id: {Id}, Payment Method: {PaymentMethod}, Idempotency Hash: {Hash} ...", tierId,
			paymentMethod, idempotencyHash);

		if (!IsLoggedIn)
		{
			_logger.LogError("Unable to add to wallet: User not logged in");
			return new ErrorResult("You must login first");
		}

		if (string.IsNullOrEmpty(tierId))
		{
			_logger.LogError("Unable to add to wallet: No tier provided");
			return new ErrorResult("No topup tier provided");
		}

		try
		{
			IOperationResult<IAddToWalletResult> result = await Task.Run(async () =>
				await _cosmos.AddToWallet.ExecuteAsync(tierId, L.SystemCountry, paymentMethod, idempotencyHash.ToString(),
					BraveTo.OperatingSystem.Win, cancellationToken));
			result.EnsureNoErrors();

			if (result.Data == null)
			{
				return new ErrorResult("No data returned from cosmos");
			}

			if (!string.IsNullOrEmpty(result.Data.Store_orderWalletTopUp.RedirectUrl))
			{
				redirectUriFunc?.Invoke(new Uri(result.Data.Store_orderWalletTopUp.RedirectUrl));
			}

			CancellationTokenSource compoundedCts =
				CancellationTokenSource.CreateLinkedTokenSource(new CancellationTokenSource(TimeSpan.FromMinutes(30)).Token,
					cancellationToken);

			Result res = await WaitForOrderStatusAsync(result.Data.Store_orderWalletTopUp.OrderId, compoundedCts.Token);
			if (res is SuccessResult)
			{
				await UpdateWalletBalanceAsync(cancellationToken);
				return new SuccessResult();
			}

			return res;
		}
		catch (Exception ex)
		{
			_logger.LogError(ex, "Unable to add to wallet: {Message}", ex.ToErrorInfo().Message);
			return new ErrorResult(ex.ToErrorInfo().Message);
		}
	}

	/// <summary>
	/// Polls the order every 2.5 seconds. Completed or Trial means success and Failed means an
	/// error; anything else, including no order yet, polls again. With the 30-minute limit that is
	/// at most about 720 polls.
	/// </summary>
	private async Task<Result> WaitForOrderStatusAsync(string orderId, CancellationToken cancellationToken)
	{
		while (!cancellationToken.IsCancellationRequested)
		{
			try
			{
				IOperationResult<IOrderStatusResult> result = await _cosmos.OrderStatus.ExecuteAsync(orderId, cancellationToken);
				result.EnsureNoErrors();

				if (result.Data?.Store_getOrder == null)
				{
					await Task.Delay(TimeSpan.FromSeconds(2.5), cancellationToken);
					continue;
				}

				if (result.Data.Store_getOrder.Status == OrderStatus.Completed ||
				    result.Data.Store_getOrder.Status == OrderStatus.Trial)
				{
					return new SuccessResult();
				}

				if (result.Data.Store_getOrder.Status == OrderStatus.Failed)
				{
					return new ErrorResult("Order Status Failed");
				}

				await Task.Delay(TimeSpan.FromSeconds(2.5), cancellationToken);
			}
			catch (Exception ex)
			{
				_logger.LogError(ex, "Unable to add to wallet: An error occurred while waiting!");
				return new ErrorResult(ex.ToErrorInfo().Message);
			}
		}

		return new ErrorResult("Timed out while waiting for order response.");
	}

	/// <summary>
	/// Copies the profile, store country and preferences into User. When any value changed it sends
	/// ProfileUpdated and saves the cache. Errors are logged and swallowed.
	/// </summary>
	public async Task RefreshUserProfileAsync(CancellationToken cancellationToken)
	{
		if (!IsLoggedIn)
		{
			return;
		}

		try
		{
			IOperationResult<ICustomerProfileResult> result = await Task.Run(async () =>
				await _cosmos.CustomerProfile.ExecuteAsync(cancellationToken));
			result.EnsureNoErrors();

			if (User != null)
			{
				bool changed = false;

				User.IsReviewer = HasChanged(User.IsReviewer, result.Data?.Customer_profile?.CosmosPlatformRoles.IsReviewer ?? false);
				// Missing names still give a space-joined string. A first name "Ana" with no last
				// name yields "Ana ", and no profile at all yields " ".
				User.FullName = HasChanged(User.FullName, $"{result.Data?.Customer_profile?.FirstName} {result.Data?.Customer_profile?.LastName}");
				User.Email = HasChanged(User.Email, result.Data?.Customer_profile?.Email ?? string.Empty);
				User.Nickname = HasChanged(User.Nickname, result.Data?.Customer_profile?.Nickname ?? string.Empty);
				User.StoreCountry = HasChanged(User.StoreCountry, result.Data?.Customer_storeSettings?.Country);
				User.IsSharingProfileWithPartners = HasChanged(User.IsSharingProfileWithPartners,
					result.Data?.Customer_preferences?.IsSharingProfileWithPartners ?? false);
				// The nullable opt-in flag maps to three states: true to OptedIn, false to
				// OptedOut, and null or missing to Unset.
				User.MarketingPreference = HasChanged(User.MarketingPreference,
					result.Data?.Customer_preferences?.IsMarketingOptedIn is true
						? MarketingPreference.OptedIn
						:
						result.Data?.Customer_preferences?.IsMarketingOptedIn is false
						? MarketingPreference.OptedOut
						: MarketingPreference.Unset);

				// An unset preference is switched to opted-in on the server when the system
				// country, not the store country, is in the list below.
				if (User.MarketingPreference == MarketingPreference.Unset)
				{
					if (L.SystemCountry is { } code)
					{
						if (AutomatedMarketingOptInCountries.Contains(code))
						{
							await UpdateMarketingPreferenceAsync(MarketingPreference.OptedIn, default);
						}
					}
				}

				if (changed)
				{
					WeakReferenceMessenger.Default.Send(new UserStateChangedMessage(UserStateChangedReason.ProfileUpdated));
					await User.SaveToCacheAsync();
				}

				// Always returns the new value, so every field is overwritten. It also sets the
				// shared changed flag when the new value differs from the old one.
				T HasChanged<T>(T currentValue, T newValue)
				{
					if (!Equals(currentValue, newValue))
					{
						changed = true;
					}

					return newValue;
				}
			}
		}
		catch (Exception ex)
		{
			_logger.LogError(ex, "Failed to refresh user profile");
		}
	}

	/// <summary>
	/// Countries checked by the profile refresh for the automatic opt-in of an unset marketing
	/// preference.
	/// </summary>
	private static readonly CountryCode[] AutomatedMarketingOptInCountries =
	[
		CountryCode.At, CountryCode.Be, CountryCode.Bg, CountryCode.Hr, CountryCode.Cy, CountryCode.Cz, CountryCode.Dk, CountryCode.Ee,
		CountryCode.Fi, CountryCode.Fr, CountryCode.De, CountryCode.Gr, CountryCode.Hu, CountryCode.Ie, CountryCode.It, CountryCode.Lv,
		CountryCode.Lt, CountryCode.Lu, CountryCode.Mt, CountryCode.Nl, CountryCode.Pl, CountryCode.Pt, CountryCode.Ro, CountryCode.Sk,
		CountryCode.Si, CountryCode.Es, CountryCode.Se
	];

	/// <summary>
	/// Sends the preference to the server and copies it into User only when the call succeeds. The
	/// cache is not saved here.
	/// </summary>
	public async Task<Result> UpdateMarketingPreferenceAsync(MarketingPreference to, CancellationToken cancellationToken = default)
	{
		if (!IsLoggedIn)
		{
			return new ErrorResult("Not logged in");
		}

		try
		{
			IOperationResult<IUpdateMarketingPreferenceResult> result =
				await _cosmos.UpdateMarketingPreference.ExecuteAsync(to.IsMarketingOptedIn(), cancellationToken);
			result.EnsureNoErrors();

			if (User != null)
			{
				User.MarketingPreference = to;
			}

			return new SuccessResult();
		}
		catch (Exception ex)
		{
			_logger.LogError(ex, "Failed to update marketing preference");
			return new ErrorResult(ex.ToErrorInfo().Message);
		}
	}

	/// <summary>
	/// Follows the same pattern as the marketing preference: the server call first, then the
	/// in-memory user, with no cache write.
	/// </summary>
	public async Task<Result> UpdateUpdateSharingWithPartnersPreferenceAsync(bool to, CancellationToken cancellationToken = default)
	{
		if (!IsLoggedIn)
		{
			return new ErrorResult("Not logged in");
		}

		try
		{
			IOperationResult<IUpdateSharingWithPartnersPreferenceResult> result =
				await _cosmos.UpdateSharingWithPartnersPreference.ExecuteAsync(to, cancellationToken);
			result.EnsureNoErrors();

			if (User != null)
			{
				User.IsSharingProfileWithPartners = to;
			}

			return new SuccessResult();
		}
		catch (Exception ex)
		{
			_logger.LogError(ex, "Failed to update sharing profile with partners preference");
			return new ErrorResult(ex.ToErrorInfo().Message);
		}
	}

	/// <summary>
	/// Looks up the given products and places a free order with a fresh idempotency key for each
	/// one that offers a free license. When any order succeeds, the license map is refreshed
	/// afterwards.
	/// </summary>
	private async Task AcquireFreeLicensesAsync(IReadOnlyCollection<CosmosID> ids)
	{
		if (!IsLoggedIn)
		{
			return;
		}

		// Skips the whole run when another claim already holds the semaphore.
		if (_freeLicenseLock.CurrentCount == 0)
		{
			return;
		}

		SentrySdk.AddBreadcrumb("Acquiring free licenses from system after login...");

		bool changed = false;

		try
		{
			await _freeLicenseLock.WaitAsync();

			IOperationResult<IProductQueryResult> products = await _cosmos.ProductQuery.ExecuteAsync(
				ids.Select(x => x.ToProductRefInput()).ToList(), _settingsService.AppLanguage, L.SystemCountry, BraveTo.OperatingSystem.Win);

			products.EnsureNoErrors();

			// Items that ProductStub cannot build come back null and are dropped.
			IEnumerable<ProductStub> licenseableProducts = (products.Data?.Products.Items ?? [])
				.Select(x => ProductStub.FromCosmosStub(x))
				.Where(p => p != null);

			foreach (ProductStub product in licenseableProducts)
			{
				CosmosLicense? freeLicense = product.License.TryGetFreeLicense();

				if (freeLicense != null)
				{
					// Orders run one at a time and do not wait for completion, because
					// waitForLicenseAcquire stays false. A failed order is logged by
					// PurchaseLicenseAsync and skipped.
					Result licenseRes = await PurchaseLicenseAsync(product.Id, freeLicense.Id, freeLicense.Type, false,
						PaymentMethod.Free, Guid.NewGuid());

					if (licenseRes is SuccessResult)
					{
						changed = true;
					}
				}
			}
		}
		catch (Exception ex)
		{
			_logger.LogError(ex, "Unable to acquire free items!");
		}
		finally
		{
			// Released even when the product query throws. The refresh after it runs outside the
			// semaphore.
			_freeLicenseLock.Release();
		}

		if (changed)
		{
			await UpdateOwnedProductsAsync(default);
		}
	}

	/// <summary>
	/// State for IsUnsupportedRegionAsync: the semaphore serialises callers, and the answer is
	/// cached per country code.
	/// </summary>
	private readonly SemaphoreSlim _unsupportedRegionLock = new(1, 1);
	private bool _cachedResult = true;
	private CountryCode? _cachedCountryCode = null;

	/// <summary>
	/// Uses the system country, replaced by the store country only when a profile refresh made here
	/// fills it in. The server is asked once per distinct country. An unknown country counts as
	/// unsupported, and a failed check counts as supported.
	/// </summary>
	public async Task<bool> IsUnsupportedRegionAsync()
	{
		try
		{
			await _unsupportedRegionLock.WaitAsync();

			CountryCode? cc = L.SystemCountry;
			if (IsLoggedIn && (User == null || !User.StoreCountry.HasValue))
			{
				await RefreshUserProfileAsync(default);

				if (User?.StoreCountry.HasValue ?? false)
				{
					cc = User.StoreCountry;
				}
			}

			if (!cc.HasValue)
			{
				_cachedCountryCode = null;
				_cachedResult = true;
				return _cachedResult;
			}

			// When the country matches the last one checked, the cached answer is returned without
			// a request. For example, two calls resolving to De ask the server only once.
			if (_cachedCountryCode == cc)
			{
				_logger.LogDebug("[Region Support Helper] Returning cached result of 'Unsupported={}' for country {}.",
					_cachedResult, _cachedCountryCode);
				return _cachedResult;
			}

			_logger.LogInformation("[Region Support Helper] Busting potential cache. Cached: {}, Calculated: {}.", _cachedCountryCode, cc);

			// Stored before the request. If the request throws, the catch clears it so the next
			// call asks again.
			_cachedCountryCode = cc;

			IOperationResult<IStoreCountrySupportedResult> res = await _cosmos.StoreCountrySupported.ExecuteAsync(cc.Value);
			res.EnsureNoErrors();

			_cachedResult = !(res.Data?.Store_isCountrySupported ?? false);

			_logger.LogInformation("[Region Support Helper] Caching result 'Unsupported={Result}' for region {Region}.", _cachedResult, cc);

			// Sent only for a fresh answer from the server, never for a cached one.
			WeakReferenceMessenger.Default.Send(new UserStateChangedMessage(UserStateChangedReason.RegionUpdated));

			return _cachedResult;
		}
		catch (Exception ex)
		{
			_logger.LogError(ex, "Unable to determine if country is supported or not!");
			_cachedCountryCode = null;
			_cachedResult = false;
			return _cachedResult;
		}
		finally
		{
			_unsupportedRegionLock.Release();
		}
	}

	/// <summary>
	/// Releases the auth object created in the constructor.
	/// </summary>
	public void Dispose()
	{
		Auth.Dispose();
	}
}
