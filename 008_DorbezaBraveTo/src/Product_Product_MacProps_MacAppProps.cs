// Result-path class of the Product operation that its result factory builds (IProduct_Product_MacProps).
#nullable enable
using System.Collections.Generic;
using Dorbeza.BraveTo.State;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial class Product_Product_MacProps_MacAppProps : IProduct_Product_MacProps
    {
        /// <summary>
        /// Wraps only the minimum supported version object; the reference is stored as passed,
        /// without a null check.
        /// </summary>
        public Product_Product_MacProps_MacAppProps(
            global::Dorbeza.BraveTo.IProduct_Product_MacProps_MinSupportedVersion minSupportedVersion)
        {
            MinSupportedVersion = minSupportedVersion;
        }

        /// <summary>
        /// Typed with the non-_1 MinSupportedVersion interface, which the OsVersion class
        /// implements with a single VersionName string.
        /// </summary>
        public global::Dorbeza.BraveTo.IProduct_Product_MacProps_MinSupportedVersion MinSupportedVersion { get; }
    }
}
