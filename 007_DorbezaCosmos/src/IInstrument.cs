/*
 * Describes an instrument whose Id is an integer, unlike the string ids elsewhere. It also has a
 * name, category, abbreviation and directory path.
 */
namespace Dorbeza.Cosmos {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake","12.15.2.0")]
    public partial interface IInstrument
    {
        global::System.Int32 Id { get; }
        global::System.String Name { get; }
        global::System.String DirectoryPath { get; }
        global::System.String Category { get; }
        global::System.String Abbreviation { get; }
    }
}
