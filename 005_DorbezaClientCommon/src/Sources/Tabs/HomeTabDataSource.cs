/*
 * Builds the home tab's three sections (apps, featured heroes and sound libraries), each paired
 * with an async loader that queries the Cosmos GraphQL client through
 * CosmosHelper.CacheRequestAsync under a key that includes the app version. Each loader filters
 * the query result into client models, attaches the three commands passed to GetData, and sets
 * each item's progress from the ZalraVex state manager. The featured loader runs three fetches
 * side by side and merges applications, libraries and bundles into one list of IHeroModel. Its
 * bundle fetch issues follow-up queries to fill in each bundle entry's name, download URL and
 * version. Errors from a fetch are written onto the section through an error callback.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Dorbeza.Client.Common.Helpers;
using Dorbeza.Client.Common.Models;
using Dorbeza.Client.Common.Models.Sections;
using Dorbeza.Client.Common.Services;
using Dorbeza.Common;
using Dorbeza.Common.Extensions;
using Dorbeza.Common.Models;
using Dorbeza.Common.Services;
using Dorbeza.Cosmos;
using StrawberryShake;

namespace Dorbeza.Client.Common.Sources.Tabs;

/// <summary>
/// Holds no state beyond the three injected services, so every list returned by GetData shares
/// them.
/// </summary>
public class HomeTabDataSource : IHomeTabDataSource
{
    /// <summary>
    /// Generated GraphQL client whose Applications, SearchLibraries, SearchBundles and
    /// SearchEffects operations are the only data sources used here.
    /// </summary>
    private readonly ICosmosApi _cosmos;
    /// <summary>
    /// Source of per-item download state: read through GetItemState for applications and libraries,
    /// and passed whole to UpdateBundleState for bundles.
    /// </summary>
    private readonly ZalraVexStateManager _zalraVexStateManager;
    /// <summary>
    /// Supplies AppLanguage, which is read when each fetch delegate runs, not when GetData builds
    /// the sections.
    /// </summary>
    private readonly UserSettingsService _userSettingsService;

    public HomeTabDataSource(
        ICosmosApi cosmos,
        ZalraVexStateManager zalraVexStateManager,
        UserSettingsService userSettingsService)
    {
        _cosmos = cosmos;
        _zalraVexStateManager = zalraVexStateManager;
        _userSettingsService = userSettingsService;
    }

    /// <summary>
    /// Returns three new section models in fixed order: Apps, Featured, Sounds. Nothing is fetched
    /// here. Each section receives a loader of (section, token) that fills section.Items. The same
    /// three commands are handed to every item the loaders produce, so any item on this tab goes
    /// through the caller's commands.
    /// </summary>
    public List<SectionModel> GetData(
        ICommand clickedCommand,
        ICommand invokedCommand,
        ICommand alternateInvokedCommand)
    {
        return new List<SectionModel>
        {
            new ApplicationsSectionModel(
                "Apps".Localized(),
                async (section, token) =>
                {
                    // The key string includes Constants.AppDorbezaVersion, so it differs between
                    // app versions. The last argument is the error callback that flags this
                    // section and stores the message.
                    var apps = await CosmosHelper.CacheRequestAsync(
                        $"home_apps_{Constants.AppDorbezaVersion}",
                        async () =>
                        {
                            // Fetches the application catalogue in the user's language; the token
                            // passed to the loader is forwarded so the request can be cancelled.
                            var applicationsQuery =
                                await _cosmos.Applications.ExecuteAsync(
                                    _userSettingsService.AppLanguage,
                                    token);

                            // StrawberryShake's EnsureNoErrors throws when the result carries
                            // GraphQL errors, so a result with errors is never turned into models.
                            applicationsQuery.EnsureNoErrors();

                            // A null Data without errors yields an empty list rather than a null
                            // reference.
                            if (applicationsQuery.Data is null)
                                return new List<ApplicationModel>();

                            // Keeps entries that have a Windows build and aren't hidden. IsHidden
                            // is nullable, so null counts as visible. Example: A (WindowsApp set,
                            // IsHidden null), B (WindowsApp null), C (IsHidden true) leaves only
                            // A.
                            return applicationsQuery.Data.Applications
                                .Where(
                                    x =>
                                        x.WindowsApp is not null)
                                .Where(
                                    x =>
                                        x.IsHidden != true)
                                .Select(
                                    x =>
                                        new ApplicationModel(
                                            x));
                        },
                        error =>
                        {
                            section.IsError = true;
                            section.ErrorMessage = error;
                        });

                    // Each application gets the three commands, and its progress is set from the
                    // state manager by Application type and Id, so it reflects whatever state the
                    // manager already holds for that id.
                    section.Items.AddRange(
                        apps,
                        application =>
                        {
                            application.ClickedCommand = clickedCommand;
                            application.InvokedCommand = invokedCommand;
                            application.AlternateInvokedCommand = alternateInvokedCommand;

                            application.Progress.SetState(
                                _zalraVexStateManager.GetItemState(
                                    DorbezaDownloaderItemType.Application,
                                    application.Id));
                        });
                }),

            new HeroSectionModel(
                "Featured".Localized(),
                async (section, token) =>
                {
                    // The three hero fetches are started without awaiting so they run
                    // concurrently. They share this section's error flag, so any one failing marks
                    // it.
                    var heroApplicationsTask =
                        CosmosHelper.CacheRequestAsync(
                            $"home_hero_apps_{Constants.AppDorbezaVersion}",
                            async () =>
                            {
                                var applicationsQuery =
                                    await _cosmos.Applications.ExecuteAsync(
                                        _userSettingsService.AppLanguage,
                                        token);

                                applicationsQuery.EnsureNoErrors();

                                if (applicationsQuery.Data is null)
                                    return new List<ApplicationModel>();

                                // Same filter as the Apps section plus IsHero == true. Because
                                // IsHero is nullable, null is excluded here, while a null IsHidden
                                // is still included.
                                return applicationsQuery.Data.Applications
                                    .Where(
                                        x =>
                                            x.WindowsApp is not null)
                                    .Where(
                                        x =>
                                            x.IsHero == true)
                                    .Where(
                                        x =>
                                            x.IsHidden != true)
                                    .Select(
                                        x =>
                                            new ApplicationModel(
                                                x));
                            },
                            error =>
                            {
                                section.IsError = true;
                                section.ErrorMessage = error;
                            });

                    var heroLibrariesTask =
                        CosmosHelper.CacheRequestAsync(
                            $"home_hero_libraries_{Constants.AppDorbezaVersion}",
                            async () =>
                            {
                                // The three leading nulls pass no filter arguments; the hero test
                                // is applied to the models afterwards.
                                var librariesSearchQuery =
                                    await _cosmos.SearchLibraries.ExecuteAsync(
                                        null,
                                        null,
                                        null,
                                        _userSettingsService.AppLanguage,
                                        token);

                                librariesSearchQuery.EnsureNoErrors();

                                if (librariesSearchQuery.Data is null)
                                    return new List<LibraryModel>();

                                // Models are built before filtering, so the checks use
                                // LibraryModel's IsValid and IsHero rather than raw query fields.
                                return librariesSearchQuery.Data.Libraries_search.Items
                                    .Select(
                                        x =>
                                            new LibraryModel(
                                                x))
                                    .Where(
                                        x =>
                                            x.IsValid)
                                    .Where(
                                        x =>
                                            x.IsHero);
                            },
                            error =>
                            {
                                section.IsError = true;
                                section.ErrorMessage = error;
                            });

                    var heroBundlesTask =
                        CosmosHelper.CacheRequestAsync<BundleModel>(
                            $"home_hero_bundles_{Constants.AppDorbezaVersion}",
                            async () =>
                            {
                                // Hero bundles arrive with entries described by Type and Id. The
                                // rest of this delegate fills each entry's name, download URL,
                                // version, size and validity from follow-up queries.
                                var bundlesSearchQuery =
                                    await _cosmos.SearchBundles.ExecuteAsync(
                                        null,
                                        null,
                                        null,
                                        _userSettingsService.AppLanguage,
                                        token);

                                bundlesSearchQuery.EnsureNoErrors();

                                if (bundlesSearchQuery.Data is null)
                                    return new List<BundleModel>();

                                // Materialised with ToList because the bundles are walked several
                                // times below and their items are changed in place. A lazy Select
                                // would build fresh BundleModel objects on each pass and lose
                                // those changes.
                                var bundles = bundlesSearchQuery.Data.Bundles_search.Items
                                    .Where(
                                        x =>
                                            x.IsHero == true)
                                    .Select(
                                        x =>
                                            new BundleModel(
                                                x))
                                    .ToList();

                                // Ids are split by item type and de-duplicated across all hero
                                // bundles. Example: bundle X has [App 1, Library 7] and bundle Y
                                // has [App 1, Effect 3], giving applicationIds [1], libraryIds [7]
                                // and effectIds [3].
                                var applicationIds =
                                    bundles.SelectMany(
                                            x =>
                                                x.Items)
                                        .Where(
                                            x =>
                                                x.Type == DorbezaDownloaderItemType.Application)
                                        .Select(
                                            x =>
                                                x.Id)
                                        .Distinct()
                                        .ToList();

                                var libraryIds =
                                    bundles.SelectMany(
                                            x =>
                                                x.Items)
                                        .Where(
                                            x =>
                                                x.Type == DorbezaDownloaderItemType.Library)
                                        .Select(
                                            x =>
                                                x.Id)
                                        .Distinct()
                                        .ToList();

                                var effectIds =
                                    bundles.SelectMany(
                                            x =>
                                                x.Items)
                                        .Where(
                                            x =>
                                                x.Type == DorbezaDownloaderItemType.Effect)
                                        .Select(
                                            x =>
                                                x.Id)
                                        .Distinct()
                                        .ToList();

                                // Only queries that have ids to look up are started, and all of
                                // them are started before the single await so they overlap.
                                var requestTasks = new List<Task>();

                                Task<IOperationResult<IApplicationsResult>>? applicationsQuery = null;

                                // Application details are requested only on Windows; elsewhere,
                                // application entries in bundles keep the values BundleModel gave
                                // them. This query has no id filter, so it returns the whole
                                // catalogue, which is matched to bundle entries below.
                                if (applicationIds.Any() &&
                                    System.OperatingSystem.IsWindows())
                                {
                                    applicationsQuery =
                                        _cosmos.Applications.ExecuteAsync(
                                            _userSettingsService.AppLanguage,
                                            token);

                                    requestTasks.Add(applicationsQuery);
                                }

                                Task<IOperationResult<ISearchLibrariesResult>>? librariesQuery = null;

                                if (libraryIds.Any())
                                {
                                    // The library lookup is limited to the collected library ids.
                                    librariesQuery =
                                        _cosmos.SearchLibraries.ExecuteAsync(
                                            new LibrariesFilterInput
                                            {
                                                Ids = libraryIds.ToList()
                                            },
                                            null,
                                            null,
                                            _userSettingsService.AppLanguage,
                                            token);

                                    requestTasks.Add(librariesQuery);
                                }

                                Task<IOperationResult<ISearchEffectsResult>>? effectsQuery = null;

                                if (effectIds.Any())
                                {
                                    // Effects are looked up the same way, limited to the collected
                                    // effect ids.
                                    effectsQuery =
                                        _cosmos.SearchEffects.ExecuteAsync(
                                            new EffectFilterInput
                                            {
                                                Ids = effectIds.ToList()
                                            },
                                            null,
                                            null,
                                            _userSettingsService.AppLanguage,
                                            token);

                                    requestTasks.Add(effectsQuery);
                                }

                                // With an empty list, WhenAll completes at once. If any request
                                // faults, the await throws before any bundle entry is changed.
                                // After it returns, the .Result reads below don't block.
                                await Task.WhenAll(requestTasks);

                                // Each result is checked for errors before use. An error in a
                                // later query still throws out of this delegate after earlier
                                // entries were filled, so no bundles are returned.
                                if (applicationsQuery is not null)
                                {
                                    applicationsQuery.Result.EnsureNoErrors();

                                    if (applicationsQuery.Result.Data is not null)
                                    {
                                        // Each visible Windows application is matched against
                                        // every bundle. A match copies the latest version's
                                        // download URL and version, plus the name, onto the entry
                                        // and marks it valid; FileSize is set to 0 for
                                        // applications.
                                        foreach (var application in applicationsQuery.Result.Data.Applications
                                                     .Where(
                                                         x =>
                                                             x.WindowsApp is not null)
                                                     .Where(
                                                         x =>
                                                             x.IsHidden != true)
                                                     .Select(
                                                         x =>
                                                             new ApplicationModel(
                                                                 x)))
                                        {
                                            foreach (var bundle in bundles)
                                            {
                                                // FindIndex returns only the first matching entry,
                                                // so if one bundle lists the same application twice,
                                                // only that first entry is filled.
                                                var index =
                                                    bundle.Items.FindIndex(
                                                        x =>
                                                            x.Type == DorbezaDownloaderItemType.Application &&
                                                            x.Id == application.Id);

                                                // -1 means this bundle doesn't contain the
                                                // application.
                                                if (index == -1)
                                                    continue;

                                                bundle.Items[index].Name = application.Name;
                                                bundle.Items[index].DorbezaDownloadUrl = application.LatestVersion.DorbezaDownloadUrl;
                                                bundle.Items[index].Version = application.LatestVersion.Version;
                                                bundle.Items[index].FileSize = 0d;
                                                bundle.Items[index].IsValid = true;
                                            }
                                        }
                                    }
                                }

                                if (librariesQuery is not null)
                                {
                                    librariesQuery.Result.EnsureNoErrors();

                                    if (librariesQuery.Result.Data is not null)
                                    {
                                        // Only libraries whose model reports IsValid are copied.
                                        // Unlike applications, the latest version's real FileSize
                                        // is carried over.
                                        foreach (var library in librariesQuery.Result.Data.Libraries_search.Items
                                                     .Select(
                                                         x =>
                                                             new LibraryModel(
                                                                 x))
                                                     .Where(
                                                         x =>
                                                             x.IsValid))
                                        {
                                            foreach (var bundle in bundles)
                                            {
                                                var index =
                                                    bundle.Items.FindIndex(
                                                        x =>
                                                            x.Type == DorbezaDownloaderItemType.Library &&
                                                            x.Id == library.Id);

                                                if (index == -1)
                                                    continue;

                                                bundle.Items[index].Name = library.Name;
                                                bundle.Items[index].DorbezaDownloadUrl = library.LatestVersion.DorbezaDownloadUrl;
                                                bundle.Items[index].Version = library.LatestVersion.Version;
                                                bundle.Items[index].FileSize = library.LatestVersion.FileSize;
                                                bundle.Items[index].IsValid = true;
                                            }
                                        }
                                    }
                                }

                                if (effectsQuery is not null)
                                {
                                    effectsQuery.Result.EnsureNoErrors();

                                    if (effectsQuery.Result.Data is not null)
                                    {
                                        // Effects follow the library path but, like applications,
                                        // get FileSize 0.
                                        foreach (var effect in effectsQuery.Result.Data.Effects_search.Items
                                                     .Select(
                                                         x =>
                                                             new EffectModel(
                                                                 x))
                                                     .Where(
                                                         x =>
                                                             x.IsValid))
                                        {
                                            foreach (var bundle in bundles)
                                            {
                                                var index =
                                                    bundle.Items.FindIndex(
                                                        x =>
                                                            x.Type == DorbezaDownloaderItemType.Effect &&
                                                            x.Id == effect.Id);

                                                if (index == -1)
                                                    continue;

                                                bundle.Items[index].Name = effect.Name;
                                                bundle.Items[index].DorbezaDownloadUrl = effect.LatestVersion.DorbezaDownloadUrl;
                                                bundle.Items[index].Version = effect.LatestVersion.Version;
                                                bundle.Items[index].FileSize = 0d;
                                                bundle.Items[index].IsValid = true;
                                            }
                                        }
                                    }
                                }

                                // Entries that found no match in any result keep their original
                                // values.
                                return bundles;
                            },
                            error =>
                            {
                                section.IsError = true;
                                section.ErrorMessage = error;
                            });

                    // Waits for all three hero fetches; Result is read only after this, so none of
                    // the reads blocks.
                    await Task.WhenAll(
                        heroApplicationsTask,
                        heroLibrariesTask,
                        heroBundlesTask);

                    // Seeding a List<IHeroModel> from the applications lets the three model types
                    // be concatenated into one list of their common interface. Example: 2 apps, 1
                    // library and 1 bundle give 4 heroes in that order before shuffling.
                    var heroes =
                        new List<IHeroModel>(
                                heroApplicationsTask.Result)
                            .Concat(
                                heroLibrariesTask.Result)
                            .Concat(
                                heroBundlesTask.Result)
                            .ToList();

                    // Shuffle is applied to the combined list, so items are not left grouped in
                    // concatenation order.
                    heroes.Shuffle();

                    section.Items.AddRange(
                        heroes,
                        hero =>
                        {
                            // Applications and libraries get one progress state looked up by type
                            // and Id. Bundles instead pass the whole manager to UpdateBundleState.
                            if (hero is ApplicationModel application)
                            {
                                application.ClickedCommand = clickedCommand;
                                application.InvokedCommand = invokedCommand;
                                application.AlternateInvokedCommand = alternateInvokedCommand;

                                application.Progress.SetState(
                                    _zalraVexStateManager.GetItemState(
                                        DorbezaDownloaderItemType.Application,
                                        application.Id));
                            }
                            
                            if (hero is LibraryModel library)
                            {
                                library.ClickedCommand = clickedCommand;
                                library.InvokedCommand = invokedCommand;
                                library.AlternateInvokedCommand = alternateInvokedCommand;

                                library.Progress.SetState(
                                    _zalraVexStateManager.GetItemState(
                                        DorbezaDownloaderItemType.Library,
                                        library.Id));
                            }
                            
                            if (hero is BundleModel bundle)
                            {
                                bundle.ClickedCommand = clickedCommand;
                                bundle.InvokedCommand = invokedCommand;
                                bundle.AlternateInvokedCommand = alternateInvokedCommand;
                                bundle.UpdateBundleState(_zalraVexStateManager);
                            }
                        });

                    // All three fetches share the section's error flag, so one failed fetch can
                    // mark the section failed even when others returned items. Any item present
                    // clears the flag and message. Example: the bundle fetch fails but two hero
                    // apps load, so the section shows the two apps without an error.
                    if (section.Items.Count > 0)
                    {
                        section.IsError = false;
                        section.ErrorMessage = null;
                    }
                }),

            new LibrariesSectionModel(
                "Dorbeza Sounds for DorbezaScore".Localized(),
                async (section, token) =>
                {
                    // Same query as the hero library fetch but without the IsHero filter, so every
                    // valid library is listed.
                    var libraries = await CosmosHelper.CacheRequestAsync(
                        $"home_sounds_{Constants.AppDorbezaVersion}",
                        async () =>
                        {
                            var librariesSearchQuery =
                                await _cosmos.SearchLibraries.ExecuteAsync(
                                    null,
                                    null,
                                    null,
                                    _userSettingsService.AppLanguage,
                                    token);

                            librariesSearchQuery.EnsureNoErrors();

                            if (librariesSearchQuery.Data is null)
                                return new List<LibraryModel>();

                            return librariesSearchQuery.Data.Libraries_search.Items
                                .Select(
                                    x =>
                                        new LibraryModel(
                                            x))
                                .Where(
                                    x =>
                                        x.IsValid);
                        },
                        error =>
                        {
                            section.IsError = true;
                            section.ErrorMessage = error;
                        });

                    // Shuffle is applied to the whole list before the items are added.
                    libraries.Shuffle();

                    // Each library gets the three commands, and its progress is set from the state
                    // manager by Library type and Id.
                    section.Items.AddRange(
                        libraries,
                        library =>
                        {
                            library.ClickedCommand = clickedCommand;
                            library.InvokedCommand = invokedCommand;
                            library.AlternateInvokedCommand = alternateInvokedCommand;

                            library.Progress.SetState(
                                _zalraVexStateManager.GetItemState(
                                    DorbezaDownloaderItemType.Library,
                                    library.Id));
                        });
                })
        };
    }
}
