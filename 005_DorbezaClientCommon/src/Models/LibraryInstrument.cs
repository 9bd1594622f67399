/*
 * Plain holder for one instrument record (id, name, directory path, category, abbreviation) copied
 * from service data, plus an empty constructor.
 */
using Dorbeza.Cosmos;
using CommunityToolkit.Mvvm.ComponentModel;

namespace Dorbeza.Client.Common.Models;

public class LibraryInstrument : ObservableObject
{
    public int Id { get; set; }
    public string Name { get; set; }
    public string DirectoryPath { get; set; }
    public string Category { get; set; }
    public string Abbreviation { get; set; }
    
    // ReSharper disable once SuggestBaseTypeForParameter
    public LibraryInstrument() {}


    /// <summary>
    /// Copies each field one to one with no checks or conversion.
    /// </summary>
    public LibraryInstrument(IInstrument data)
    {
        Id = data.Id;
        Name = data.Name;
        DirectoryPath = data.DirectoryPath;
        Category = data.Category;
        Abbreviation = data.Abbreviation;
    }
}
