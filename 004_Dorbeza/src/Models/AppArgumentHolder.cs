/*
 * Immutable launch request: window visibility, launch area, arguments and optional source.
 */
namespace Dorbeza.Models;

public readonly record struct AppArgumentHolder(
    bool ShowWindow,
    LaunchArea Area = LaunchArea.Standard,
    object Arguments = null,
    string OptionalSource = null);
