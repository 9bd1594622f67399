/*
 * Maps the stored data of a Product_getHidden lookup to its typed result. Create resolves the
 * snapshot, requires a ZalraVexProductResultInfo and hands its product data to one mapper. That
 * mapper picks the output class by testing the data's runtime type rather than a type-name string.
 * The application kind is the only one that carries a field, WhatIsNew; the element pack, library,
 * plugin, project and tutorial kinds produce objects with no data. The non-generic Create forwards
 * to the typed one.
 */
using System;
using StrawberryShake;
using StrawberryShake.Serialization;

#nullable enable

namespace Dorbeza.BraveTo.State
{
    /// <summary>
    /// Turns a ZalraVexProductResultInfo into the typed product result, picking the concrete
    /// product class from the runtime type of the data.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class ZalraVexProductResultFactory
        : global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.ZalraVexProductResult>
        , global::StrawberryShake.IOperationResultDataFactory
    {
        /// <summary>
        /// Used only to supply the current snapshot when Create receives null.
        /// </summary>
        private readonly global::StrawberryShake.IEntityStore _entityStore;

        public ZalraVexProductResultFactory(global::StrawberryShake.IEntityStore entityStore)
        {
            _entityStore = entityStore ?? throw new global::System.ArgumentNullException(nameof(entityStore));
        }

        /// <summary>
        /// The framework is told the interface type, while Create returns the concrete
        /// ZalraVexProductResult.
        /// </summary>
        Type global::StrawberryShake.IOperationResultDataFactory.ResultType { get; } =
            typeof(global::Dorbeza.BraveTo.IZalraVexProductResult);

        public global::Dorbeza.BraveTo.ZalraVexProductResult Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            if (snapshot is null)
            {
                snapshot = _entityStore.CurrentSnapshot;
            }

            if (dataInfo is global::Dorbeza.BraveTo.State.ZalraVexProductResultInfo resultInfo)
            {
                return new global::Dorbeza.BraveTo.ZalraVexProductResult(
                    MapNonNullableIZalraVexProduct_Product_getHidden(resultInfo.Product_getHidden, snapshot));
            }

            // Any other info class, including a null dataInfo, throws ArgumentException.
            throw new global::System.ArgumentException("ZalraVexProductResultInfo expected.");
        }

        private global::Dorbeza.BraveTo.IZalraVexProduct_Product_getHidden MapNonNullableIZalraVexProduct_Product_getHidden(
            global::Dorbeza.BraveTo.State.IProductData data,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            // Every branch below either assigns this or throws, so it is always set when returned.
            global::Dorbeza.BraveTo.IZalraVexProduct_Product_getHidden ret;

            // The tests run in order, and the first matching type wins.
            if (data is global::Dorbeza.BraveTo.State.ProductApplicationData productApplicationData)
            {
                ret = new global::Dorbeza.BraveTo.ZalraVexProduct_Product_getHidden_ProductApplication(productApplicationData.WhatIsNew);
            }
            else if (data is ProductElementPackData productElementPackData)
            {
                ret = new global::Dorbeza.BraveTo.ZalraVexProduct_Product_getHidden_ProductElementPack();
            }
            else if (data is ProductLibraryData productLibraryData)
            {
                ret = new global::Dorbeza.BraveTo.ZalraVexProduct_Product_getHidden_ProductLibrary();
            }
            else if (data is ProductPluginData productPluginData)
            {
                ret = new global::Dorbeza.BraveTo.ZalraVexProduct_Product_getHidden_ProductPlugin();
            }
            else if (data is ProductProjectData productProjectData)
            {
                ret = new global::Dorbeza.BraveTo.ZalraVexProduct_Product_getHidden_ProductProject();
            }
            else if (data is ProductTutorialData productTutorialData)
            {
                ret = new global::Dorbeza.BraveTo.ZalraVexProduct_Product_getHidden_ProductTutorial();
            }
            else
            {
                // Any IProductData implementation outside these six classes, and a null data
                // value, ends in NotSupportedException.
                throw new global::System.NotSupportedException();
            }

            return ret;
        }

        object global::StrawberryShake.IOperationResultDataFactory.Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot? snapshot)
            => Create(dataInfo, snapshot);
    }
}
