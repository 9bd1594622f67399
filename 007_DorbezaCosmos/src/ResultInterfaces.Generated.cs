// Result interfaces of the generated client, with the properties and types of the result classes
// that implement them; where a result has a fragment interface (IElement, IEffectVersion,
// ILibraryVersion, ...), its interface takes the fields from there.
#nullable enable

namespace Dorbeza.Cosmos
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public partial interface IElementsSearch_Elements_search_ElementSearchResult : global::Dorbeza.Cosmos.IElementsSearch_Elements_search
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public partial interface IElementsSearch_Elements_search_Elements_Element : global::Dorbeza.Cosmos.IElementsSearch_Elements_search_Elements
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public partial interface IRecentElements_Elements_recent_Element : global::Dorbeza.Cosmos.IRecentElements_Elements_recent
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public partial interface ISearchEffects_Effects_search_Items_LatestBetaVersion_EffectVersion : global::Dorbeza.Cosmos.ISearchEffects_Effects_search_Items_LatestBetaVersion
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public partial interface ISearchEffects_Effects_search_Items_LatestReleasedVersion_EffectVersion : global::Dorbeza.Cosmos.ISearchEffects_Effects_search_Items_LatestReleasedVersion
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public partial interface IApplications_Applications_LinuxRpmApp_LatestBetaVersion
    {
        /// <summary>
        /// Id is non-nullable under the #nullable enable at the top of the file, so every
        /// implementer must supply a string here. This interface and the LatestVersion interface
        /// below declare the same five members, but neither derives from the other, so a value of
        /// one type cannot be passed where the other is expected without copying its fields. The
        /// LinuxRpmAppVersion interface that extends this one adds no members.
        /// </summary>
        string Id { get; }

        /// <summary>
        /// ApplicationId is a second string, separate from Id. The interface does not tie the two
        /// together, so code that uses one must not assume it equals the other.
        /// </summary>
        string ApplicationId { get; }

        /// <summary>
        /// VersionFull is a plain string, so the type does not order versions. An ordinal string
        /// comparison puts "10.0" before "9.0", because the character '1' sorts before '9'. Code
        /// that picks the newer of two versions has to parse this value first.
        /// </summary>
        string VersionFull { get; }

        /// <summary>
        /// CreatedDate is a string rather than a DateTime, so the type fixes no format and no time
        /// zone. Parsing it, and handling a value that fails to parse, is left to the caller.
        /// </summary>
        string CreatedDate { get; }

        /// <summary>
        /// BuildFileMusedownloadUrl is the only nullable member of this interface. With nullable
        /// checking enabled, the compiler warns when it is used without a null check. The type
        /// itself does not rule out an empty string, so a caller that builds a request from it may
        /// need to check for both null and empty.
        /// </summary>
        string? BuildFileMusedownloadUrl { get; }

    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public partial interface IApplications_Applications_LinuxRpmApp_LatestBetaVersion_LinuxRpmAppVersion : global::Dorbeza.Cosmos.IApplications_Applications_LinuxRpmApp_LatestBetaVersion
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public partial interface IApplications_Applications_LinuxRpmApp_LatestVersion
    {
        /// <summary>
        /// Id has the same shape as in the LatestBetaVersion interface above, but here it is
        /// declared inline. The WindowsApp version interfaces take their members from IVersion
        /// instead, so a change to IVersion does not reach either Linux RPM interface. Both Linux
        /// interfaces must be kept in step with each other by hand.
        /// </summary>
        string Id { get; }

        /// <summary>
        /// ApplicationId is a string separate from Id, as in the beta counterpart; nothing here
        /// makes the two equal.
        /// </summary>
        string ApplicationId { get; }

        /// <summary>
        /// VersionFull is a string, so comparing it with the beta VersionFull by plain string order
        /// can misrank versions such as "10.0" and "9.0".
        /// </summary>
        string VersionFull { get; }

        /// <summary>
        /// CreatedDate is an unparsed string, as in the beta interface. Comparing the dates of the
        /// latest and beta versions means parsing both values first.
        /// </summary>
        string CreatedDate { get; }

        /// <summary>
        /// BuildFileMusedownloadUrl is nullable here as well. A non-null value on the beta
        /// interface says nothing about this one, so each must be null-checked on its own.
        /// </summary>
        string? BuildFileMusedownloadUrl { get; }

    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public partial interface IApplications_Applications_LinuxRpmApp_LatestVersion_LinuxRpmAppVersion : global::Dorbeza.Cosmos.IApplications_Applications_LinuxRpmApp_LatestVersion
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public partial interface IApplications_Applications_LinuxRpmApp_LinuxRpmApplication : global::Dorbeza.Cosmos.IApplications_Applications_LinuxRpmApp
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public partial interface IElementsSearch_Elements_search_Elements : global::Dorbeza.Cosmos.IElement
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public partial interface IRecentElements_Elements_recent : global::Dorbeza.Cosmos.IElement
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public partial interface ISearchEffects_Effects_search_Items_LatestBetaVersion : global::Dorbeza.Cosmos.IEffectVersion
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public partial interface ISearchEffects_Effects_search_Items_LatestReleasedVersion : global::Dorbeza.Cosmos.IEffectVersion
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public partial interface ISearchLibraries_Libraries_search_Items_LatestBetaVersion : global::Dorbeza.Cosmos.ILibraryVersion
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public partial interface ISearchLibraries_Libraries_search_Items_LatestBetaVersion_Demos : global::Dorbeza.Cosmos.ILibraryDemo
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public partial interface ISearchLibraries_Libraries_search_Items_LatestBetaVersion_Demos_LibraryDemo : global::Dorbeza.Cosmos.ISearchLibraries_Libraries_search_Items_LatestBetaVersion_Demos
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public partial interface ISearchLibraries_Libraries_search_Items_LatestBetaVersion_Genre : global::Dorbeza.Cosmos.ILibraryGenre
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public partial interface ISearchLibraries_Libraries_search_Items_LatestBetaVersion_Genre_LibraryGenre : global::Dorbeza.Cosmos.ISearchLibraries_Libraries_search_Items_LatestBetaVersion_Genre
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public partial interface ISearchLibraries_Libraries_search_Items_LatestBetaVersion_Instruments : global::Dorbeza.Cosmos.IInstrument
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public partial interface ISearchLibraries_Libraries_search_Items_LatestBetaVersion_Instruments_Instrument : global::Dorbeza.Cosmos.ISearchLibraries_Libraries_search_Items_LatestBetaVersion_Instruments
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public partial interface ISearchLibraries_Libraries_search_Items_LatestBetaVersion_LibraryVersion : global::Dorbeza.Cosmos.ISearchLibraries_Libraries_search_Items_LatestBetaVersion
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public partial interface ISearchLibraries_Libraries_search_Items_LatestReleasedVersion : global::Dorbeza.Cosmos.ILibraryVersion
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public partial interface ISearchLibraries_Libraries_search_Items_LatestReleasedVersion_Demos : global::Dorbeza.Cosmos.ILibraryDemo
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public partial interface ISearchLibraries_Libraries_search_Items_LatestReleasedVersion_Demos_LibraryDemo : global::Dorbeza.Cosmos.ISearchLibraries_Libraries_search_Items_LatestReleasedVersion_Demos
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public partial interface ISearchLibraries_Libraries_search_Items_LatestReleasedVersion_Genre : global::Dorbeza.Cosmos.ILibraryGenre
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public partial interface ISearchLibraries_Libraries_search_Items_LatestReleasedVersion_Genre_LibraryGenre : global::Dorbeza.Cosmos.ISearchLibraries_Libraries_search_Items_LatestReleasedVersion_Genre
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public partial interface ISearchLibraries_Libraries_search_Items_LatestReleasedVersion_Instruments : global::Dorbeza.Cosmos.IInstrument
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public partial interface ISearchLibraries_Libraries_search_Items_LatestReleasedVersion_Instruments_Instrument : global::Dorbeza.Cosmos.ISearchLibraries_Libraries_search_Items_LatestReleasedVersion_Instruments
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public partial interface ISearchLibraries_Libraries_search_Items_LatestReleasedVersion_LibraryVersion : global::Dorbeza.Cosmos.ISearchLibraries_Libraries_search_Items_LatestReleasedVersion
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public partial interface ISearchLibraries_Libraries_search_Items_Library : global::Dorbeza.Cosmos.ISearchLibraries_Libraries_search_Items
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public partial interface ISearchLibraries_Libraries_search_LibrariesSearchResult : global::Dorbeza.Cosmos.ISearchLibraries_Libraries_search
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public partial interface ISearchProjects_Projects_search_Items : global::Dorbeza.Cosmos.IProject
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public partial interface ISearchProjects_Projects_search_Items_Project : global::Dorbeza.Cosmos.ISearchProjects_Projects_search_Items
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public partial interface ISearchProjects_Projects_search_ProjectsSearchResult : global::Dorbeza.Cosmos.ISearchProjects_Projects_search
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public partial interface ISearchTutorials_Tutorials_search_Items : global::Dorbeza.Cosmos.ITutorial
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public partial interface ISearchTutorials_Tutorials_search_Items_Tutorial : global::Dorbeza.Cosmos.ISearchTutorials_Tutorials_search_Items
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public partial interface ISearchTutorials_Tutorials_search_TutorialsSearchResult : global::Dorbeza.Cosmos.ISearchTutorials_Tutorials_search
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public partial interface IApplications_Applications_WindowsApp_LatestBetaVersion : global::Dorbeza.Cosmos.IVersion
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public partial interface IApplications_Applications_WindowsApp_LatestBetaVersion_WindowsAppVersion : global::Dorbeza.Cosmos.IApplications_Applications_WindowsApp_LatestBetaVersion
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public partial interface IApplications_Applications_WindowsApp_LatestVersion : global::Dorbeza.Cosmos.IVersion
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public partial interface IApplications_Applications_WindowsApp_LatestVersion_WindowsAppVersion : global::Dorbeza.Cosmos.IApplications_Applications_WindowsApp_LatestVersion
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface ILibraryDownloadInfo_Product
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface ILibraryDownloadInfo_Product_Instruments_LibraryInstrument : global::Dorbeza.Cosmos.ILibraryDownloadInfo_Product_Instruments
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface ILibraryDownloadInfo_Product_Instruments_DefinitionFileInfo_LibraryInstrumentAssetInfo : global::Dorbeza.Cosmos.ILibraryDownloadInfo_Product_Instruments_DefinitionFileInfo
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface ILibraryDownloadInfo_Product_Instruments_SamplesFileInfo_LibraryInstrumentAssetInfo : global::Dorbeza.Cosmos.ILibraryDownloadInfo_Product_Instruments_SamplesFileInfo
    {
    }
}
