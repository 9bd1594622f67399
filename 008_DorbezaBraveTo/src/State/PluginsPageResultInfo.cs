// The result info of the PluginsPage operation, in the shape of AppsPageResultInfo: what PluginsPageBuilder hands to PluginsPageResultFactory.
#pragma warning disable CS1573
namespace Dorbeza.BraveTo.State
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class PluginsPageResultInfo
        : StrawberryShake.IOperationResultDataInfo
    {
        private readonly System.Collections.Generic.IReadOnlyCollection<StrawberryShake.EntityId> _entityIds;
        private readonly ulong _version;

        public PluginsPageResultInfo(
            global::Dorbeza.BraveTo.State.ProductPagesConfigurationData product_Pages_Configuration,
            System.Collections.Generic.IReadOnlyCollection<StrawberryShake.EntityId> entityIds,
            ulong version)
        {
            Product_pages_configuration = product_Pages_Configuration;
            _entityIds = entityIds ?? throw new System.ArgumentNullException(nameof(entityIds));
            _version = version;
        }

        public global::Dorbeza.BraveTo.State.ProductPagesConfigurationData Product_pages_configuration { get; }

        public global::System.Collections.Generic.IReadOnlyCollection<StrawberryShake.EntityId> EntityIds
        {
            get { return _entityIds; }
        }

        public ulong Version
        {
            get { return _version; }
        }

        public StrawberryShake.IOperationResultDataInfo WithVersion(ulong version)
        {
            return new PluginsPageResultInfo(Product_pages_configuration, _entityIds, version);
        }
    }
}
