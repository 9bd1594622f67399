/*
 * Holds the URI of the main image shown for an item.
 */
using System;

namespace Dorbeza.Client.Linux.Models;

public readonly record struct ImageSet(Uri PrimaryImageUri);
