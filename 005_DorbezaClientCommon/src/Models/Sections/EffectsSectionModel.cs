/*
 * Effects section with a title and subtitle. Loading is delegated to the supplied function, which
 * gets this section and its cancellation token so it can fill Items.
 */
using System;
using System.Collections.ObjectModel;
using System.Threading;
using System.Threading.Tasks;

namespace Dorbeza.Client.Common.Models.Sections
{
    public class EffectsSectionModel : SectionModel
    {
        public ObservableCollection<EffectModel> Items { get; } = new();

        private readonly Func<EffectsSectionModel, CancellationToken, Task> _loadAction;

        public EffectsSectionModel(string title, string subtitle, Func<EffectsSectionModel, CancellationToken, Task> loadAction) : base(title, subtitle)
        {
            _loadAction = loadAction;
        }

        protected override async Task LoadAsync(CancellationToken cancellationToken)
        {
            await _loadAction(this, cancellationToken);
        }
    }
}
