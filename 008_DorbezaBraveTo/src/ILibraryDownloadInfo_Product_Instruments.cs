/*
 * Download data for one instrument. The definition file info and the samples file info are each
 * nullable, so an instrument may lack either file or both.
 */
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Transport.Http;
using Dorbeza;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public interface ILibraryDownloadInfo_Product_Instruments
    {
        global::Dorbeza.BraveTo.ILibraryDownloadInfo_Product_Instruments_DefinitionFileInfo? DefinitionFileInfo { get; }

        global::Dorbeza.BraveTo.ILibraryDownloadInfo_Product_Instruments_SamplesFileInfo? SamplesFileInfo { get; }
    }
}
