/*
 * Immutable value pairing an application asset type with its Id.
 */
using Dorbeza.BraveTo;

namespace Dorbeza.Models;

public readonly record struct AppAsset(
    ApplicationAssetType Type,
    string Id);
