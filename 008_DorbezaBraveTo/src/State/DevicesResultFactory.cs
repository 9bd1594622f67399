/*
 * Maps a DevicesResultInfo, which holds a list of CustomerDeviceData records, into a
 * DevicesResult. The result's list holds one CustomerDevice object per record, in the same order.
 * Each record must carry the exact __typename CustomerDevice and non-null Id and IsActive values,
 * or the mapping throws. Create uses the caller's snapshot or else the entity store's current one,
 * and the untyped interface members forward to the typed ones.
 */
using System;
using System.Collections.Generic;
using StrawberryShake;

namespace Dorbeza.BraveTo.State
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class DevicesResultFactory
        : global::StrawberryShake.IOperationResultDataFactory<
            global::Dorbeza.BraveTo.DevicesResult
        >
    {
        /// <summary>
        /// Supplies the default snapshot; the constructor rejects null.
        /// </summary>
        private readonly global::StrawberryShake.IEntityStore _entityStore;

        public DevicesResultFactory(global::StrawberryShake.IEntityStore entityStore)
        {
            _entityStore = entityStore ?? throw new ArgumentNullException(nameof(entityStore));
        }

        /// <summary>
        /// Reports IDevicesResult as the type this factory produces.
        /// </summary>
        Type global::StrawberryShake.IOperationResultDataFactory.ResultType =>
            typeof(global::Dorbeza.BraveTo.IDevicesResult);

        public global::Dorbeza.BraveTo.DevicesResult Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot? snapshot = null
        )
        {
            snapshot ??= _entityStore.CurrentSnapshot;

            // Other info types and null end in the ArgumentException.
            if (dataInfo is global::Dorbeza.BraveTo.State.DevicesResultInfo devicesResult)
            {
                return new global::Dorbeza.BraveTo.DevicesResult(
                    MapIDevices_Customer_getDevicesNonNullableArray(
                        devicesResult.Customer_getDevices,
                        snapshot
                    )
                );
            }

            throw new ArgumentException("DevicesResultInfo expected.");
        }

        private global::System.Collections.Generic.IReadOnlyList<
            global::Dorbeza.BraveTo.IDevices_Customer_getDevices
        > MapIDevices_Customer_getDevicesNonNullableArray(
            global::System.Collections.Generic.IReadOnlyList<
                global::Dorbeza.BraveTo.State.CustomerDeviceData
            > list,
            global::StrawberryShake.IEntityStoreSnapshot snapshot
        )
        {
            // A null list gives null, and an empty list gives a new empty list.
            if (list is null)
            {
                return null!;
            }

            var destList =
                new global::System.Collections.Generic.List<
                    global::Dorbeza.BraveTo.IDevices_Customer_getDevices
                >();

            // For example, two records map to a two-element list; if the second record has a null
            // Id, the exception escapes and no list is returned.
            foreach (global::Dorbeza.BraveTo.State.CustomerDeviceData data in list)
            {
                destList.Add(MapNonNullableIDevices_Customer_getDevices(data, snapshot));
            }

            return destList;
        }

        private global::Dorbeza.BraveTo.IDevices_Customer_getDevices MapNonNullableIDevices_Customer_getDevices(
            global::Dorbeza.BraveTo.State.CustomerDeviceData data,
            global::StrawberryShake.IEntityStoreSnapshot snapshot
        )
        {
            global::Dorbeza.BraveTo.IDevices_Customer_getDevices entity;
            // Ordinal comparison: only the exact name CustomerDevice is accepted.
            if (data.__typename.Equals("CustomerDevice", StringComparison.Ordinal))
            {
                string id = data.Id ?? throw new ArgumentNullException();
                // IsActive is unwrapped from bool? to bool, so null throws instead of becoming
                // false.
                bool isActive = data.IsActive ?? throw new ArgumentNullException();
                entity = new global::Dorbeza.BraveTo.Devices_Customer_getDevices_CustomerDevice(
                    id,
                    isActive
                );
            }
            else
            {
                throw new NotSupportedException();
            }
            return entity;
        }

        object global::StrawberryShake.IOperationResultDataFactory.Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot snapshot
        ) => Create(dataInfo, snapshot);
    }
}
