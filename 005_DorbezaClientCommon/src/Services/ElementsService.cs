using Dorbeza.Client.Common.Models.Elements;
using Dorbeza.Common;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using System.Text.Json.Serialization;

namespace Dorbeza.Client.Common.Services;

/// <summary>
/// Favorites live in one shared list for the whole service. The file is read until one load
/// succeeds, and rewritten after every change. A change is refused while the file is unloaded.
/// </summary>
public class ElementsService
{
    private bool _elementsFileLoaded;
    /*
        Section: Elements Settings
    */

    /// <summary>
    /// Sets an element as favorited globally.
    /// </summary>
    /// <param name="element">The element that should be favorited.</param>
    /// <param name="cancellationToken">Control disabling of the operation through async control flow.</param>
    /// <returns>Whether or not the operation succeeded.</returns>
    public async Task<bool> FavoriteElementAsync(ElementModel element, CancellationToken cancellationToken = default)
    {
        if (!_elementsFileLoaded)
        {
            await LoadFavoritesFileAsync(cancellationToken);
            if (!_elementsFileLoaded)
            {
                return false;
            }
        }

        // List.Add does not check for an existing entry, so favoriting the same ID twice stores it
        // twice and writes it twice to the file.
        _elementFavoritesCache.Add(element.Id);

        await SaveFavoritesFileAsync(cancellationToken);

        return true;
    }

    /// <summary>
    /// Removes the element as a favorite globally.
    /// </summary>
    /// <param name="element">The element that should be unfavorited.</param>
    /// <param name="cancellationToken">Control disabling of the operation through async control flow.</param>
    /// <returns>Whether or not the operation succeeded.</returns>
    public async Task<bool> UnfavoriteElementAsync(ElementModel element, CancellationToken cancellationToken = default)
    {
        if (!_elementsFileLoaded)
        {
            await LoadFavoritesFileAsync(cancellationToken);
            if (!_elementsFileLoaded)
            {
                return false;
            }
        }

        // List.Remove drops only the first matching ID, so an ID added twice stays favorited after
        // one unfavorite.
        _elementFavoritesCache.Remove(element.Id);

        await SaveFavoritesFileAsync(cancellationToken);

        return true;
    }

    /// <summary>
    /// Gets the globally favorited elements.
    /// </summary>
    /// <param name="cancellationToken">Control disabling of the operation through async control flow.</param>
    /// <returns>A list of the favorites in the file.</returns>
    public async Task<IReadOnlyList<string>> GetFavoritedElementsAsync(CancellationToken cancellationToken = default)
    {
        if (!_elementsFileLoaded)
        {
            await LoadFavoritesFileAsync(cancellationToken);
        }

        // This is the live cache list, not a copy. Later favorites and unfavorites show up through
        // the returned reference, and a reload replaces the list so the reference no longer tracks
        // the cache.
        return _elementFavoritesCache;
    }

    /// <summary>
    /// Checks if the element is globally favorited or not.
    /// </summary>
    /// <param name="elementId">ID of the element.</param>
    /// <param name="cancellationToken">Control disabling of the operation through async control flow.</param>
    /// <returns>Whether or not the element is favorited.</returns>
    public async Task<bool> IsFavoriteElementAsync(string elementId, CancellationToken cancellationToken = default)
    {
        if (!_elementsFileLoaded)
        {
            await LoadFavoritesFileAsync(cancellationToken);
        }

        // The string comparison is ordinal and case-sensitive, and the list is scanned linearly.
        return _elementFavoritesCache.Contains(elementId);
    }

    private List<string> _elementFavoritesCache = new();
    private readonly SemaphoreSlim ElementsFileLock = new(1, 1);

    private async Task LoadFavoritesFileAsync(CancellationToken cancellationToken = default)
    {
        await ElementsFileLock.WaitAsync();
        // This is checked again inside the lock because several callers can pass the unlocked
        // check before the first load finishes.
        if (_elementsFileLoaded)
        {
            ElementsFileLock.Release();
            return;
        }
        try
        {
            Directory.CreateDirectory(Constants.AppDataPath);
            if (File.Exists(Constants.ElementsFavoritesPath))
            {
                using var stream = File.OpenRead(Constants.ElementsFavoritesPath);
                var elements = await JsonSerializer.DeserializeAsync<List<string>>(
                    stream,
                    ElementsGenerationContext.Default.ListString,
                    cancellationToken);

                // A file holding JSON null deserializes to null, which is treated as an empty
                // list.
                _elementFavoritesCache = elements ?? new List<string>();
                _elementsFileLoaded = true;
            }
            else
            {
                _elementFavoritesCache = new List<string>();
                _elementsFileLoaded = true;
            }
        }
        catch (JsonException)
        {
            // A file that holds no readable list is treated as an empty favorites list, so the
            // next favorite or unfavorite rewrites it.
            _elementFavoritesCache = new List<string>();
            _elementsFileLoaded = true;
        }
        catch (Exception)
        {
            // A failed or cancelled read leaves the file unloaded, so it is not overwritten and the
            // next call tries to load it again.
        }
        finally
        {
            ElementsFileLock.Release();
        }
    }

    private async Task SaveFavoritesFileAsync(CancellationToken cancellationToken = default)
    {
        try
        {
            Directory.CreateDirectory(Constants.AppDataPath);
            // File.Create truncates any existing file, so the file always holds exactly the
            // current list rather than appending to it.
            using var stream = File.Create(Constants.ElementsFavoritesPath);
            await JsonSerializer.SerializeAsync(
                stream,
                _elementFavoritesCache,
                ElementsGenerationContext.Default.ListString,
                cancellationToken);
        }
        catch (Exception)
        {
            // ignored
        }
    }
}

[JsonSerializable(typeof(List<string>))]
[JsonSourceGenerationOptions(WriteIndented = true)]
internal partial class ElementsGenerationContext : JsonSerializerContext
{
}
