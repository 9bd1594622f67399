// Result-path class of the Product operation that its result factory builds (IProduct_Product_CompatibleWith).
#nullable enable
using System.Collections.Generic;
using Dorbeza.BraveTo.State;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial class Product_Product_CompatibleWith_LibraryCompatibilitySettings : IProduct_Product_CompatibleWith
    {
        public Product_Product_CompatibleWith_LibraryCompatibilitySettings(
            bool staffPad)
        {
            StaffPad = staffPad;
        }

        public bool StaffPad { get; }
    }
}
