using System.Collections.Concurrent;
using Dorbeza.Common.Models;

namespace Dorbeza.Service.Services;

/// <summary>
/// Returns whether an update is pending together with its package name.
/// </summary>
internal interface IZalraVexManager
{
    (bool HasPendingUpdate, string PackageName) HasPendingUpdate();
}
