/*
 * Describes one version of an effect, linked to its effect through EffectId. It carries a status
 * enum, the description, the version text, a string update date and a download URL.
 */
namespace Dorbeza.Cosmos {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake","12.15.2.0")]
    public partial interface IEffectVersion
    {
        global::System.String Id { get; }
        global::System.String EffectId { get; }
        global::Dorbeza.Cosmos.EffectVersionStatus Status { get; }
        global::System.String Description { get; }
        global::System.String Version { get; }
        global::System.String UpdatedDate { get; }
        global::System.String WinResourcesMusedownloadUrl { get; }
    }
}
