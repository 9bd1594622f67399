/*
 * Holds whether a store country is supported, as a plain bool, with the ids of the involved
 * entities and a version; StoreCountrySupportedResultFactory reads the flag.
 */
using System;
using System.Collections.Generic;
using StrawberryShake;

namespace Dorbeza.BraveTo.State
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class StoreCountrySupportedResultInfo
        : global::StrawberryShake.IOperationResultDataInfo
    {
        /// <summary>
        /// Entity ids; the constructor rejects null.
        /// </summary>
        private readonly global::System.Collections.Generic.IReadOnlyCollection<
            global::StrawberryShake.EntityId
        > _entityIds;
        private readonly ulong _version;

        public StoreCountrySupportedResultInfo(
            bool store_IsCountrySupported,
            global::System.Collections.Generic.IReadOnlyCollection<
                global::StrawberryShake.EntityId
            > entityIds,
            ulong version
        )
        {
            // The flag is a plain bool with no null state.
            Store_isCountrySupported = store_IsCountrySupported;
            _entityIds = entityIds ?? throw new ArgumentNullException(nameof(entityIds));
            _version = version;
        }

        public bool Store_isCountrySupported { get; }

        public global::System.Collections.Generic.IReadOnlyCollection<
            global::StrawberryShake.EntityId
        > EntityIds => _entityIds;

        public ulong Version => _version;

        /// <summary>
        /// Returns a new instance with the new version and the same flag and ids.
        /// </summary>
        public global::StrawberryShake.IOperationResultDataInfo WithVersion(ulong version)
        {
            return new global::Dorbeza.BraveTo.State.StoreCountrySupportedResultInfo(
                Store_isCountrySupported,
                _entityIds,
                version
            );
        }
    }
}
