/*
 * Builds the search result's library item from a stored ProductLibraryEntity. Map copies the
 * scalar fields straight across and resolves the partner EntityId through the snapshot and the
 * partner mapper. It also converts each stored preview record into its audio, image or video
 * result type. The snapshot is the one passed in, or else the store's current one. A missing
 * partner raises GraphQLClientException, unknown kinds raise NotSupportedException, and null
 * required values raise ArgumentNullException.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using StrawberryShake;
using StrawberryShake.Internal;

namespace Dorbeza.Cosmos.State
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class SearchLibraries_Products_search_Items_ProductLibraryFromProductLibraryEntityMapper
        : global::StrawberryShake.IEntityMapper<global::Dorbeza.Cosmos.State.ProductLibraryEntity, global::Dorbeza.Cosmos.State.SearchLibraries_Products_search_Items_ProductLibrary>
    {
        private readonly global::StrawberryShake.IEntityStore _entityStore;
        /// <summary>
        /// Mapper for the nested partner object; both constructor arguments must be non-null or
        /// construction throws.
        /// </summary>
        private readonly global::StrawberryShake.IEntityMapper<global::Dorbeza.Cosmos.State.PartnerInfoEntity, global::Dorbeza.Cosmos.State.SearchLibraries_Products_search_Items_Partner_PartnerInfo> _searchLibraries_Products_Search_Items_Partner_PartnerInfoFromPartnerInfoEntityMapper;

        public SearchLibraries_Products_search_Items_ProductLibraryFromProductLibraryEntityMapper(
            global::StrawberryShake.IEntityStore entityStore,
            global::StrawberryShake.IEntityMapper<global::Dorbeza.Cosmos.State.PartnerInfoEntity, global::Dorbeza.Cosmos.State.SearchLibraries_Products_search_Items_Partner_PartnerInfo> searchLibraries_Products_Search_Items_Partner_PartnerInfoFromPartnerInfoEntityMapper)
        {
            _entityStore = entityStore ?? throw new global::System.ArgumentNullException(nameof(entityStore));
            _searchLibraries_Products_Search_Items_Partner_PartnerInfoFromPartnerInfoEntityMapper = searchLibraries_Products_Search_Items_Partner_PartnerInfoFromPartnerInfoEntityMapper ?? throw new global::System.ArgumentNullException(nameof(searchLibraries_Products_Search_Items_Partner_PartnerInfoFromPartnerInfoEntityMapper));
        }

        public global::Dorbeza.Cosmos.State.SearchLibraries_Products_search_Items_ProductLibrary Map(
            global::Dorbeza.Cosmos.State.ProductLibraryEntity entity, global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            if (snapshot is null)
            {
                // Without a caller-supplied snapshot, partner lookups read whatever the store
                // holds at the time of this call.
                snapshot = _entityStore.CurrentSnapshot;
            }

            // Fields such as Title and LatestVersion pass through unchecked. Only the partner and
            // the previews are validated on the way.
            return new global::Dorbeza.Cosmos.State.SearchLibraries_Products_search_Items_ProductLibrary(
                entity.Id,
                entity.ProductType,
                MapNonNullableISearchLibraries_Products_search_Items_Partner(entity.Partner, snapshot),
                entity.Title,
                entity.Subtitle,
                entity.Description,
                entity.ReleaseDate,
                entity.Features,
                entity.IconImageUrl,
                entity.LatestVersion,
                entity.DownloadSize,
                MapNonNullableISearchLibraries_Products_search_Items_PreviewsNonNullableArray(entity.Previews, snapshot)
            );
        }

        /// <summary>
        /// Only a PartnerInfo id is accepted. The entity must exist in this snapshot or
        /// GraphQLClientException is thrown, and it is then mapped without passing the snapshot on.
        /// </summary>
        private global::Dorbeza.Cosmos.State.ISearchLibraries_Products_search_Items_Partner
            MapNonNullableISearchLibraries_Products_search_Items_Partner(global::StrawberryShake.EntityId entityId, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (entityId.Name.Equals("PartnerInfo", global::System.StringComparison.Ordinal))
            {
                var entity = snapshot.GetEntity<global::Dorbeza.Cosmos.State.PartnerInfoEntity>(entityId) ?? throw new global::StrawberryShake.GraphQLClientException();
                return _searchLibraries_Products_Search_Items_Partner_PartnerInfoFromPartnerInfoEntityMapper.Map(entity);
            }

            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Keeps the order of the stored list. A null list throws, an empty one gives an empty
        /// result, and one bad element stops the whole mapping with its exception.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.Cosmos.State.ISearchLibraries_Products_search_Items_Previews>
            MapNonNullableISearchLibraries_Products_search_Items_PreviewsNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.Cosmos.State.IProductPreviewData> list, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }

            var completeList = new global::System.Collections.Generic.List<global::Dorbeza.Cosmos.State.ISearchLibraries_Products_search_Items_Previews>();
            foreach(var element in list)
            {
                completeList.Add(MapNonNullableISearchLibraries_Products_search_Items_Previews(element, snapshot));
            }
            return completeList;
        }

        /// <summary>
        /// Tests the concrete class in audio, image, video order. For each kind, Type and
        /// AssetFileUrl must be set while Title may be null. For example, audio data with a type,
        /// URL a.mp3 and a null title maps to an audio preview with a null title.
        /// </summary>
        private global::Dorbeza.Cosmos.State.ISearchLibraries_Products_search_Items_Previews
            MapNonNullableISearchLibraries_Products_search_Items_Previews(global::Dorbeza.Cosmos.State.IProductPreviewData data, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (data is global::Dorbeza.Cosmos.State.ProductPreviewAudioData productPreviewAudio)
            {
                if (productPreviewAudio.Type is null)
                {
                    throw new global::System.ArgumentNullException();
                }

                if (productPreviewAudio.AssetFileUrl is null)
                {
                    throw new global::System.ArgumentNullException();
                }

                // Type.Value is read only after the null check above, so it cannot throw here.
                return new global::Dorbeza.Cosmos.State.SearchLibraries_Products_search_Items_Previews_ProductPreviewAudio(productPreviewAudio.Title,
                    productPreviewAudio.AssetFileUrl,
                    productPreviewAudio.Type.Value
                );
            }

            if (data is global::Dorbeza.Cosmos.State.ProductPreviewImageData productPreviewImage)
            {
                if (productPreviewImage.Type is null)
                {
                    throw new global::System.ArgumentNullException();
                }

                if (productPreviewImage.AssetFileUrl is null)
                {
                    throw new global::System.ArgumentNullException();
                }

                // Same checks as audio; the image result receives the title, URL and unwrapped
                // type in that order.
                return new global::Dorbeza.Cosmos.State.SearchLibraries_Products_search_Items_Previews_ProductPreviewImage(productPreviewImage.Title,
                    productPreviewImage.AssetFileUrl,
                    productPreviewImage.Type.Value
                );
            }

            if (data is global::Dorbeza.Cosmos.State.ProductPreviewVideoData productPreviewVideo)
            {
                if (productPreviewVideo.Type is null)
                {
                    throw new global::System.ArgumentNullException();
                }

                if (productPreviewVideo.AssetFileUrl is null)
                {
                    throw new global::System.ArgumentNullException();
                }

                // Same checks as audio; the video result receives the title, URL and unwrapped
                // type in that order.
                return new global::Dorbeza.Cosmos.State.SearchLibraries_Products_search_Items_Previews_ProductPreviewVideo(productPreviewVideo.Title,
                    productPreviewVideo.AssetFileUrl,
                    productPreviewVideo.Type.Value
                );
            }

            // Reached by any other IProductPreviewData implementation, and by null data, since no
            // type pattern above matches null.
            throw new global::System.NotSupportedException();
        }
    }
}
