/*
 * Holds what a parsed library-download-info response needs to become a result: the Product entity
 * id, the ids touched while parsing, and the store version. The result factory reads Product to
 * locate the entity. WithVersion copies the info with another version, keeping the same id
 * collection instance.
 */
using System;
using System.Collections.Generic;
using StrawberryShake;

namespace Dorbeza.Cosmos.State
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class LibraryDownloadInfoResultInfo
        : global::StrawberryShake.IOperationResultDataInfo
    {
        private readonly global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> _entityIds;
        private readonly ulong _version;

        public LibraryDownloadInfoResultInfo(
            global::StrawberryShake.EntityId product,
            global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> entityIds,
            ulong version)
        {
            // Product is an EntityId value and is not checked; only the entity id collection is
            // null-checked.
            Product = product;
            _entityIds = entityIds ?? throw new ArgumentNullException(nameof(entityIds));
            _version = version;
        }

        public global::StrawberryShake.EntityId Product { get; }

        /// <inheritdoc />
        public global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> EntityIds => _entityIds;

        /// <inheritdoc />
        public ulong Version => _version;

        /// <inheritdoc cref="global::StrawberryShake.IOperationResultDataInfo" />
        public global::StrawberryShake.IOperationResultDataInfo WithVersion(ulong version)
            => new LibraryDownloadInfoResultInfo(Product, _entityIds, version);
    }
}
