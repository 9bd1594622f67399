/*
 * Names a product to load by ID, defaulting to Release without review.
 */
using System;
using Dorbeza.BraveTo;

namespace Dorbeza.Models.Products
{
    public record ProductLoadInfo(CosmosID Id, ProductVariant Type = ProductVariant.Release, bool RequestReview = false);
}
