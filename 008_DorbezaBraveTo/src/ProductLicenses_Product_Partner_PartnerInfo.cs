// Result-path class of the ProductLicenses operation that its result factory builds (IProductLicenses_Product_Partner).
#nullable enable
using System.Collections.Generic;
using Dorbeza.BraveTo.State;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial class ProductLicenses_Product_Partner_PartnerInfo : IProductLicenses_Product_Partner
    {
        public ProductLicenses_Product_Partner_PartnerInfo(
            string name)
        {
            Name = name;
        }

        public string Name { get; }
    }
}
