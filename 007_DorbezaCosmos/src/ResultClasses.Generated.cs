// Result classes of the generated client, as the mappers and result factories build them
// (constructor arguments in the order they pass them), implementing the result interfaces.
#nullable enable

namespace Dorbeza.Cosmos
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public partial interface IApplications_Applications_Application : global::Dorbeza.Cosmos.IApplications_Applications
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public partial class Applications_Applications_Application
        : global::Dorbeza.Cosmos.IApplications_Applications_Application
        , global::Dorbeza.Cosmos.IApplications_Applications
    {
        /// <summary>
        /// The constructor checks no argument, and nullable annotations act only at compile time,
        /// so a null passed for Id, Name or WindowsApp is stored as is.
        /// </summary>
        public Applications_Applications_Application(
            global::System.String id,
            global::System.String name,
            global::System.Nullable<bool> isHidden,
            global::System.Nullable<bool> isHero,
            global::System.String? description,
            global::System.String? imageUrl,
            global::System.Collections.Generic.IReadOnlyList<global::System.String?>? imageMirrorUrls,
            global::System.String? heroImageUrl,
            global::System.Collections.Generic.IReadOnlyList<global::System.String?>? heroImageMirrorUrls,
            global::System.String? heroText,
            global::Dorbeza.Cosmos.IApplications_Applications_WindowsApp windowsApp)
        {
            // Every property is get-only and set here once, so the object cannot change after
            // construction; only the contents of the lists it references could.
            Id = id;
            Name = name;
            // IsHidden and IsHero are bool?, so each has three states; a test such as IsHidden ==
            // true treats null like false, while IsHidden.Value throws InvalidOperationException
            // on null.
            IsHidden = isHidden;
            IsHero = isHero;
            Description = description;
            ImageUrl = imageUrl;
            // Both the list and its entries may be null, so a reader iterating ImageMirrorUrls
            // checks the list first and then each URL.
            ImageMirrorUrls = imageMirrorUrls;
            HeroImageUrl = heroImageUrl;
            // HeroImageMirrorUrls follows the same rule as ImageMirrorUrls: a null list and null
            // entries are both valid values.
            HeroImageMirrorUrls = heroImageMirrorUrls;
            HeroText = heroText;
            // WindowsApp is non-nullable and held through its interface, so any implementation can
            // be stored; Applications_Applications_WindowsApp_WindowsApplication in this file is
            // one.
            WindowsApp = windowsApp;
        }

        /// <summary>
        /// Id and Name are the only non-nullable strings in this shape; Description, the image
        /// fields and HeroText may all be null.
        /// </summary>
        public global::System.String Id { get; }

        public global::System.String Name { get; }

        public global::System.Nullable<bool> IsHidden { get; }

        public global::System.Nullable<bool> IsHero { get; }

        public global::System.String? Description { get; }

        public global::System.String? ImageUrl { get; }

        /// <summary>
        /// The property is typed as IReadOnlyList, which offers no mutators, but it holds the
        /// reference that was passed in, so the list behind it is shared with whoever built the
        /// object.
        /// </summary>
        public global::System.Collections.Generic.IReadOnlyList<global::System.String?>? ImageMirrorUrls { get; }

        public global::System.String? HeroImageUrl { get; }

        public global::System.Collections.Generic.IReadOnlyList<global::System.String?>? HeroImageMirrorUrls { get; }

        public global::System.String? HeroText { get; }

        public global::Dorbeza.Cosmos.IApplications_Applications_WindowsApp WindowsApp { get; }

    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public partial interface IApplications_Applications_WindowsApp_WindowsApplication : global::Dorbeza.Cosmos.IApplications_Applications_WindowsApp
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public partial class Applications_Applications_WindowsApp_WindowsApplication
        : global::Dorbeza.Cosmos.IApplications_Applications_WindowsApp_WindowsApplication
        , global::Dorbeza.Cosmos.IApplications_Applications_WindowsApp
    {
        /// <summary>
        /// Takes the Windows-specific fields of an application; the two version arguments may be
        /// null and are stored without checks.
        /// </summary>
        public Applications_Applications_WindowsApp_WindowsApplication(
            global::System.String applicationId,
            global::System.String mSIXPackageID,
            global::System.Nullable<bool> isMicrosoftStoreApp,
            global::Dorbeza.Cosmos.IApplications_Applications_WindowsApp_LatestBetaVersion? latestBetaVersion,
            global::Dorbeza.Cosmos.IApplications_Applications_WindowsApp_LatestVersion? latestVersion)
        {
            ApplicationId = applicationId;
            MSIXPackageID = mSIXPackageID;
            // IsMicrosoftStoreApp is bool?, so null is a third state alongside true and false.
            IsMicrosoftStoreApp = isMicrosoftStoreApp;
            // Either version may be null, so an application can come with a beta and no release, a
            // release and no beta, both or neither.
            LatestBetaVersion = latestBetaVersion;
            LatestVersion = latestVersion;
        }

        /// <summary>
        /// This ApplicationId belongs to the Windows part; each version class below carries its own
        /// ApplicationId.
        /// </summary>
        public global::System.String ApplicationId { get; }

        public global::System.String MSIXPackageID { get; }

        public global::System.Nullable<bool> IsMicrosoftStoreApp { get; }

        public global::Dorbeza.Cosmos.IApplications_Applications_WindowsApp_LatestBetaVersion? LatestBetaVersion { get; }

        public global::Dorbeza.Cosmos.IApplications_Applications_WindowsApp_LatestVersion? LatestVersion { get; }

    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public partial class Applications_Applications_WindowsApp_LatestBetaVersion_WindowsAppVersion
        : global::Dorbeza.Cosmos.IApplications_Applications_WindowsApp_LatestBetaVersion_WindowsAppVersion
        , global::Dorbeza.Cosmos.IApplications_Applications_WindowsApp_LatestBetaVersion
    {
        /// <summary>
        /// This class has the same seven parameters as the LatestVersion class below, but the two
        /// are distinct types behind distinct interfaces, so one cannot stand in for the other.
        /// Copying a value across means building the other type field by field.
        /// </summary>
        public Applications_Applications_WindowsApp_LatestBetaVersion_WindowsAppVersion(
            global::System.String id,
            global::System.String applicationId,
            global::System.String versionFull,
            global::System.String buildFileMusedownloadUrl,
            global::System.String createdDate,
            global::Dorbeza.Cosmos.WinApplicationType appType,
            global::System.String installArgs)
        {
            // All seven fields are non-nullable here, unlike most fields of the application and
            // bundle shapes.
            Id = id;
            ApplicationId = applicationId;
            // VersionFull is kept as text, and ordinal string comparison misorders versions, for
            // example putting 10.0.0 before 9.0.0 because '1' sorts before '9'; parse it before
            // comparing.
            VersionFull = versionFull;
            // BuildFileMusedownloadUrl is stored as a plain string; nothing here checks that it is
            // a well-formed URL.
            BuildFileMusedownloadUrl = buildFileMusedownloadUrl;
            // CreatedDate is a string, not a DateTime, so any date logic starts by parsing it.
            CreatedDate = createdDate;
            // AppType is the Cosmos WinApplicationType, a different enum from Dorbeza.Common's
            // ApplicationType; C# gives no implicit conversion between them, so mapping one to the
            // other is done explicitly.
            AppType = appType;
            // InstallArgs is non-nullable, but an empty string is still a possible value.
            InstallArgs = installArgs;
        }

        public global::System.String Id { get; }

        public global::System.String ApplicationId { get; }

        public global::System.String VersionFull { get; }

        public global::System.String BuildFileMusedownloadUrl { get; }

        public global::System.String CreatedDate { get; }

        public global::Dorbeza.Cosmos.WinApplicationType AppType { get; }

        public global::System.String InstallArgs { get; }

    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public partial class Applications_Applications_WindowsApp_LatestVersion_WindowsAppVersion
        : global::Dorbeza.Cosmos.IApplications_Applications_WindowsApp_LatestVersion_WindowsAppVersion
        , global::Dorbeza.Cosmos.IApplications_Applications_WindowsApp_LatestVersion
    {
        /// <summary>
        /// Mirrors the beta version class field for field; this class implements the interface that
        /// the Windows application's LatestVersion property is typed with.
        /// </summary>
        public Applications_Applications_WindowsApp_LatestVersion_WindowsAppVersion(
            global::System.String id,
            global::System.String applicationId,
            global::System.String versionFull,
            global::System.String buildFileMusedownloadUrl,
            global::System.String createdDate,
            global::Dorbeza.Cosmos.WinApplicationType appType,
            global::System.String installArgs)
        {
            Id = id;
            ApplicationId = applicationId;
            VersionFull = versionFull;
            // As in the beta class, the version, download URL and date stay strings until a
            // consumer parses them.
            BuildFileMusedownloadUrl = buildFileMusedownloadUrl;
            CreatedDate = createdDate;
            AppType = appType;
            InstallArgs = installArgs;
        }

        public global::System.String Id { get; }

        public global::System.String ApplicationId { get; }

        public global::System.String VersionFull { get; }

        public global::System.String BuildFileMusedownloadUrl { get; }

        public global::System.String CreatedDate { get; }

        public global::Dorbeza.Cosmos.WinApplicationType AppType { get; }

        public global::System.String InstallArgs { get; }

    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public partial interface ISearchBundles_Bundles_search_Items_Bundle : global::Dorbeza.Cosmos.ISearchBundles_Bundles_search_Items
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public partial class SearchBundles_Bundles_search_Items_Bundle
        : global::Dorbeza.Cosmos.ISearchBundles_Bundles_search_Items_Bundle
        , global::Dorbeza.Cosmos.ISearchBundles_Bundles_search_Items
    {
        /// <summary>
        /// A bundle as returned by the bundle search. Id, Title, UpdatedDate and Items are
        /// non-nullable, while the text and image fields may be null.
        /// </summary>
        public SearchBundles_Bundles_search_Items_Bundle(
            global::System.String id,
            global::System.String title,
            global::System.String? description,
            global::System.Nullable<bool> isHero,
            global::System.String? heroText,
            global::System.String? imageUrl,
            global::System.Collections.Generic.IReadOnlyList<global::System.String?>? imageMirrorUrls,
            global::System.String? heroImageUrl,
            global::System.Collections.Generic.IReadOnlyList<global::System.String?>? heroImageMirrorUrls,
            global::System.String updatedDate,
            global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.Cosmos.ISearchBundles_Bundles_search_Items_Items> items)
        {
            Id = id;
            Title = title;
            Description = description;
            // IsHero is bool?, so callers decide how null is treated; IsHero == true counts null
            // as false.
            IsHero = isHero;
            HeroText = heroText;
            ImageUrl = imageUrl;
            ImageMirrorUrls = imageMirrorUrls;
            HeroImageUrl = heroImageUrl;
            HeroImageMirrorUrls = heroImageMirrorUrls;
            // UpdatedDate is text, so sorting by date needs it parsed, or a format whose string
            // order matches date order.
            UpdatedDate = updatedDate;
            // Items is a non-nullable list of non-nullable entries, each an
            // ISearchBundles_Bundles_search_Items_Items such as the BundleItem class below; an
            // empty list is still a valid value.
            Items = items;
        }

        public global::System.String Id { get; }

        public global::System.String Title { get; }

        public global::System.String? Description { get; }

        public global::System.Nullable<bool> IsHero { get; }

        public global::System.String? HeroText { get; }

        public global::System.String? ImageUrl { get; }

        /// <summary>
        /// The mirror lists follow the same null rules as the application's: the list and each
        /// entry may be null.
        /// </summary>
        public global::System.Collections.Generic.IReadOnlyList<global::System.String?>? ImageMirrorUrls { get; }

        public global::System.String? HeroImageUrl { get; }

        public global::System.Collections.Generic.IReadOnlyList<global::System.String?>? HeroImageMirrorUrls { get; }

        public global::System.String UpdatedDate { get; }

        public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.Cosmos.ISearchBundles_Bundles_search_Items_Items> Items { get; }

    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public partial interface ISearchEffects_Effects_search_Items_Effect : global::Dorbeza.Cosmos.ISearchEffects_Effects_search_Items
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public partial class SearchEffects_Effects_search_Items_Effect
        : global::Dorbeza.Cosmos.ISearchEffects_Effects_search_Items_Effect
        , global::Dorbeza.Cosmos.ISearchEffects_Effects_search_Items
    {
        /// <summary>
        /// An effect from the effect search. It has no description or hero fields, and both version
        /// references may be null.
        /// </summary>
        public SearchEffects_Effects_search_Items_Effect(
            global::System.String id,
            global::System.String title,
            global::System.String? imageUrl,
            global::System.Collections.Generic.IReadOnlyList<global::System.String?>? imageMirrorUrls,
            global::System.String updatedDate,
            global::Dorbeza.Cosmos.ISearchEffects_Effects_search_Items_LatestReleasedVersion? latestReleasedVersion,
            global::Dorbeza.Cosmos.ISearchEffects_Effects_search_Items_LatestBetaVersion? latestBetaVersion)
        {
            Id = id;
            // Title is non-nullable here, while ImageUrl and its mirror list may be null.
            Title = title;
            ImageUrl = imageUrl;
            ImageMirrorUrls = imageMirrorUrls;
            UpdatedDate = updatedDate;
            // LatestReleasedVersion and LatestBetaVersion are set independently, so an effect may
            // carry a beta without a release, or the reverse.
            LatestReleasedVersion = latestReleasedVersion;
            LatestBetaVersion = latestBetaVersion;
        }

        public global::System.String Id { get; }

        public global::System.String Title { get; }

        public global::System.String? ImageUrl { get; }

        public global::System.Collections.Generic.IReadOnlyList<global::System.String?>? ImageMirrorUrls { get; }

        public global::System.String UpdatedDate { get; }

        public global::Dorbeza.Cosmos.ISearchEffects_Effects_search_Items_LatestReleasedVersion? LatestReleasedVersion { get; }

        public global::Dorbeza.Cosmos.ISearchEffects_Effects_search_Items_LatestBetaVersion? LatestBetaVersion { get; }

    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public partial interface IElementsAlbums_Elements_albums_ElementAlbum : global::Dorbeza.Cosmos.IElementsAlbums_Elements_albums
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public partial class ElementsAlbums_Elements_albums_ElementAlbum
        : global::Dorbeza.Cosmos.IElementsAlbums_Elements_albums_ElementAlbum
        , global::Dorbeza.Cosmos.IElementsAlbums_Elements_albums
    {
        /// <summary>
        /// Album, genre, instrument and the two keyword classes below share this id, title and
        /// count shape but are unrelated types, so a list of one cannot hold the others.
        /// </summary>
        public ElementsAlbums_Elements_albums_ElementAlbum(
            global::System.String id,
            global::System.String title,
            global::System.Int32 elementsCount)
        {
            Id = id;
            Title = title;
            // ElementsCount is a plain Int32 that is always present, unlike the bool? fields of
            // the other shapes.
            ElementsCount = elementsCount;
        }

        public global::System.String Id { get; }

        public global::System.String Title { get; }

        public global::System.Int32 ElementsCount { get; }

    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public partial interface IElementsGenres_Elements_genres_ElementGenre : global::Dorbeza.Cosmos.IElementsGenres_Elements_genres
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public partial class ElementsGenres_Elements_genres_ElementGenre
        : global::Dorbeza.Cosmos.IElementsGenres_Elements_genres_ElementGenre
        , global::Dorbeza.Cosmos.IElementsGenres_Elements_genres
    {
        /// <summary>
        /// Has the same three fields as the album class; only the interface it implements tells a
        /// genre apart.
        /// </summary>
        public ElementsGenres_Elements_genres_ElementGenre(
            global::System.String id,
            global::System.String title,
            global::System.Int32 elementsCount)
        {
            Id = id;
            Title = title;
            ElementsCount = elementsCount;
        }

        public global::System.String Id { get; }

        public global::System.String Title { get; }

        public global::System.Int32 ElementsCount { get; }

    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public partial interface IElementsInstruments_Elements_instruments_ElementInstrument : global::Dorbeza.Cosmos.IElementsInstruments_Elements_instruments
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public partial class ElementsInstruments_Elements_instruments_ElementInstrument
        : global::Dorbeza.Cosmos.IElementsInstruments_Elements_instruments_ElementInstrument
        , global::Dorbeza.Cosmos.IElementsInstruments_Elements_instruments
    {
        /// <summary>
        /// Instrument entries again carry id, title and count, typed to the instruments interface.
        /// </summary>
        public ElementsInstruments_Elements_instruments_ElementInstrument(
            global::System.String id,
            global::System.String title,
            global::System.Int32 elementsCount)
        {
            Id = id;
            Title = title;
            ElementsCount = elementsCount;
        }

        public global::System.String Id { get; }

        public global::System.String Title { get; }

        public global::System.Int32 ElementsCount { get; }

    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public partial interface IElementsKeywords_Elements_keywords_ElementKeyword : global::Dorbeza.Cosmos.IElementsKeywords_Elements_keywords
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public partial class ElementsKeywords_Elements_keywords_ElementKeyword
        : global::Dorbeza.Cosmos.IElementsKeywords_Elements_keywords_ElementKeyword
        , global::Dorbeza.Cosmos.IElementsKeywords_Elements_keywords
    {
        /// <summary>
        /// Its fields match ElementsSearch_Elements_search_Keywords_ElementKeyword below, but the
        /// two implement different interfaces and do not convert into each other.
        /// </summary>
        public ElementsKeywords_Elements_keywords_ElementKeyword(
            global::System.String id,
            global::System.String title,
            global::System.Int32 elementsCount)
        {
            Id = id;
            Title = title;
            ElementsCount = elementsCount;
        }

        public global::System.String Id { get; }

        public global::System.String Title { get; }

        public global::System.Int32 ElementsCount { get; }

    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public partial interface IElementsSearch_Elements_search_Keywords_ElementKeyword : global::Dorbeza.Cosmos.IElementsSearch_Elements_search_Keywords
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public partial class ElementsSearch_Elements_search_Keywords_ElementKeyword
        : global::Dorbeza.Cosmos.IElementsSearch_Elements_search_Keywords_ElementKeyword
        , global::Dorbeza.Cosmos.IElementsSearch_Elements_search_Keywords
    {
        /// <summary>
        /// The keyword shape nested in an elements search result; a value of it cannot be stored
        /// where the ElementsKeywords keyword type is expected.
        /// </summary>
        public ElementsSearch_Elements_search_Keywords_ElementKeyword(
            global::System.String id,
            global::System.String title,
            global::System.Int32 elementsCount)
        {
            Id = id;
            Title = title;
            ElementsCount = elementsCount;
        }

        public global::System.String Id { get; }

        public global::System.String Title { get; }

        public global::System.Int32 ElementsCount { get; }

    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public partial class ApplicationsResult
        : global::Dorbeza.Cosmos.IApplicationsResult
    {
        /// <summary>
        /// Root data of the Applications query: it implements IApplicationsResult, the type that
        /// ApplicationsQuery's operation executor is declared with.
        /// </summary>
        public ApplicationsResult(
            global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.Cosmos.IApplications_Applications> applications)
        {
            // Applications is non-nullable, and an empty list is a valid value.
            Applications = applications;
        }

        /// <summary>
        /// Get-only and set once, so the result cannot be pointed at another list after
        /// construction.
        /// </summary>
        public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.Cosmos.IApplications_Applications> Applications { get; }

    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public partial class SearchBundlesResult
        : global::Dorbeza.Cosmos.ISearchBundlesResult
    {
        /// <summary>
        /// Root data of the bundle search, wrapping one search object;
        /// SearchBundles_Bundles_search_BundlesSearchResult below is an implementation with an
        /// Items list.
        /// </summary>
        public SearchBundlesResult(
            global::Dorbeza.Cosmos.ISearchBundles_Bundles_search bundles_search)
        {
            Bundles_search = bundles_search;
        }

        public global::Dorbeza.Cosmos.ISearchBundles_Bundles_search Bundles_search { get; }

    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public partial class SearchEffectsResult
        : global::Dorbeza.Cosmos.ISearchEffectsResult
    {
        /// <summary>
        /// Root data of the effect search, wrapping one search object such as
        /// SearchEffects_Effects_search_EffectsSearchResult.
        /// </summary>
        public SearchEffectsResult(
            global::Dorbeza.Cosmos.ISearchEffects_Effects_search effects_search)
        {
            Effects_search = effects_search;
        }

        public global::Dorbeza.Cosmos.ISearchEffects_Effects_search Effects_search { get; }

    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public partial class SearchLibrariesResult
        : global::Dorbeza.Cosmos.ISearchLibrariesResult
    {
        /// <summary>
        /// Root data of the library search, holding the non-nullable Libraries_search object
        /// through its interface.
        /// </summary>
        public SearchLibrariesResult(
            global::Dorbeza.Cosmos.ISearchLibraries_Libraries_search libraries_search)
        {
            Libraries_search = libraries_search;
        }

        public global::Dorbeza.Cosmos.ISearchLibraries_Libraries_search Libraries_search { get; }

    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public partial class ElementsSearchResult
        : global::Dorbeza.Cosmos.IElementsSearchResult
    {
        /// <summary>
        /// Root data of the elements search; Elements_search is non-nullable and held through its
        /// interface.
        /// </summary>
        public ElementsSearchResult(
            global::Dorbeza.Cosmos.IElementsSearch_Elements_search elements_search)
        {
            Elements_search = elements_search;
        }

        public global::Dorbeza.Cosmos.IElementsSearch_Elements_search Elements_search { get; }

    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public partial class AnalyticsAppLaunchResult
        : global::Dorbeza.Cosmos.IAnalyticsAppLaunchResult
    {
        /// <summary>
        /// Each analytics result holds one bool? for its tracked event, and null, false and true
        /// are distinct; code testing the value compares with true rather than reading .Value,
        /// which throws on null.
        /// </summary>
        public AnalyticsAppLaunchResult(
            bool? analyticsEvents_track_appLaunched)
        {
            AnalyticsEvents_track_appLaunched = analyticsEvents_track_appLaunched;
        }

        /// <summary>
        /// Only the constructor sets this, and bool? keeps a null answer apart from false.
        /// </summary>
        public bool? AnalyticsEvents_track_appLaunched { get; }

    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public partial class AnalyticsAppCloseResult
        : global::Dorbeza.Cosmos.IAnalyticsAppCloseResult
    {
        /// <summary>
        /// Same single bool? shape as the app-launch result, for the app-close event.
        /// </summary>
        public AnalyticsAppCloseResult(
            bool? analyticsEvents_track_appClose)
        {
            AnalyticsEvents_track_appClose = analyticsEvents_track_appClose;
        }

        public bool? AnalyticsEvents_track_appClose { get; }

    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public partial class AnalyticsAppForegroundedResult
        : global::Dorbeza.Cosmos.IAnalyticsAppForegroundedResult
    {
        /// <summary>
        /// Same single bool? shape, for the app-foregrounded event.
        /// </summary>
        public AnalyticsAppForegroundedResult(
            bool? analyticsEvents_track_appForegrounded)
        {
            AnalyticsEvents_track_appForegrounded = analyticsEvents_track_appForegrounded;
        }

        public bool? AnalyticsEvents_track_appForegrounded { get; }

    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public partial class AnalyticsAppBackgroundedResult
        : global::Dorbeza.Cosmos.IAnalyticsAppBackgroundedResult
    {
        /// <summary>
        /// Same single bool? shape, for the app-backgrounded event.
        /// </summary>
        public AnalyticsAppBackgroundedResult(
            bool? analyticsEvents_track_appBackgrounded)
        {
            AnalyticsEvents_track_appBackgrounded = analyticsEvents_track_appBackgrounded;
        }

        public bool? AnalyticsEvents_track_appBackgrounded { get; }

    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public partial class AnalyticsAppSettingsChangeResult
        : global::Dorbeza.Cosmos.IAnalyticsAppSettingsChangeResult
    {
        /// <summary>
        /// Same single bool? shape, for the settings-change event.
        /// </summary>
        public AnalyticsAppSettingsChangeResult(
            bool? analyticsEvents_track_appSettingsChange)
        {
            AnalyticsEvents_track_appSettingsChange = analyticsEvents_track_appSettingsChange;
        }

        public bool? AnalyticsEvents_track_appSettingsChange { get; }

    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public partial class AnalyticsProductViewPageResult
        : global::Dorbeza.Cosmos.IAnalyticsProductViewPageResult
    {
        /// <summary>
        /// Same single bool? shape, for the product page view event.
        /// </summary>
        public AnalyticsProductViewPageResult(
            bool? analyticsEvents_track_productPageView)
        {
            AnalyticsEvents_track_productPageView = analyticsEvents_track_productPageView;
        }

        public bool? AnalyticsEvents_track_productPageView { get; }

    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public partial class AnalyticsProductClosePageResult
        : global::Dorbeza.Cosmos.IAnalyticsProductClosePageResult
    {
        /// <summary>
        /// Same single bool? shape, for the product page close event.
        /// </summary>
        public AnalyticsProductClosePageResult(
            bool? analyticsEvents_track_productClosePage)
        {
            AnalyticsEvents_track_productClosePage = analyticsEvents_track_productClosePage;
        }

        public bool? AnalyticsEvents_track_productClosePage { get; }

    }
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public partial interface ISearchBundles_Bundles_search_Items_Items_BundleItem : global::Dorbeza.Cosmos.ISearchBundles_Bundles_search_Items_Items
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public partial class SearchBundles_Bundles_search_Items_Items_BundleItem
        : global::Dorbeza.Cosmos.ISearchBundles_Bundles_search_Items_Items_BundleItem
        , global::Dorbeza.Cosmos.ISearchBundles_Bundles_search_Items_Items
    {
        /// <summary>
        /// An entry of a bundle's Items list, holding a non-nullable ItemId and an ItemType from
        /// the BundleItemType enum.
        /// </summary>
        public SearchBundles_Bundles_search_Items_Items_BundleItem(
            global::System.String itemId,
            global::Dorbeza.Cosmos.BundleItemType itemType)
        {
            ItemId = itemId;
            ItemType = itemType;
        }

        public global::System.String ItemId { get; }

        public global::Dorbeza.Cosmos.BundleItemType ItemType { get; }

    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public partial interface ISearchBundles_Bundles_search_BundlesSearchResult : global::Dorbeza.Cosmos.ISearchBundles_Bundles_search
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public partial class SearchBundles_Bundles_search_BundlesSearchResult
        : global::Dorbeza.Cosmos.ISearchBundles_Bundles_search_BundlesSearchResult
        , global::Dorbeza.Cosmos.ISearchBundles_Bundles_search
    {
        /// <summary>
        /// Wraps the bundle search's Items list; entries are typed to
        /// ISearchBundles_Bundles_search_Items, which the bundle class above implements.
        /// </summary>
        public SearchBundles_Bundles_search_BundlesSearchResult(
            global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.Cosmos.ISearchBundles_Bundles_search_Items> items)
        {
            // The list is stored as passed, so later changes to the list behind it show through
            // Items.
            Items = items;
        }

        public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.Cosmos.ISearchBundles_Bundles_search_Items> Items { get; }

    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public partial interface ISearchEffects_Effects_search_EffectsSearchResult : global::Dorbeza.Cosmos.ISearchEffects_Effects_search
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public partial class SearchEffects_Effects_search_EffectsSearchResult
        : global::Dorbeza.Cosmos.ISearchEffects_Effects_search_EffectsSearchResult
        , global::Dorbeza.Cosmos.ISearchEffects_Effects_search
    {
        /// <summary>
        /// The effect counterpart of the bundle search wrapper: Items holds
        /// ISearchEffects_Effects_search_Items entries such as the effect class above.
        /// </summary>
        public SearchEffects_Effects_search_EffectsSearchResult(
            global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.Cosmos.ISearchEffects_Effects_search_Items> items)
        {
            Items = items;
        }

        public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.Cosmos.ISearchEffects_Effects_search_Items> Items { get; }

    }
}
