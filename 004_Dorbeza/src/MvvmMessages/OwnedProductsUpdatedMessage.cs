/*
 * Record of three CosmosID sets: added, updated and removed; its equality compares set references,
 * not contents.
 */
using System.Collections.Generic;
using Dorbeza.Models;

namespace Dorbeza.MvvmMessages;

public record OwnedProductsUpdatedMessage(HashSet<CosmosID> Added, HashSet<CosmosID> Updated, HashSet<CosmosID> Removed);
