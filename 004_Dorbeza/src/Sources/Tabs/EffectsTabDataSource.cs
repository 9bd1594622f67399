/*
 * Builds the effects tab as two sections, a featured group with a themed header image and a wider
 * effects list. Each section holds an async loader that receives the section and a cancellation
 * token. Both loaders run the same effects search in the user's app language through
 * CosmosHelper.CacheRequestAsync, each under its own cache key. The returned list is then
 * shuffled. Each effect is wired to the three commands given to GetData and seeded with its
 * progress state from the shared ZalraVexStateManager.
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
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;

namespace Dorbeza.Sources.Tabs
{
    public class EffectsTabDataSource : IEffectsTabDataSource
    {
        private readonly ICosmosApi _cosmos;
        /// <summary>
        /// Holds the per-item state that is copied into each effect's Progress as the effect is
        /// added.
        /// </summary>
        private readonly ZalraVexStateManager _zalraVexStateManager;
        private readonly UserSettingsService _userSettingsService;
        private readonly IThemeService _themeService;

        public EffectsTabDataSource(
            ICosmosApi cosmos,
            ZalraVexStateManager zalraVexStateManager,
            UserSettingsService userSettingsService,
            IThemeService themeService)
        {
            _cosmos = cosmos;
            _zalraVexStateManager = zalraVexStateManager;
            _userSettingsService = userSettingsService;
            _themeService = themeService;
        }

        /// <summary>
        /// Both loaders capture the three commands and copy them onto every effect they add, so
        /// every item in the tab shares the same handlers.
        /// </summary>
        public List<SectionModel> GetData(ICommand clickedCommand, ICommand invokedCommand, ICommand alternateInvokedCommand)
        {
            return new()
            {
                new EffectGroupSectionModel(
                    L.Localized("Studio Essentials"),
                    new ThemedImage(
                        _themeService,
                        _userSettingsService,
                        "ms-appx:///Assets/Images/DorbezaFx_Light.png",
                        "ms-appx:///Assets/Images/DorbezaFx_Dark.png"),
                    "A suite of studio quality effects to lift your production to new heights.",
                    async (section, token) =>
                    {
                        // The key embeds the app version, so a different build reads its own cache
                        // entry instead of a list stored by another version.
                        var effects =
                            await CosmosHelper.CacheRequestAsync(
                                $"featured_effects_{Constants.AppDorbezaVersion}",
                                async () =>
                                {
                                    // Only the language argument is supplied; the three leading
                                    // parameters are passed as null.
                                    var result =
                                        await _cosmos.SearchEffects.ExecuteAsync(
                                            null,
                                            null,
                                            null,
                                            _userSettingsService.AppLanguage,
                                            token);

                                    // StrawberryShake's EnsureNoErrors throws when the response
                                    // carries GraphQL errors, so a failed query never reaches the
                                    // projection below.
                                    result.EnsureNoErrors();

                                    // A response without data yields an empty list, so the section
                                    // ends up empty rather than failing.
                                    if (result.Data is null)
                                    {
                                        return new List<EffectModel>();
                                    }

                                    // Take runs after the IsValid filter, so the section gets at
                                    // most four valid effects. With ten results where the second
                                    // is invalid, results one, three, four and five are kept.
                                    return result.Data.Effects_search.Items
                                        .Select(x => new EffectModel(x))
                                        .Where(x => x.IsValid)
                                        .Take(4);
                                },
                                error =>
                                {
                                    // This callback marks only this section; the other section's
                                    // loader has its own callback and is unaffected.
                                    section.IsError = true;
                                    section.ErrorMessage = error;
                                });

                        // Shuffling runs on the value returned by the cache helper, outside the
                        // fetch delegate, so it happens on every load, cache hits included. Here
                        // it reorders the four chosen effects but never changes which four they
                        // are.
                        effects.Shuffle();

                        section.Items.AddRange(effects, effect =>
                        {
                            effect.ClickedCommand = clickedCommand;
                            effect.InvokedCommand = invokedCommand;
                            effect.AlternateInvokedCommand = alternateInvokedCommand;
                            // The state is looked up by item type Effect and the effect's Id, so
                            // each item starts with whatever state the manager holds for that
                            // effect.
                            effect.Progress.SetState(_zalraVexStateManager.GetItemState(DorbezaDownloaderItemType.Effect, effect.Id));
                        });
                    }),
                new EffectsSectionModel(
                    L.Localized("Get Creative"),
                    L.Localized("Imaginative Effects"),
                    async (section, token) =>
                    {
                        // This key differs from the featured one, so this list is fetched and
                        // cached separately even though the query is identical.
                        var effects =
                            await CosmosHelper.CacheRequestAsync(
                                $"effects_{Constants.AppDorbezaVersion}",
                                async () =>
                                {
                                    var result =
                                        await _cosmos.SearchEffects.ExecuteAsync(
                                            null,
                                            null,
                                            null,
                                            _userSettingsService.AppLanguage,
                                            token);

                                    result.EnsureNoErrors();

                                    if (result.Data is null)
                                    {
                                        return new List<EffectModel>();
                                    }

                                    // There is no Take here, unlike the featured query, so every
                                    // valid effect returned is shown.
                                    return result.Data.Effects_search.Items
                                        .Select(x => new EffectModel(x))
                                        .Where(x => x.IsValid);
                                },
                                error =>
                                {
                                    section.IsError = true;
                                    section.ErrorMessage = error;
                                });

                        effects.Shuffle();

                        section.Items.AddRange(effects, effect =>
                        {
                            effect.ClickedCommand = clickedCommand;
                            effect.InvokedCommand = invokedCommand;
                            effect.AlternateInvokedCommand = alternateInvokedCommand;
                            effect.Progress.SetState(_zalraVexStateManager.GetItemState(DorbezaDownloaderItemType.Effect, effect.Id));
                        });
                    })
            };
        }
    }
}
