/*
 * Abstract observable base for sections that carry a title set at construction.
 */
using CommunityToolkit.Mvvm.ComponentModel;

namespace Dorbeza.Models.Sections;

public abstract class BaseSection : ObservableObject
{
    protected BaseSection(string title)
    {
        Title = title;
    }

    public string Title { get; init; }
}
