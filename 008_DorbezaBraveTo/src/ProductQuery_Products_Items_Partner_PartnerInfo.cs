// Result-path class of the ProductQuery operation that its result factory builds (IProductQuery_Products_Items_Partner).
#nullable enable
using System.Collections.Generic;
using Dorbeza.BraveTo.State;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial class ProductQuery_Products_Items_Partner_PartnerInfo : IProductQuery_Products_Items_Partner
    {
        public ProductQuery_Products_Items_Partner_PartnerInfo(
            string name)
        {
            Name = name;
        }

        public string Name { get; }
    }
}
