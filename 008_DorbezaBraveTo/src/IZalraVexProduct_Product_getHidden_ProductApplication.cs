/*
 * Application subtype of that product, adding a single non-null WhatIsNew string to the base
 * interface it implements.
 */
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Transport.Http;
using Dorbeza;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public interface IZalraVexProduct_Product_getHidden_ProductApplication : IZalraVexProduct_Product_getHidden
    {
        string WhatIsNew { get; }
    }
}
