// Result-path class of the Product operation that its result factory builds (IProduct_Product_RatingInfo).
#nullable enable
using System.Collections.Generic;
using Dorbeza.BraveTo.State;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial class Product_Product_RatingInfo_ProductRatingInfo : IProduct_Product_RatingInfo
    {
        public Product_Product_RatingInfo_ProductRatingInfo(
            double? likesRatio)
        {
            LikesRatio = likesRatio;
        }

        public double? LikesRatio { get; }
    }
}
