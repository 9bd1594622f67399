/*
 * Section listing libraries. Loading runs the function passed in, with this section and the
 * cancellation token, so it can add LibraryModel entries to Items.
 */
using System;
using System.Collections.ObjectModel;
using System.Threading;
using System.Threading.Tasks;

namespace Dorbeza.Client.Common.Models.Sections
{
    public class LibrariesSectionModel : SectionModel
    {
        public ObservableCollection<LibraryModel> Items { get; } = new();

        private readonly Func<LibrariesSectionModel, CancellationToken, Task> _loadAction;

        public LibrariesSectionModel(string title, Func<LibrariesSectionModel, CancellationToken, Task> loadAction)
            : base(title)
        {
            _loadAction = loadAction;
        }

        protected override async Task LoadAsync(CancellationToken cancellationToken)
        {
            await _loadAction(this, cancellationToken);
        }
    }
}
