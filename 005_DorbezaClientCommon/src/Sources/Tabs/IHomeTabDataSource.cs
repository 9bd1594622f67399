using System.Collections.Generic;
using System.Windows.Input;
using Dorbeza.Client.Common.Models.Sections;

namespace Dorbeza.Client.Common.Sources.Tabs;

/// <summary>
/// Represents a data source for the body content of the home tab.
/// </summary>
public interface IHomeTabDataSource
{
    /// <summary>
    /// The commands are passed in so that every section built here shares the caller's handlers.
    /// </summary>
    List<SectionModel> GetData(ICommand clickedCommand, ICommand invokedCommand,
        ICommand alternateInvokedCommand);
}
