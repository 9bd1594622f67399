/*
 * Section of featured tutorials. LoadAsync hands this section and the cancellation token to the
 * function given at construction, which fills Items, while SectionModel manages loading state,
 * errors and cancellation.
 */
using System;
using System.Collections.ObjectModel;
using System.Threading;
using System.Threading.Tasks;

namespace Dorbeza.Client.Common.Models.Sections
{
    public class FeaturedTutorialsSectionModel : SectionModel
    {
        public ObservableCollection<TutorialModel> Items { get; } = new();

        private readonly Func<FeaturedTutorialsSectionModel, CancellationToken, Task> _loadAction;

        public FeaturedTutorialsSectionModel(string title, Func<FeaturedTutorialsSectionModel, CancellationToken, Task> loadAction) : base(title)
        {
            _loadAction = loadAction;
        }

        protected override async Task LoadAsync(CancellationToken cancellationToken)
        {
            await _loadAction(this, cancellationToken);
        }
    }
}
