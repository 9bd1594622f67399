// Result-path class of the Product operation that its result factory builds (IProduct_Product_MacProps_MinSupportedVersion).
#nullable enable
using System.Collections.Generic;
using Dorbeza.BraveTo.State;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial class Product_Product_MacProps_MinSupportedVersion_OsVersion : IProduct_Product_MacProps_MinSupportedVersion
    {
        public Product_Product_MacProps_MinSupportedVersion_OsVersion(
            string versionName)
        {
            VersionName = versionName;
        }

        public string VersionName { get; }
    }
}
