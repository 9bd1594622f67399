/*
 * Stores the raw device records of a devices result along with the entity ids involved and a
 * version; DevicesResultFactory reads Customer_getDevices to build the public result.
 */
using System;
using System.Collections.Generic;
using StrawberryShake;

namespace Dorbeza.BraveTo.State
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class DevicesResultInfo : global::StrawberryShake.IOperationResultDataInfo
    {
        /// <summary>
        /// Must not be null; the device list, by contrast, is stored without a null check.
        /// </summary>
        private readonly global::System.Collections.Generic.IReadOnlyCollection<
            global::StrawberryShake.EntityId
        > _entityIds;
        private readonly ulong _version;

        public DevicesResultInfo(
            global::System.Collections.Generic.IReadOnlyList<
                global::Dorbeza.BraveTo.State.CustomerDeviceData
            > customer_GetDevices,
            global::System.Collections.Generic.IReadOnlyCollection<
                global::StrawberryShake.EntityId
            > entityIds,
            ulong version
        )
        {
            // Kept as given; a null list later maps to a null result list in the factory.
            Customer_getDevices = customer_GetDevices;
            _entityIds = entityIds ?? throw new ArgumentNullException(nameof(entityIds));
            _version = version;
        }

        public global::System.Collections.Generic.IReadOnlyList<
            global::Dorbeza.BraveTo.State.CustomerDeviceData
        > Customer_getDevices { get; }

        public global::System.Collections.Generic.IReadOnlyCollection<
            global::StrawberryShake.EntityId
        > EntityIds => _entityIds;

        public ulong Version => _version;

        /// <summary>
        /// New instance with the same device list and ids and the given version; this instance does
        /// not change.
        /// </summary>
        public global::StrawberryShake.IOperationResultDataInfo WithVersion(ulong version)
        {
            return new global::Dorbeza.BraveTo.State.DevicesResultInfo(
                Customer_getDevices,
                _entityIds,
                version
            );
        }
    }
}
