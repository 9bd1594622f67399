/*
 * Plain data describing a downloadable library: its identity, version, optional size, and, for
 * each instrument, a definition file plus an optional samples file.
 */
namespace Dorbeza.Client.Linux.Models
{
    public struct LibraryDownloadInfo
    {
        public string Id;
        public string Title;
        public DorbezaVersion Version;
        public double? SizeInBytes;
        public List<Instrument> Instruments;

        public struct Instrument
        {
            public InstrumentInfo DefinitionFileInfo;
            /// <summary>
            /// Nullable, so an instrument may have no samples file.
            /// </summary>
            public InstrumentInfo? SamplesFileInfo;
        }

        public struct InstrumentInfo
        {
            public string FileRefreshUrl;
            public string LocalPath;
            public string MD5CheckSum;
        }
    }
}
