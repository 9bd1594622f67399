using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using StrawberryShake;

namespace Dorbeza.BraveTo.State
{
    [GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class HomePageResultInfo
        : IOperationResultDataInfo
    {
        private readonly IReadOnlyCollection<EntityId> _entityIds;
        private readonly ulong _version;
        
        public HomePageResultInfo(ProductPagesConfigurationData product_Pages_Configuration, IReadOnlyCollection<EntityId> entityIds, ulong version)
        {
            Product_pages_configuration = product_Pages_Configuration;
            _entityIds = entityIds ?? throw new ArgumentNullException(nameof(entityIds));
            _version = version;
        }

        public ProductPagesConfigurationData Product_pages_configuration { get; }
        public IReadOnlyCollection<EntityId> EntityIds => _entityIds;
        public ulong Version => _version;

        public IOperationResultDataInfo WithVersion(ulong version)
        {
            return new HomePageResultInfo(Product_pages_configuration, _entityIds, version);
        }
    }
}
