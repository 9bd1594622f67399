/*
 * Builds the sounds tab as two sections, a library list and a recently added elements list. Each
 * has an async loader that receives the section and a cancellation token. Libraries come from a
 * cached, language-specific search and are shuffled. Each library is then wired to the three
 * commands and seeded with its progress state. Elements are instead pulled straight from the
 * injected RecentlyAddedElementsDataSource, without caching or shuffling.
 */
using Dorbeza.Client.Common;
using Dorbeza.Client.Common.Helpers;
using Dorbeza.Client.Common.Models;
using Dorbeza.Client.Common.Models.Sections;
using Dorbeza.Common;
using Dorbeza.Common.Extensions;
using Dorbeza.Common.Models;
using Dorbeza.Common.Services;
using Dorbeza.Cosmos;
using Dorbeza.Sources.Elements;
using StrawberryShake;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;

namespace Dorbeza.Sources.Tabs
{
    public class SoundsTabDataSource : ISoundsTabDataSource
    {
        /// <summary>
        /// Supplies the items for the Elements section; this class only reads its first page.
        /// </summary>
        private readonly RecentlyAddedElementsDataSource _recentlyAddedElementsSource;
        private readonly ICosmosApi _cosmos;
        private readonly ZalraVexStateManager _zalraVexStateManager;
        private readonly Client.Common.Services.UserSettingsService _userSettingsService;

        public SoundsTabDataSource(
            RecentlyAddedElementsDataSource recentlyAddedElementsSource,
            ICosmosApi cosmos,
            ZalraVexStateManager zalraVexStateManager,
            Client.Common.Services.UserSettingsService userSettingsService)
        {
            _recentlyAddedElementsSource = recentlyAddedElementsSource;
            _cosmos = cosmos;
            _zalraVexStateManager = zalraVexStateManager;
            _userSettingsService = userSettingsService;
        }

        public List<SectionModel> GetData(ICommand clickedCommand, ICommand invokedCommand, ICommand alternateInvokedCommand)
        {
            return new()
            {
                new LibrariesSectionModel(
                    L.Localized("Dorbeza Sounds"),
                    async (section, token) =>
                    {
                        // The app version in the key keeps each build's cached library list
                        // separate.
                        var libraries =
                            await CosmosHelper.CacheRequestAsync(
                                $"sounds_libraries_{Constants.AppDorbezaVersion}",
                                async () =>
                                {
                                    // Only the language argument is passed; the three leading
                                    // parameters are null.
                                    var result =
                                            await _cosmos.SearchLibraries.ExecuteAsync(
                                                null,
                                                null,
                                                null,
                                                _userSettingsService.AppLanguage,
                                                token);

                                    // EnsureNoErrors throws on GraphQL errors, so the projection
                                    // below only sees successful responses.
                                    result.EnsureNoErrors();

                                    if (result.Data is null)
                                    {
                                        // Missing data gives an empty list and therefore an empty
                                        // section.
                                        return new List<LibraryModel>();
                                    }

                                    // Libraries that fail IsValid are dropped; all valid ones are
                                    // shown, with no cap.
                                    return result.Data.Libraries_search.Items
                                        .Select(x => new LibraryModel(x))
                                        .Where(x => x.IsValid);
                                },
                                error =>
                                {
                                    // The error is recorded on the libraries section, for this
                                    // section alone.
                                    section.IsError = true;
                                    section.ErrorMessage = error;
                                });

                        // Shuffling after the cache lookup lets the order vary between loads of
                        // the same cached list.
                        libraries.Shuffle();

                        section.Items.AddRange(libraries, library =>
                        {
                            library.ClickedCommand = clickedCommand;
                            library.InvokedCommand = invokedCommand;
                            library.AlternateInvokedCommand = alternateInvokedCommand;
                            // Libraries are looked up in the state manager under the Sample item
                            // type, keyed by the library's Id.
                            library.Progress.SetState(_zalraVexStateManager.GetItemState(DorbezaDownloaderItemType.Sample, library.Id));
                        });
                    }),
                new ElementsSectionModel(
                    L.Localized("Elements"),
                    L.Localized("Recently Added"),
                    async (section, token) =>
                    {
                        // The arguments 0 and 15 request items from the start of the recently
                        // added list, fifteen at most. This section has no cache key, no shuffle
                        // and no error callback of its own.
                        var elements = await _recentlyAddedElementsSource.GetPagedItemsAsync(0, 15, token);

                        // Clearing first means a repeated run of this loader replaces the
                        // section's items instead of appending duplicates.
                        section.Items.Clear();

                        foreach (var element in elements)
                        {
                            // Elements are added as returned; this loader attaches no commands or
                            // progress state to them.
                            section.Items.Add(element);
                        }
                    })
            };
        }
    }
}
