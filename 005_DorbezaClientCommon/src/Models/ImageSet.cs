/*
 * Immutable value record naming an image by identifier, with primary and mirror URIs.
 */
using System;

namespace Dorbeza.Client.Common.Models
{
    public readonly record struct ImageSet(
        string Identifier,
        Uri PrimaryImageUri,
        Uri[] MirrorImagesUris,
        DateTime? UpdateHint = null,
        bool UseMemoryCache = false
        );
}
