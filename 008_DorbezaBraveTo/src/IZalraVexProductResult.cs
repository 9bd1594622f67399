/*
 * Root result of IZalraVexProductQuery. Its product field is nullable and typed by a base
 * interface that has subtypes.
 */
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Transport.Http;
using Dorbeza;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public interface IZalraVexProductResult
    {
        global::Dorbeza.BraveTo.IZalraVexProduct_Product_getHidden? Product_getHidden { get; }
    }
}
