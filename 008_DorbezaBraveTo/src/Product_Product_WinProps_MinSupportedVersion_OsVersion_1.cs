// Result-path class of the Product operation that its result factory builds (IProduct_Product_WinProps_MinSupportedVersion_1).
#nullable enable
using System.Collections.Generic;
using Dorbeza.BraveTo.State;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial class Product_Product_WinProps_MinSupportedVersion_OsVersion_1 : IProduct_Product_WinProps_MinSupportedVersion_1
    {
        /// <summary>
        /// The constructor stores versionName as given with no null check, so a null passed here
        /// despite the non-nullable type reaches VersionName unchanged.
        /// </summary>
        public Product_Product_WinProps_MinSupportedVersion_OsVersion_1(
            string versionName)
        {
            VersionName = versionName;
        }

        /// <summary>
        /// VersionName has no setter, so the value fixed at construction never changes.
        /// </summary>
        public string VersionName { get; }
    }
}
