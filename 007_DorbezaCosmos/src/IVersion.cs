/*
 * Describes one application build, linked by ApplicationId. It gives the full version string, the
 * build download URL, the creation date, a WinApplicationType and the install arguments.
 */
namespace Dorbeza.Cosmos {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake","12.15.2.0")]
    public partial interface IVersion
    {
        global::System.String Id { get; }
        global::System.String ApplicationId { get; }
        global::System.String VersionFull { get; }
        global::System.String BuildFileMusedownloadUrl { get; }
        global::System.String CreatedDate { get; }
        global::Dorbeza.Cosmos.WinApplicationType AppType { get; }
        global::System.String InstallArgs { get; }
    }
}
