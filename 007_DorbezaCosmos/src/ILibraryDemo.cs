/*
 * Describes a library demo with a title, a type string, a featured flag and its URL.
 */
namespace Dorbeza.Cosmos {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake","12.15.2.0")]
    public partial interface ILibraryDemo
    {
        global::System.String Title { get; }
        global::System.String Type { get; }
        global::System.Boolean Featured { get; }
        global::System.String Url { get; }
    }
}
