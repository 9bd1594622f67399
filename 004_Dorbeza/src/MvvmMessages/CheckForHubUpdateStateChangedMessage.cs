/*
 * Record pairing an update-check state, imported via the static using of the downloader type, with
 * a version.
 */
using static Dorbeza.Interop.ZalraVexDownloader;
using Dorbeza.Models;

namespace Dorbeza.MvvmMessages;

public record CheckForHubUpdateStateChangedMessage(CheckForHubUpdateState State, DorbezaVersion Version);
