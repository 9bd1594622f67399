// Result-path class of the LibraryDownloadInfo operation that its result factory builds (ILibraryDownloadInfo_Product_Instruments).
#nullable enable
using System.Collections.Generic;
using Dorbeza.BraveTo.State;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial class LibraryDownloadInfo_Product_Instruments_LibraryInstrument : ILibraryDownloadInfo_Product_Instruments
    {
        /// <summary>
        /// Both arguments are nullable and stored without checks, so an instrument can carry a
        /// definition file, a samples file, both or neither; each is typed by its own interface,
        /// though the classes implementing them here take the same three fields.
        /// </summary>
        public LibraryDownloadInfo_Product_Instruments_LibraryInstrument(
            global::Dorbeza.BraveTo.ILibraryDownloadInfo_Product_Instruments_DefinitionFileInfo? definitionFileInfo,
            global::Dorbeza.BraveTo.ILibraryDownloadInfo_Product_Instruments_SamplesFileInfo? samplesFileInfo)
        {
            DefinitionFileInfo = definitionFileInfo;
            SamplesFileInfo = samplesFileInfo;
        }

        public global::Dorbeza.BraveTo.ILibraryDownloadInfo_Product_Instruments_DefinitionFileInfo? DefinitionFileInfo { get; }

        /// <summary>
        /// No default is substituted when null is passed, so code that reads DefinitionFileInfo and
        /// SamplesFileInfo has to test each for null on its own.
        /// </summary>
        public global::Dorbeza.BraveTo.ILibraryDownloadInfo_Product_Instruments_SamplesFileInfo? SamplesFileInfo { get; }
    }
}
