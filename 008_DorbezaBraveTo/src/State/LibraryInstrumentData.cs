/*
 * Pairs a definition file record and a samples file record for one instrument, both of type
 * LibraryInstrumentAssetInfoData. ProductLibraryData exposes a list of these through Instruments.
 */
using System.CodeDom.Compiler;
using StrawberryShake;
using StrawberryShake.Serialization;

namespace Dorbeza.BraveTo.State
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class LibraryInstrumentData 
    {
        public LibraryInstrumentData(
            string __typename,
            global::Dorbeza.BraveTo.State.LibraryInstrumentAssetInfoData? definitionFileInfo = null,
            global::Dorbeza.BraveTo.State.LibraryInstrumentAssetInfoData? samplesFileInfo = null)
        {
            // Either file record may be null on its own, so readers check DefinitionFileInfo and
            // SamplesFileInfo separately; only a null __typename throws.
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            DefinitionFileInfo = definitionFileInfo;
            SamplesFileInfo = samplesFileInfo;
        }

        public string __typename { get; }

        public global::Dorbeza.BraveTo.State.LibraryInstrumentAssetInfoData? DefinitionFileInfo { get; }

        public global::Dorbeza.BraveTo.State.LibraryInstrumentAssetInfoData? SamplesFileInfo { get; }
    }
}
