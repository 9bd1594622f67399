// Result-path class of the ProductQuery operation that its result factory builds (IProductQuery_Products_Items_WinProps).
#nullable enable
using System.Collections.Generic;
using Dorbeza.BraveTo.State;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial class ProductQuery_Products_Items_WinProps_WinAppProps : IProductQuery_Products_Items_WinProps
    {
        public ProductQuery_Products_Items_WinProps_WinAppProps(
            string applicationId)
        {
            ApplicationId = applicationId;
        }

        public string ApplicationId { get; }
    }
}
