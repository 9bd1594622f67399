/*
 * Builds the inspiration tab as three sections: featured tutorials, projects, and the remaining
 * tutorials. Each has an async loader that receives the section and a cancellation token and
 * fetches its list through CosmosHelper.CacheRequestAsync under a version-specific key. It then
 * shuffles the list and adds the items with clickedCommand attached. The two tutorial sections run
 * the same tutorial search and split its results on IsFeatured. Projects additionally receive
 * their progress state from the shared ZalraVexStateManager.
 */
using Dorbeza.Client.Common;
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
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;

namespace Dorbeza.Sources.Tabs
{
    public class InspirationTabDataSource : IInspirationTabDataSource
    {
        private readonly ICosmosApi _cosmos;
        private readonly UserSettingsService _userSettingsService;
        private readonly ZalraVexStateManager _zalraVexStateManager;

        public InspirationTabDataSource(
            ICosmosApi cosmos,
            UserSettingsService userSettingsService,
            ZalraVexStateManager zalraVexStateManager)
        {
            _cosmos = cosmos;
            _userSettingsService = userSettingsService;
            _zalraVexStateManager = zalraVexStateManager;
        }

        /// <summary>
        /// Tutorials and projects here receive only clickedCommand; the loaders attach no other
        /// command to the items.
        /// </summary>
        public List<SectionModel> GetData(ICommand clickedCommand, ICommand invokedCommand, ICommand alternateInvokedCommand)
        {
            return new()
            {
                new FeaturedTutorialsSectionModel(
                    L.Localized("Featured"),
                    async (section, token) =>
                    {
                        // The version suffix keeps each app build on its own cache entry for this
                        // list.
                        var items =
                            await CosmosHelper.CacheRequestAsync(
                                $"inspiration_featured_tutorials_{Constants.AppDorbezaVersion}",
                                async () =>
                                {
                                    // Only the language argument is supplied. The featured filter
                                    // is applied afterwards on the client, not passed to the
                                    // query.
                                    var result =
                                        await _cosmos.SearchTutorials.ExecuteAsync(
                                            null,
                                            null,
                                            null,
                                            _userSettingsService.AppLanguage,
                                            token);

                                    // EnsureNoErrors throws on GraphQL errors, so a failed
                                    // response never reaches the filter below.
                                    result.EnsureNoErrors();

                                    if (result.Data is null)
                                    {
                                        // A response without data gives an empty list, and the
                                        // section then shows no tutorials.
                                        return new List<TutorialModel>();
                                    }

                                    // The comparison with true means a tutorial whose IsFeatured
                                    // is false or null stays out of this section.
                                    return result.Data.Tutorials_search.Items
                                        .Where(x => x.IsFeatured == true)
                                        .Select(x => new TutorialModel(x));
                                },
                                error =>
                                {
                                    // Errors are stored on this section only; the other two
                                    // loaders report through their own callbacks.
                                    section.IsError = true;
                                    section.ErrorMessage = error;
                                });

                        // The shuffle runs after the cache lookup, so the order can change on each
                        // load even when the same cached set is returned.
                        items.Shuffle();

                        section.Items.AddRange(items, tutorial =>
                        {
                            // Tutorials get no progress state, unlike projects below.
                            tutorial.ClickedCommand = clickedCommand;
                        });
                    }),
                new ProjectsSectionModel(
                    L.Localized("Songs For You"),
                    async (section, token) =>
                    {
                        // This key is separate from the tutorial keys, so projects are cached
                        // independently of both tutorial sections.
                        var items =
                            await CosmosHelper.CacheRequestAsync(
                                $"inspiration_projects_{Constants.AppDorbezaVersion}",
                                async () =>
                                {
                                    var result =
                                        await _cosmos.SearchProjects.ExecuteAsync(
                                            null,
                                            null,
                                            null,
                                            _userSettingsService.AppLanguage,
                                            token);

                                    result.EnsureNoErrors();

                                    if (result.Data is null)
                                    {
                                        return new List<ProjectModel>();
                                    }

                                    // Every returned project is kept; there is no validity filter
                                    // or cap here.
                                    return result.Data.Projects_search.Items
                                        .Select(x => new ProjectModel(x));
                                },
                                error =>
                                {
                                    section.IsError = true;
                                    section.ErrorMessage = error;
                                });

                        items.Shuffle();

                        section.Items.AddRange(items, project =>
                        {
                            project.ClickedCommand = clickedCommand;
                            // The state is keyed by item type Project and the project's Id, so a
                            // project starts with whatever state the manager already holds for it.
                            project.Progress.SetState(_zalraVexStateManager.GetItemState(DorbezaDownloaderItemType.Project, project.Id));
                        });
                    }),
                new TutorialsSectionModel(
                    L.Localized("Learn from the Makers"),
                    async (section, token) =>
                    {
                        var items =
                            await CosmosHelper.CacheRequestAsync(
                                $"inspiration_tutorials_{Constants.AppDorbezaVersion}",
                                async () =>
                                {
                                    // This is the same query as the Featured section but under a
                                    // different key, so the tutorial search runs once per section
                                    // when neither result is cached.
                                    var result =
                                        await _cosmos.SearchTutorials.ExecuteAsync(
                                            null,
                                            null,
                                            null,
                                            _userSettingsService.AppLanguage,
                                            token);

                                    result.EnsureNoErrors();

                                    if (result.Data is null)
                                    {
                                        return new List<TutorialModel>();
                                    }

                                    // This filter is the complement of the featured one: != true
                                    // keeps both false and null. Given tutorials with IsFeatured
                                    // true, false and null, the first goes to Featured and the
                                    // other two come here, so no tutorial is lost or shown twice.
                                    return result.Data.Tutorials_search.Items
                                        .Where(x => x.IsFeatured != true)
                                        .Select(x => new TutorialModel(x));
                                },
                                error =>
                                {
                                    section.IsError = true;
                                    section.ErrorMessage = error;
                                });

                        // The shuffle happens on each load, independent of whether the list came
                        // from the cache.
                        items.Shuffle();

                        section.Items.AddRange(items, tutorial =>
                        {
                            // Only the click command is attached; tutorials carry no download
                            // state.
                            tutorial.ClickedCommand = clickedCommand;
                        });
                    })
            };
        }
    }
}
