/*
 * Holds the raw license records of one customer-licenses result, together with the ids of the
 * entities it touches and a version number; CustomerLicensesResultFactory reads Customer_licenses
 * from it to build the public result.
 */
using System;
using System.Collections.Generic;
using StrawberryShake;

namespace Dorbeza.BraveTo.State
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class CustomerLicensesResultInfo : global::StrawberryShake.IOperationResultDataInfo
    {
        /// <summary>
        /// Ids of the entities this result refers to; these must not be null, though
        /// Customer_licenses may be.
        /// </summary>
        private readonly global::System.Collections.Generic.IReadOnlyCollection<
            global::StrawberryShake.EntityId
        > _entityIds;
        private readonly ulong _version;

        public CustomerLicensesResultInfo(
            global::System.Collections.Generic.IReadOnlyList<
                global::Dorbeza.BraveTo.State.CustomerLicenseData
            > customer_Licenses,
            global::System.Collections.Generic.IReadOnlyCollection<
                global::StrawberryShake.EntityId
            > entityIds,
            ulong version
        )
        {
            // The record list is stored as given, with no null check.
            Customer_licenses = customer_Licenses;
            _entityIds = entityIds ?? throw new ArgumentNullException(nameof(entityIds));
            _version = version;
        }

        public global::System.Collections.Generic.IReadOnlyList<
            global::Dorbeza.BraveTo.State.CustomerLicenseData
        > Customer_licenses { get; }

        public global::System.Collections.Generic.IReadOnlyCollection<
            global::StrawberryShake.EntityId
        > EntityIds => _entityIds;

        public ulong Version => _version;

        /// <summary>
        /// Returns a new info with the same records and ids and only the version changed; the
        /// current instance stays as it is.
        /// </summary>
        public global::StrawberryShake.IOperationResultDataInfo WithVersion(ulong version)
        {
            return new global::Dorbeza.BraveTo.State.CustomerLicensesResultInfo(
                Customer_licenses,
                _entityIds,
                version
            );
        }
    }
}
