/*
 * Models the looked-up product as a memberless base interface with six variants: application,
 * element pack, library, plugin, project and tutorial. Each variant declares its own Id and
 * ProductType, so code holding the base type must pattern-match first, as in `product is
 * IResolveProduct_Product_ProductPlugin plugin`, before reading plugin.Id.
 */
#pragma warning disable CS1591

namespace Dorbeza.BraveTo
{
    using System = global::System;
    using System.Text.Json;
    using StrawberryShake;
    using StrawberryShake.Json;
    using StrawberryShake.Transport;
    using StrawberryShake.Serialization;

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IResolveProduct_Product
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IResolveProduct_Product_ProductApplication : global::Dorbeza.BraveTo.IResolveProduct_Product
    {
        /// <summary>
        /// Id and ProductType are repeated in each variant rather than inherited, so a handler
        /// covering several kinds needs one branch per variant.
        /// </summary>
        global::System.String Id { get; }
        /// <summary>
        /// ProductType has seven members while six variants are declared here; none of them is
        /// specific to Element.
        /// </summary>
        global::Dorbeza.BraveTo.ProductType ProductType { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IResolveProduct_Product_ProductElementPack : global::Dorbeza.BraveTo.IResolveProduct_Product
    {
        global::System.String Id { get; }
        global::Dorbeza.BraveTo.ProductType ProductType { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IResolveProduct_Product_ProductLibrary : global::Dorbeza.BraveTo.IResolveProduct_Product
    {
        global::System.String Id { get; }
        global::Dorbeza.BraveTo.ProductType ProductType { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IResolveProduct_Product_ProductPlugin : global::Dorbeza.BraveTo.IResolveProduct_Product
    {
        /// <summary>
        /// Adding a product kind means adding a variant here, since the base interface offers no
        /// members to fall back on.
        /// </summary>
        global::System.String Id { get; }
        global::Dorbeza.BraveTo.ProductType ProductType { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IResolveProduct_Product_ProductProject : global::Dorbeza.BraveTo.IResolveProduct_Product
    {
        global::System.String Id { get; }
        global::Dorbeza.BraveTo.ProductType ProductType { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IResolveProduct_Product_ProductTutorial : global::Dorbeza.BraveTo.IResolveProduct_Product
    {
        global::System.String Id { get; }
        global::Dorbeza.BraveTo.ProductType ProductType { get; }
    }
}
