/*
 * Section listing tutorials. The function given at construction receives this section and the
 * cancellation token and fills Items; SectionModel supplies refresh, cancel and error state.
 */
using System;
using System.Collections.ObjectModel;
using System.Threading;
using System.Threading.Tasks;

namespace Dorbeza.Client.Common.Models.Sections
{
    public class TutorialsSectionModel : SectionModel
    {
        public ObservableCollection<TutorialModel> Items { get; } = new();

        private readonly Func<TutorialsSectionModel, CancellationToken, Task> _loadAction;

        public TutorialsSectionModel(string title, Func<TutorialsSectionModel, CancellationToken, Task> loadAction) : base(title)
        {
            _loadAction = loadAction;
        }

        protected override async Task LoadAsync(CancellationToken cancellationToken)
        {
            await _loadAction(this, cancellationToken);
        }
    }
}
