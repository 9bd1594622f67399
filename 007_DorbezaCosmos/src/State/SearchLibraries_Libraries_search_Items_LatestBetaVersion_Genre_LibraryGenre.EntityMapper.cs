/*
 * Builds the search result's genre object from a cached genre entity by copying its id, title,
 * image URL and mirror URLs into a new instance.
 */
using StrawberryShake;

namespace Dorbeza.Cosmos.State
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "12.15.2.0")]
    public class SearchLibraries_Libraries_search_Items_LatestBetaVersion_Genre_LibraryGenreFromLibraryGenreEntityMapper
        : global::StrawberryShake.IEntityMapper<global::Dorbeza.Cosmos.State.LibraryGenreEntity, global::Dorbeza.Cosmos.SearchLibraries_Libraries_search_Items_LatestBetaVersion_Genre_LibraryGenre>
    {
        /// <summary>
        /// Store whose current snapshot is used when Map is called without one; the constructor
        /// rejects null.
        /// </summary>
        private readonly global::StrawberryShake.IEntityStore _entityStore;

        public SearchLibraries_Libraries_search_Items_LatestBetaVersion_Genre_LibraryGenreFromLibraryGenreEntityMapper(
            global::StrawberryShake.IEntityStore entityStore)
        {
            _entityStore = entityStore ?? throw new global::System.ArgumentNullException(nameof(entityStore));
        }

        public global::Dorbeza.Cosmos.SearchLibraries_Libraries_search_Items_LatestBetaVersion_Genre_LibraryGenre Map(
            global::Dorbeza.Cosmos.State.LibraryGenreEntity entity,
            global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            // The version mappers pass null here, so this fallback decides which snapshot they
            // get.
            if (snapshot is null)
            {
                snapshot = _entityStore.CurrentSnapshot;
            }

            // A null entity throws NullReferenceException on the first field read, because nothing
            // checks it first.
            return new global::Dorbeza.Cosmos.SearchLibraries_Libraries_search_Items_LatestBetaVersion_Genre_LibraryGenre(
                entity.Id,
                entity.Title,
                entity.ImageUrl,
                entity.ImageMirrorUrls);
        }
    }
}
