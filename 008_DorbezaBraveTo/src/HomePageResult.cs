// The result class of the HomePage operation: the data its result factory builds for IHomePageResult.
#nullable enable
using System.Collections.Generic;
using Dorbeza.BraveTo.State;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial class HomePageResult : IHomePageResult
    {
        public HomePageResult(
            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration product_pages_configuration)
        {
            Product_pages_configuration = product_pages_configuration;
        }

        public global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration Product_pages_configuration { get; }
    }
}
