/*
 * Holds one operation result as data for the StrawberryShake client: the product pages
 * configuration data, the ids of the entities the result refers to, and a version number.
 * WithVersion builds a new instance with a different version, passing along the same configuration
 * and id collection and leaving the original instance unchanged.
 */
using System;
using System.Collections.Immutable;
using System.CodeDom.Compiler;
using System.Text.Json;
using System.Collections.Generic;
using StrawberryShake;
using StrawberryShake.Json;
using StrawberryShake.Transport.Http;
using StrawberryShake.Serialization;

namespace Dorbeza.BraveTo.State
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class DorbezaSoundsPageResultInfo
        : IOperationResultDataInfo
    {
        private readonly IReadOnlyCollection<EntityId> _entityIds;
        private readonly ulong _version;

        public DorbezaSoundsPageResultInfo(
            ProductPagesConfigurationData product_Pages_Configuration,
            IReadOnlyCollection<EntityId> entityIds,
            ulong version)
        {
            Product_pages_configuration = product_Pages_Configuration;
            // A null id collection is rejected here, but a null configuration value is accepted as
            // is.
            _entityIds = entityIds ?? throw new ArgumentNullException(nameof(entityIds));
            _version = version;
        }

        public ProductPagesConfigurationData Product_pages_configuration { get; }

        public IReadOnlyCollection<EntityId> EntityIds => _entityIds;

        public ulong Version => _version;

        /// <summary>
        /// For example, an instance at version 3 given 4 returns a new object whose Version is 4
        /// and whose EntityIds are the same collection.
        /// </summary>
        public IOperationResultDataInfo WithVersion(ulong version)
        {
            return new DorbezaSoundsPageResultInfo(
                Product_pages_configuration,
                _entityIds,
                version);
        }
    }
}
