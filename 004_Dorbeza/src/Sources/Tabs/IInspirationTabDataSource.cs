/*
 * Contract for producing the inspiration tab's SectionModel list, given commands for click, invoke
 * and alternate invoke.
 */
using Dorbeza.Client.Common.Models.Sections;
using System.Collections.Generic;
using System.Windows.Input;

namespace Dorbeza.Sources.Tabs;

public interface IInspirationTabDataSource
{
    List<SectionModel> GetData(ICommand clickedCommand, ICommand invokedCommand, ICommand alternateInvokedCommand);
}
