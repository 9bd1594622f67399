/*
 * Holds the normalized records that the client's entity store keeps, plus the pieces that turn a
 * stored Applications response back into typed results. Each entity class is a set of get-only
 * properties filled from a constructor whose parameters all have defaults, so a record can be
 * built with only some fields known. Related records are referenced by EntityId rather than
 * embedded, while some nested values use data types directly. ApplicationsResultInfo carries the
 * list of application ids and a version. ApplicationsResultFactory then reads each id from a store
 * snapshot and maps the stored entity to the public result type.
 */
using System.Collections.Generic;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Serialization;
namespace Dorbeza.Cosmos.State
{
    /// <summary>
    /// The stored form of an application. Most values are nullable, so a response that leaves a
    /// field out still produces a record with that property set to null. WindowsApp is embedded as
    /// a data value, not referenced by EntityId.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "12.15.2.0")]
    public class ApplicationEntity
    {
        /// <summary>
        /// Every parameter defaults to null, so named arguments can fill any subset. Lists are
        /// stored as the reference given and are not copied.
        /// </summary>
        public ApplicationEntity(global::System.String? id = default(global::System.String?), global::System.String? name = default(global::System.String?), global::System.Boolean? isHidden = default(global::System.Boolean?), global::System.Boolean? isHero = default(global::System.Boolean?), global::System.String? description = default(global::System.String?), global::System.String? imageUrl = default(global::System.String?), global::System.Collections.Generic.IReadOnlyList<global::System.String?>? imageMirrorUrls = default(global::System.Collections.Generic.IReadOnlyList<global::System.String?>?), global::System.String? heroImageUrl = default(global::System.String?), global::System.Collections.Generic.IReadOnlyList<global::System.String?>? heroImageMirrorUrls = default(global::System.Collections.Generic.IReadOnlyList<global::System.String?>?), global::System.String? heroText = default(global::System.String?), global::Dorbeza.Cosmos.State.WindowsApplicationData? windowsApp = default(global::Dorbeza.Cosmos.State.WindowsApplicationData?))
        {
            Id = id;
            Name = name;
            IsHidden = isHidden;
            IsHero = isHero;
            Description = description;
            ImageUrl = imageUrl;
            // Holds the list reference passed in. Nothing here guarantees the list is non-empty,
            // and its items may themselves be null.
            ImageMirrorUrls = imageMirrorUrls;
            HeroImageUrl = heroImageUrl;
            HeroImageMirrorUrls = heroImageMirrorUrls;
            HeroText = heroText;
            WindowsApp = windowsApp;
        }

        /// <summary>
        /// Id is a nullable string even though the factory below looks entities up by EntityId.
        /// This property is just a stored value and plays no part in that lookup.
        /// </summary>
        public global::System.String? Id { get; }

        public global::System.String? Name { get; }

        public global::System.Boolean? IsHidden { get; }

        public global::System.Boolean? IsHero { get; }

        public global::System.String? Description { get; }

        public global::System.String? ImageUrl { get; }

        public global::System.Collections.Generic.IReadOnlyList<global::System.String?>? ImageMirrorUrls { get; }

        public global::System.String? HeroImageUrl { get; }

        public global::System.Collections.Generic.IReadOnlyList<global::System.String?>? HeroImageMirrorUrls { get; }

        public global::System.String? HeroText { get; }

        /// <summary>
        /// A nested value held inline in this record. If an update replaces the application, the
        /// whole record is rebuilt, including this value.
        /// </summary>
        public global::Dorbeza.Cosmos.State.WindowsApplicationData? WindowsApp { get; }
    }

    /// <summary>
    /// The stored form of one Windows application version. AppType is a non-nullable enum, so a
    /// record always has some value there.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "12.15.2.0")]
    public class WindowsAppVersionEntity
    {
        /// <summary>
        /// If appType is not supplied, it defaults to WinApplicationType.Msi. A record built
        /// without that argument therefore reports Msi rather than having no value.
        /// </summary>
        public WindowsAppVersionEntity(global::System.String? id = default(global::System.String?), global::System.String? applicationId = default(global::System.String?), global::System.String? versionFull = default(global::System.String?), global::System.String? buildFileMusedownloadUrl = default(global::System.String?), global::System.String? createdDate = default(global::System.String?), global::Dorbeza.Cosmos.WinApplicationType appType = global::Dorbeza.Cosmos.WinApplicationType.Msi, global::System.String? installArgs = default(global::System.String?))
        {
            Id = id;
            // Holds the owning application's id as a plain string, not as an EntityId. It is not
            // resolved through the store by anything in this class.
            ApplicationId = applicationId;
            VersionFull = versionFull;
            BuildFileMusedownloadUrl = buildFileMusedownloadUrl;
            CreatedDate = createdDate;
            AppType = appType;
            InstallArgs = installArgs;
        }

        public global::System.String? Id { get; }

        public global::System.String? ApplicationId { get; }

        public global::System.String? VersionFull { get; }

        /// <summary>
        /// The name is kept exactly as written. The value is a nullable string with no format
        /// check.
        /// </summary>
        public global::System.String? BuildFileMusedownloadUrl { get; }

        public global::System.String? CreatedDate { get; }

        public global::Dorbeza.Cosmos.WinApplicationType AppType { get; }

        public global::System.String? InstallArgs { get; }
    }

    /// <summary>
    /// The stored form of a bundle. Its items are embedded BundleItemData values rather than
    /// references to other entities.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "12.15.2.0")]
    public class BundleEntity
    {
        /// <summary>
        /// All parameters are optional. Items defaults to null, which is not the same as an empty
        /// list, so readers need to handle both.
        /// </summary>
        public BundleEntity(global::System.String? id = default(global::System.String?), global::System.String? title = default(global::System.String?), global::System.String? description = default(global::System.String?), global::System.Boolean? isHero = default(global::System.Boolean?), global::System.String? heroText = default(global::System.String?), global::System.String? imageUrl = default(global::System.String?), global::System.Collections.Generic.IReadOnlyList<global::System.String?>? imageMirrorUrls = default(global::System.Collections.Generic.IReadOnlyList<global::System.String?>?), global::System.String? heroImageUrl = default(global::System.String?), global::System.Collections.Generic.IReadOnlyList<global::System.String?>? heroImageMirrorUrls = default(global::System.Collections.Generic.IReadOnlyList<global::System.String?>?), global::System.String? updatedDate = default(global::System.String?), global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.Cosmos.State.BundleItemData>? items = default(global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.Cosmos.State.BundleItemData>?))
        {
            Id = id;
            Title = title;
            Description = description;
            IsHero = isHero;
            HeroText = heroText;
            ImageUrl = imageUrl;
            ImageMirrorUrls = imageMirrorUrls;
            HeroImageUrl = heroImageUrl;
            HeroImageMirrorUrls = heroImageMirrorUrls;
            UpdatedDate = updatedDate;
            Items = items;
        }

        public global::System.String? Id { get; }

        public global::System.String? Title { get; }

        public global::System.String? Description { get; }

        public global::System.Boolean? IsHero { get; }

        public global::System.String? HeroText { get; }

        public global::System.String? ImageUrl { get; }

        public global::System.Collections.Generic.IReadOnlyList<global::System.String?>? ImageMirrorUrls { get; }

        public global::System.String? HeroImageUrl { get; }

        public global::System.Collections.Generic.IReadOnlyList<global::System.String?>? HeroImageMirrorUrls { get; }

        public global::System.String? UpdatedDate { get; }

        /// <summary>
        /// An embedded list of data values, stored as the reference supplied.
        /// </summary>
        public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.Cosmos.State.BundleItemData>? Items { get; }
    }

    /// <summary>
    /// The stored form of an effect. It refers to its released version and its beta version by
    /// EntityId instead of holding them.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "12.15.2.0")]
    public class EffectEntity
    {
        /// <summary>
        /// The two version parameters are nullable EntityIds. Null means no version is referenced,
        /// not that a version has an empty id.
        /// </summary>
        public EffectEntity(global::System.String? id = default(global::System.String?), global::System.String? title = default(global::System.String?), global::System.String? imageUrl = default(global::System.String?), global::System.Collections.Generic.IReadOnlyList<global::System.String?>? imageMirrorUrls = default(global::System.Collections.Generic.IReadOnlyList<global::System.String?>?), global::System.String? updatedDate = default(global::System.String?), global::StrawberryShake.EntityId? latestReleasedVersion = default(global::StrawberryShake.EntityId?), global::StrawberryShake.EntityId? latestBetaVersion = default(global::StrawberryShake.EntityId?))
        {
            Id = id;
            Title = title;
            ImageUrl = imageUrl;
            ImageMirrorUrls = imageMirrorUrls;
            UpdatedDate = updatedDate;
            LatestReleasedVersion = latestReleasedVersion;
            LatestBetaVersion = latestBetaVersion;
        }

        public global::System.String? Id { get; }

        public global::System.String? Title { get; }

        public global::System.String? ImageUrl { get; }

        public global::System.Collections.Generic.IReadOnlyList<global::System.String?>? ImageMirrorUrls { get; }

        public global::System.String? UpdatedDate { get; }

        /// <summary>
        /// A reference only. The EffectVersionEntity it names has to be fetched from the same store
        /// snapshot, and it may be absent there.
        /// </summary>
        public global::StrawberryShake.EntityId? LatestReleasedVersion { get; }

        public global::StrawberryShake.EntityId? LatestBetaVersion { get; }
    }

    /// <summary>
    /// The stored form of one effect version. It points back to its effect through a plain string
    /// id.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "12.15.2.0")]
    public class EffectVersionEntity
    {
        /// <summary>
        /// Status defaults to EffectVersionStatus.Draft. A version record built without a status
        /// therefore reads as Draft.
        /// </summary>
        public EffectVersionEntity(global::System.String? id = default(global::System.String?), global::System.String? effectId = default(global::System.String?), global::Dorbeza.Cosmos.EffectVersionStatus status = global::Dorbeza.Cosmos.EffectVersionStatus.Draft, global::System.String? description = default(global::System.String?), global::System.String? version = default(global::System.String?), global::System.String? updatedDate = default(global::System.String?), global::System.String? winResourcesMusedownloadUrl = default(global::System.String?))
        {
            Id = id;
            EffectId = effectId;
            Status = status;
            Description = description;
            Version = version;
            UpdatedDate = updatedDate;
            WinResourcesMusedownloadUrl = winResourcesMusedownloadUrl;
        }

        public global::System.String? Id { get; }

        public global::System.String? EffectId { get; }

        /// <summary>
        /// A non-nullable enum, so it can never be null. Any record with no explicit status reads
        /// as the constructor default.
        /// </summary>
        public global::Dorbeza.Cosmos.EffectVersionStatus Status { get; }

        public global::System.String? Description { get; }

        public global::System.String? Version { get; }

        public global::System.String? UpdatedDate { get; }

        public global::System.String? WinResourcesMusedownloadUrl { get; }
    }

    /// <summary>
    /// The stored form of an element. Most metadata is nullable, but Duration is a plain double.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "12.15.2.0")]
    public class ElementEntity
    {
        /// <summary>
        /// Bpm defaults to null while duration defaults to 0. An element built without a duration
        /// therefore reports 0, not a missing value.
        /// </summary>
        public ElementEntity(global::System.String? id = default(global::System.String?), global::System.String? title = default(global::System.String?), global::System.String? album = default(global::System.String?), global::System.String? instrument = default(global::System.String?), global::System.Collections.Generic.IReadOnlyList<global::System.String?>? artists = default(global::System.Collections.Generic.IReadOnlyList<global::System.String?>?), global::System.Collections.Generic.IReadOnlyList<global::System.String?>? genres = default(global::System.Collections.Generic.IReadOnlyList<global::System.String?>?), global::System.Double? bpm = default(global::System.Double?), global::System.Double duration = default(global::System.Double), global::System.String? key = default(global::System.String?), global::System.String? imageFileUrl = default(global::System.String?), global::System.Collections.Generic.IReadOnlyList<global::System.String?>? imageFileMirrorUrls = default(global::System.Collections.Generic.IReadOnlyList<global::System.String?>?), global::System.String? opusFileUrl = default(global::System.String?), global::System.Collections.Generic.IReadOnlyList<global::System.String?>? opusFileMirrorUrls = default(global::System.Collections.Generic.IReadOnlyList<global::System.String?>?))
        {
            Id = id;
            Title = title;
            Album = album;
            Instrument = instrument;
            Artists = artists;
            Genres = genres;
            Bpm = bpm;
            Duration = duration;
            Key = key;
            ImageFileUrl = imageFileUrl;
            ImageFileMirrorUrls = imageFileMirrorUrls;
            OpusFileUrl = opusFileUrl;
            OpusFileMirrorUrls = opusFileMirrorUrls;
        }

        public global::System.String? Id { get; }

        public global::System.String? Title { get; }

        public global::System.String? Album { get; }

        public global::System.String? Instrument { get; }

        public global::System.Collections.Generic.IReadOnlyList<global::System.String?>? Artists { get; }

        public global::System.Collections.Generic.IReadOnlyList<global::System.String?>? Genres { get; }

        /// <summary>
        /// Nullable, so "unknown" is kept apart from 0. Duration below has no such distinction.
        /// </summary>
        public global::System.Double? Bpm { get; }

        /// <summary>
        /// Always has a value. A 0 here can mean either a real zero length or a value that was
        /// never supplied.
        /// </summary>
        public global::System.Double Duration { get; }

        public global::System.String? Key { get; }

        public global::System.String? ImageFileUrl { get; }

        public global::System.Collections.Generic.IReadOnlyList<global::System.String?>? ImageFileMirrorUrls { get; }

        /// <summary>
        /// The name is used as it stands. Like the other URLs, it is paired with a list of mirror
        /// URLs stored as given.
        /// </summary>
        public global::System.String? OpusFileUrl { get; }

        public global::System.Collections.Generic.IReadOnlyList<global::System.String?>? OpusFileMirrorUrls { get; }
    }

    /// <summary>
    /// The keyword, album, genre and instrument entities that follow share one shape: id, title and
    /// an integer count.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "12.15.2.0")]
    public class ElementKeywordEntity
    {
        /// <summary>
        /// elementsCount defaults to 0. A record built from a response without the count therefore
        /// reports zero rather than unknown.
        /// </summary>
        public ElementKeywordEntity(global::System.String? id = default(global::System.String?), global::System.String? title = default(global::System.String?), global::System.Int32 elementsCount = default(global::System.Int32))
        {
            Id = id;
            Title = title;
            ElementsCount = elementsCount;
        }

        public global::System.String? Id { get; }

        public global::System.String? Title { get; }

        /// <summary>
        /// A plain Int32 with no range check. Any value the caller passes, negative included, is
        /// stored as is.
        /// </summary>
        public global::System.Int32 ElementsCount { get; }
    }

    /// <summary>
    /// Same shape as ElementKeywordEntity, kept as its own type so the store can track albums apart
    /// from keywords.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "12.15.2.0")]
    public class ElementAlbumEntity
    {
        public ElementAlbumEntity(global::System.String? id = default(global::System.String?), global::System.String? title = default(global::System.String?), global::System.Int32 elementsCount = default(global::System.Int32))
        {
            Id = id;
            Title = title;
            ElementsCount = elementsCount;
        }

        public global::System.String? Id { get; }

        public global::System.String? Title { get; }

        public global::System.Int32 ElementsCount { get; }
    }

    /// <summary>
    /// Same id, title and count shape, here for element genres.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "12.15.2.0")]
    public class ElementGenreEntity
    {
        public ElementGenreEntity(global::System.String? id = default(global::System.String?), global::System.String? title = default(global::System.String?), global::System.Int32 elementsCount = default(global::System.Int32))
        {
            Id = id;
            Title = title;
            ElementsCount = elementsCount;
        }

        public global::System.String? Id { get; }

        public global::System.String? Title { get; }

        public global::System.Int32 ElementsCount { get; }
    }

    /// <summary>
    /// Same shape again, here for element instruments. It is separate from InstrumentEntity further
    /// down, which has an integer id.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "12.15.2.0")]
    public class ElementInstrumentEntity
    {
        public ElementInstrumentEntity(global::System.String? id = default(global::System.String?), global::System.String? title = default(global::System.String?), global::System.Int32 elementsCount = default(global::System.Int32))
        {
            Id = id;
            Title = title;
            ElementsCount = elementsCount;
        }

        public global::System.String? Id { get; }

        public global::System.String? Title { get; }

        public global::System.Int32 ElementsCount { get; }
    }

    /// <summary>
    /// The stored form of a library. Like EffectEntity, it references its latest beta and released
    /// versions by EntityId.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "12.15.2.0")]
    public class LibraryEntity
    {
        /// <summary>
        /// Besides the main and hero images, it has a logo image with its own mirror list. Every
        /// parameter is optional and nullable.
        /// </summary>
        public LibraryEntity(global::System.String? id = default(global::System.String?), global::System.String? title = default(global::System.String?), global::System.Boolean? isHero = default(global::System.Boolean?), global::System.String? heroText = default(global::System.String?), global::System.String? imageUrl = default(global::System.String?), global::System.Collections.Generic.IReadOnlyList<global::System.String?>? imageMirrorUrls = default(global::System.Collections.Generic.IReadOnlyList<global::System.String?>?), global::System.String? logoImageUrl = default(global::System.String?), global::System.Collections.Generic.IReadOnlyList<global::System.String?>? logoImageMirrorUrls = default(global::System.Collections.Generic.IReadOnlyList<global::System.String?>?), global::System.String? heroImageUrl = default(global::System.String?), global::System.Collections.Generic.IReadOnlyList<global::System.String?>? heroImageMirrorUrls = default(global::System.Collections.Generic.IReadOnlyList<global::System.String?>?), global::System.String? updatedDate = default(global::System.String?), global::StrawberryShake.EntityId? latestBetaVersion = default(global::StrawberryShake.EntityId?), global::StrawberryShake.EntityId? latestReleasedVersion = default(global::StrawberryShake.EntityId?))
        {
            Id = id;
            Title = title;
            IsHero = isHero;
            HeroText = heroText;
            ImageUrl = imageUrl;
            ImageMirrorUrls = imageMirrorUrls;
            LogoImageUrl = logoImageUrl;
            LogoImageMirrorUrls = logoImageMirrorUrls;
            HeroImageUrl = heroImageUrl;
            HeroImageMirrorUrls = heroImageMirrorUrls;
            UpdatedDate = updatedDate;
            LatestBetaVersion = latestBetaVersion;
            LatestReleasedVersion = latestReleasedVersion;
        }

        public global::System.String? Id { get; }

        public global::System.String? Title { get; }

        public global::System.Boolean? IsHero { get; }

        public global::System.String? HeroText { get; }

        public global::System.String? ImageUrl { get; }

        public global::System.Collections.Generic.IReadOnlyList<global::System.String?>? ImageMirrorUrls { get; }

        public global::System.String? LogoImageUrl { get; }

        public global::System.Collections.Generic.IReadOnlyList<global::System.String?>? LogoImageMirrorUrls { get; }

        public global::System.String? HeroImageUrl { get; }

        public global::System.Collections.Generic.IReadOnlyList<global::System.String?>? HeroImageMirrorUrls { get; }

        public global::System.String? UpdatedDate { get; }

        /// <summary>
        /// A reference only. Reading the version itself means looking this id up in a snapshot, and
        /// the id may be null.
        /// </summary>
        public global::StrawberryShake.EntityId? LatestBetaVersion { get; }

        public global::StrawberryShake.EntityId? LatestReleasedVersion { get; }
    }

    /// <summary>
    /// The stored form of one library version. It mixes embedded data (Demos) with references to
    /// other stored entities (Instruments, Genre).
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "12.15.2.0")]
    public class LibraryVersionEntity
    {
        /// <summary>
        /// Status defaults to LibraryVersionStatus.Draft. The two sizes are nullable doubles, so a
        /// missing size stays null rather than becoming 0.
        /// </summary>
        public LibraryVersionEntity(global::System.String? id = default(global::System.String?), global::System.String? libraryId = default(global::System.String?), global::Dorbeza.Cosmos.LibraryVersionStatus status = global::Dorbeza.Cosmos.LibraryVersionStatus.Draft, global::System.String? overview = default(global::System.String?), global::System.String? version = default(global::System.String?), global::System.String? releaseDate = default(global::System.String?), global::System.String? updatedDate = default(global::System.String?), global::System.String? partner = default(global::System.String?), global::System.String? partnerWebsite = default(global::System.String?), global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.Cosmos.State.LibraryDemoData>? demos = default(global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.Cosmos.State.LibraryDemoData>?), global::System.Collections.Generic.IReadOnlyList<global::System.String?>? features = default(global::System.Collections.Generic.IReadOnlyList<global::System.String?>?), global::System.Collections.Generic.IReadOnlyList<global::StrawberryShake.EntityId>? instruments = default(global::System.Collections.Generic.IReadOnlyList<global::StrawberryShake.EntityId>?), global::System.String? packageMusedownloadUrl = default(global::System.String?), global::StrawberryShake.EntityId? genre = default(global::StrawberryShake.EntityId?), global::System.Double? downloadSize = default(global::System.Double?), global::System.Double? packageFileSize = default(global::System.Double?))
        {
            Id = id;
            LibraryId = libraryId;
            Status = status;
            Overview = overview;
            Version = version;
            ReleaseDate = releaseDate;
            UpdatedDate = updatedDate;
            Partner = partner;
            PartnerWebsite = partnerWebsite;
            Demos = demos;
            Features = features;
            Instruments = instruments;
            PackageMusedownloadUrl = packageMusedownloadUrl;
            Genre = genre;
            DownloadSize = downloadSize;
            PackageFileSize = packageFileSize;
        }

        public global::System.String? Id { get; }

        public global::System.String? LibraryId { get; }

        public global::Dorbeza.Cosmos.LibraryVersionStatus Status { get; }

        public global::System.String? Overview { get; }

        public global::System.String? Version { get; }

        public global::System.String? ReleaseDate { get; }

        public global::System.String? UpdatedDate { get; }

        public global::System.String? Partner { get; }

        public global::System.String? PartnerWebsite { get; }

        /// <summary>
        /// Embedded demo values held inline, not looked up through the store.
        /// </summary>
        public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.Cosmos.State.LibraryDemoData>? Demos { get; }

        public global::System.Collections.Generic.IReadOnlyList<global::System.String?>? Features { get; }

        /// <summary>
        /// Each item is an EntityId for a separate stored record. The list itself may be null, but
        /// its items are non-nullable EntityIds.
        /// </summary>
        public global::System.Collections.Generic.IReadOnlyList<global::StrawberryShake.EntityId>? Instruments { get; }

        public global::System.String? PackageMusedownloadUrl { get; }

        /// <summary>
        /// A single reference to a genre record in the store, or null if none was set.
        /// </summary>
        public global::StrawberryShake.EntityId? Genre { get; }

        public global::System.Double? DownloadSize { get; }

        public global::System.Double? PackageFileSize { get; }
    }

    /// <summary>
    /// The stored form of an instrument. Unlike the other entities here, its Id is an Int32.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "12.15.2.0")]
    public class InstrumentEntity
    {
        /// <summary>
        /// id defaults to 0. A record built without an id is therefore indistinguishable from one
        /// whose id really is 0.
        /// </summary>
        public InstrumentEntity(global::System.Int32 id = default(global::System.Int32), global::System.String? name = default(global::System.String?), global::System.String? directoryPath = default(global::System.String?), global::System.String? category = default(global::System.String?), global::System.String? abbreviation = default(global::System.String?))
        {
            Id = id;
            Name = name;
            DirectoryPath = directoryPath;
            Category = category;
            Abbreviation = abbreviation;
        }

        public global::System.Int32 Id { get; }

        public global::System.String? Name { get; }

        public global::System.String? DirectoryPath { get; }

        public global::System.String? Category { get; }

        public global::System.String? Abbreviation { get; }
    }

    /// <summary>
    /// The stored form of a library genre: id, title and an image with mirror URLs.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "12.15.2.0")]
    public class LibraryGenreEntity
    {
        public LibraryGenreEntity(global::System.String? id = default(global::System.String?), global::System.String? title = default(global::System.String?), global::System.String? imageUrl = default(global::System.String?), global::System.Collections.Generic.IReadOnlyList<global::System.String?>? imageMirrorUrls = default(global::System.Collections.Generic.IReadOnlyList<global::System.String?>?))
        {
            Id = id;
            Title = title;
            ImageUrl = imageUrl;
            ImageMirrorUrls = imageMirrorUrls;
        }

        public global::System.String? Id { get; }

        public global::System.String? Title { get; }

        public global::System.String? ImageUrl { get; }

        public global::System.Collections.Generic.IReadOnlyList<global::System.String?>? ImageMirrorUrls { get; }
    }

    /// <summary>
    /// The stored form of a project. It carries a project file URL alongside the image URLs, each
    /// with its own mirror list.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "12.15.2.0")]
    public class ProjectEntity
    {
        public ProjectEntity(global::System.String? id = default(global::System.String?), global::System.String? title = default(global::System.String?), global::System.String? description = default(global::System.String?), global::System.String? imageUrl = default(global::System.String?), global::System.Collections.Generic.IReadOnlyList<global::System.String?>? imageMirrorUrls = default(global::System.Collections.Generic.IReadOnlyList<global::System.String?>?), global::System.String? projectFileUrl = default(global::System.String?), global::System.Collections.Generic.IReadOnlyList<global::System.String?>? projectFileMirrorUrls = default(global::System.Collections.Generic.IReadOnlyList<global::System.String?>?), global::System.String? updatedDate = default(global::System.String?))
        {
            Id = id;
            Title = title;
            Description = description;
            ImageUrl = imageUrl;
            ImageMirrorUrls = imageMirrorUrls;
            ProjectFileUrl = projectFileUrl;
            ProjectFileMirrorUrls = projectFileMirrorUrls;
            UpdatedDate = updatedDate;
        }

        public global::System.String? Id { get; }

        public global::System.String? Title { get; }

        public global::System.String? Description { get; }

        public global::System.String? ImageUrl { get; }

        public global::System.Collections.Generic.IReadOnlyList<global::System.String?>? ImageMirrorUrls { get; }

        public global::System.String? ProjectFileUrl { get; }

        public global::System.Collections.Generic.IReadOnlyList<global::System.String?>? ProjectFileMirrorUrls { get; }

        public global::System.String? UpdatedDate { get; }
    }

    /// <summary>
    /// The stored form of a tutorial. IsFeatured is a nullable bool, so unset, true and false are
    /// three distinct states.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "12.15.2.0")]
    public class TutorialEntity
    {
        public TutorialEntity(global::System.String? id = default(global::System.String?), global::System.String? title = default(global::System.String?), global::System.String? description = default(global::System.String?), global::System.String? imageUrl = default(global::System.String?), global::System.Collections.Generic.IReadOnlyList<global::System.String?>? imageMirrorUrls = default(global::System.Collections.Generic.IReadOnlyList<global::System.String?>?), global::System.String? videoUrl = default(global::System.String?), global::System.Boolean? isFeatured = default(global::System.Boolean?), global::System.String? updatedDate = default(global::System.String?))
        {
            Id = id;
            Title = title;
            Description = description;
            ImageUrl = imageUrl;
            ImageMirrorUrls = imageMirrorUrls;
            VideoUrl = videoUrl;
            IsFeatured = isFeatured;
            UpdatedDate = updatedDate;
        }

        public global::System.String? Id { get; }

        public global::System.String? Title { get; }

        public global::System.String? Description { get; }

        public global::System.String? ImageUrl { get; }

        public global::System.Collections.Generic.IReadOnlyList<global::System.String?>? ImageMirrorUrls { get; }

        public global::System.String? VideoUrl { get; }

        public global::System.Boolean? IsFeatured { get; }

        public global::System.String? UpdatedDate { get; }
    }

    /// <summary>
    /// Builds the ApplicationsResult from stored state. It turns the ids held in
    /// ApplicationsResultInfo into mapped application objects, reading each entity from a snapshot
    /// of the store.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "12.15.2.0")]
    public class ApplicationsResultFactory
        : global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.Cosmos.ApplicationsResult>
    {
        /// <summary>
        /// Used only to supply CurrentSnapshot when a caller passes no snapshot.
        /// </summary>
        private readonly global::StrawberryShake.IEntityStore _entityStore;
        /// <summary>
        /// Converts a stored ApplicationEntity into the public
        /// Applications_Applications_Application type. It is the only mapper this factory uses.
        /// </summary>
        private readonly global::StrawberryShake.IEntityMapper<global::Dorbeza.Cosmos.State.ApplicationEntity, global::Dorbeza.Cosmos.Applications_Applications_Application> _applications_Applications_ApplicationFromApplicationEntityMapper;
        global::System.Type global::StrawberryShake.IOperationResultDataFactory.ResultType { get; } = typeof(global::Dorbeza.Cosmos.IApplicationsResult);

        public ApplicationsResultFactory(global::StrawberryShake.IEntityStore entityStore, global::StrawberryShake.IEntityMapper<global::Dorbeza.Cosmos.State.ApplicationEntity, global::Dorbeza.Cosmos.Applications_Applications_Application> applications_Applications_ApplicationFromApplicationEntityMapper)
        {
            _entityStore = entityStore ?? throw new global::System.ArgumentNullException(nameof(entityStore));
            _applications_Applications_ApplicationFromApplicationEntityMapper = applications_Applications_ApplicationFromApplicationEntityMapper ?? throw new global::System.ArgumentNullException(nameof(applications_Applications_ApplicationFromApplicationEntityMapper));
        }

        /// <summary>
        /// If no snapshot is given, the store's current snapshot is read once and used for every
        /// id. The info must be an ApplicationsResultInfo, or the method throws ArgumentException
        /// before any mapping starts.
        /// </summary>
        public global::Dorbeza.Cosmos.ApplicationsResult Create(global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            if (snapshot is null)
            {
                snapshot = _entityStore.CurrentSnapshot;
            }
            if (dataInfo is not global::Dorbeza.Cosmos.State.ApplicationsResultInfo typedInfo)
            {
                throw new global::System.ArgumentException("ApplicationsResultInfo expected.");
            }

            // Mapping the whole id list inside the constructor call means the result is only
            // created if every id maps. One failure throws and no partial result is returned.
            return new global::Dorbeza.Cosmos.ApplicationsResult(MapNonNullableIApplications_ApplicationsNonNullableArray(typedInfo.Applications, snapshot));
        }

        /// <summary>
        /// A null list throws ArgumentNullException, while an empty list gives an empty result. The
        /// output keeps the input order: ids [Application:a, Application:b] become two mapped
        /// objects in that same order.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.Cosmos.IApplications_Applications> MapNonNullableIApplications_ApplicationsNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::StrawberryShake.EntityId>? list, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }

            var list_new = new global::System.Collections.Generic.List<global::Dorbeza.Cosmos.IApplications_Applications>();

            foreach (global::StrawberryShake.EntityId entityId in list)
            {
                list_new.Add(MapNonNullableIApplications_Applications(entityId, snapshot));
            }

            return list_new;
        }

        private global::Dorbeza.Cosmos.IApplications_Applications MapNonNullableIApplications_Applications(global::StrawberryShake.EntityId entityId, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            // Only ids whose Name is exactly "Application" are accepted. The comparison is
            // ordinal, so "application" does not match and falls through to NotSupportedException.
            if (entityId.Name.Equals("Application", global::System.StringComparison.Ordinal))
            {
                // If the snapshot has no entity for the id, GraphQLClientException is thrown
                // before the mapper runs. The mapper's second argument is left at its default.
                return _applications_Applications_ApplicationFromApplicationEntityMapper.Map(snapshot.GetEntity<global::Dorbeza.Cosmos.State.ApplicationEntity>(entityId) ?? throw new global::StrawberryShake.GraphQLClientException(), default);
            }

            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// The untyped interface entry simply forwards to the typed Create. A null snapshot passed
        /// this way still falls back to CurrentSnapshot.
        /// </summary>
        object global::StrawberryShake.IOperationResultDataFactory.Create(global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot snapshot) => Create(dataInfo, snapshot);
    }

    /// <summary>
    /// Describes one Applications response as stored: the ordered application ids, the full set of
    /// entity ids it touched, and a version number.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "12.15.2.0")]
    public class ApplicationsResultInfo
        : global::StrawberryShake.IOperationResultDataInfo
    {
        /// <summary>
        /// Covers every entity the response touched. It can therefore hold more ids than the
        /// Applications list does.
        /// </summary>
        private readonly global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> _entityIds;
        /// <summary>
        /// A store version number that identifies which state this info refers to.
        /// </summary>
        private readonly ulong _version;

        /// <summary>
        /// entityIds is required and throws if null, but applications may be null. A null
        /// applications list passes here and only fails later, inside the factory's list mapping.
        /// </summary>
        public ApplicationsResultInfo(global::System.Collections.Generic.IReadOnlyList<global::StrawberryShake.EntityId>? applications, global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> entityIds, ulong version)
        {
            Applications = applications;
            _entityIds = entityIds ?? throw new global::System.ArgumentNullException(nameof(entityIds));
            _version = version;
        }

        public global::System.Collections.Generic.IReadOnlyList<global::StrawberryShake.EntityId>? Applications { get; }

        public global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> EntityIds => _entityIds;

        public ulong Version => _version;

        /// <summary>
        /// Returns a new info with the same id list and entity set and only the version changed.
        /// The existing instance is left unmodified.
        /// </summary>
        public global::StrawberryShake.IOperationResultDataInfo WithVersion(ulong version) => new global::Dorbeza.Cosmos.State.ApplicationsResultInfo(Applications, _entityIds, version);
    }
}
