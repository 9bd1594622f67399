using System;
using StrawberryShake;
using StrawberryShake.Serialization;

#nullable enable

namespace Dorbeza.BraveTo.State
{
    /// <summary>
    /// Creates <see cref="ResolveProductResult"/> instances from
    /// <see cref="ResolveProductResultInfo"/>.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class ResolveProductResultFactory
        : IOperationResultDataFactory<ResolveProductResult>
    {
        private readonly IEntityStore _entityStore;

        public ResolveProductResultFactory(IEntityStore entityStore)
        {
            _entityStore = entityStore ??
                throw new ArgumentNullException(nameof(entityStore));
        }

        Type
            IOperationResultDataFactory
            .ResultType { get; } = typeof(IResolveProductResult);

        /// <summary>
        /// Creates an instance of <see cref="ResolveProductResult"/> from
        /// the result info.
        /// </summary>
        /// <param name="dataInfo">
        /// The result info.
        /// </param>
        /// <param name="snapshot">
        /// The current snapshot.
        /// </param>
        ///
        /// <returns>
        /// An instance of <see cref="ResolveProductResult"/> that holds the data of the specified
        /// result info.
        /// </returns>
        public ResolveProductResult Create(
            IOperationResultDataInfo dataInfo,
            IEntityStoreSnapshot snapshot = null)
        {
            snapshot = snapshot ?? _entityStore.CurrentSnapshot;

            if (dataInfo is ResolveProductResultInfo resultInfo)
            {
                return
                    new ResolveProductResult(
                        MapNonNullableIResolveProduct_Product(
                            resultInfo.Product, snapshot));
            }

            throw new ArgumentException(
                $"{nameof(ResolveProductResultInfo)} expected.");
        }

        private IResolveProduct_Product
            MapNonNullableIResolveProduct_Product(
                global::Dorbeza.BraveTo.State.IProductData data,
                global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Dorbeza.BraveTo.IResolveProduct_Product
                 retVal;

            if (data is global::Dorbeza.BraveTo.State.ProductApplicationData applicationData)
            {
                if (applicationData.ProductType is null)
                {
                    throw new global::System.ArgumentNullException();
                }
                
                retVal = new global::Dorbeza.BraveTo.ResolveProduct_Product_ProductApplication(
                    applicationData.Id ?? throw new global::System.ArgumentNullException(),
                    applicationData.ProductType ?? default);
            }
            else if (data is global::Dorbeza.BraveTo.State.ProductElementPackData elementPackData)
            {
                if (elementPackData.ProductType is null)
                {
                    throw new global::System.ArgumentNullException();
                }
                
                retVal = new global::Dorbeza.BraveTo.ResolveProduct_Product_ProductElementPack(
                    elementPackData.Id ?? throw new global::System.ArgumentNullException(),
                    elementPackData.ProductType ?? default);
            }
            else if (data is global::Dorbeza.BraveTo.State.ProductLibraryData libraryData)
            {
                if (libraryData.ProductType is null)
                {
                    throw new global::System.ArgumentNullException();
                }
                
                retVal = new global::Dorbeza.BraveTo.ResolveProduct_Product_ProductLibrary(
                    libraryData.Id ?? throw new global::System.ArgumentNullException(),
                    libraryData.ProductType ?? default);
            }
            else if (data is global::Dorbeza.BraveTo.State.ProductPluginData pluginData)
            {
                if (pluginData.ProductType is null)
                {
                    throw new global::System.ArgumentNullException();
                }
                
                retVal = new global::Dorbeza.BraveTo.ResolveProduct_Product_ProductPlugin(
                    pluginData.Id ?? throw new global::System.ArgumentNullException(),
                    pluginData.ProductType ?? default);
            }
            else if (data is global::Dorbeza.BraveTo.State.ProductProjectData projectData)
            {
                if (projectData.ProductType is null)
                {
                    throw new global::System.ArgumentNullException();
                }
                
                retVal = new global::Dorbeza.BraveTo.ResolveProduct_Product_ProductProject(
                    projectData.Id ?? throw new global::System.ArgumentNullException(),
                    projectData.ProductType ?? default);
            }
            else if (data is global::Dorbeza.BraveTo.State.ProductTutorialData tutorialData)
            {
                if (tutorialData.ProductType is null)
                {
                    throw new global::System.ArgumentNullException();
                }
                
                retVal = new global::Dorbeza.BraveTo.ResolveProduct_Product_ProductTutorial(
                    tutorialData.Id ?? throw new global::System.ArgumentNullException(),
                    tutorialData.ProductType ?? default);
            }
            else
            
            {
                throw new global::System.NotSupportedException();
            }
            
            return retVal;
        }
        object IOperationResultDataFactory.Create(
            IOperationResultDataInfo dataInfo,
            IEntityStoreSnapshot snapshot) =>
            Create(dataInfo, snapshot);
    }
}
