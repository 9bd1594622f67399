/*
 * Hero banner section holding any IHeroModel items, such as libraries. The supplied function
 * receives this section and the token and fills Items.
 */
using System;
using System.Collections.ObjectModel;
using System.Threading;
using System.Threading.Tasks;

namespace Dorbeza.Client.Common.Models.Sections
{
    public class HeroSectionModel : SectionModel
    {
        public ObservableCollection<IHeroModel> Items { get; } = new();

        private readonly Func<HeroSectionModel, CancellationToken, Task> _loadAction;

        public HeroSectionModel(string title, Func<HeroSectionModel, CancellationToken, Task> loadAction) : base(title)
        {
            _loadAction = loadAction;
        }

        protected override async Task LoadAsync(CancellationToken cancellationToken)
        {
            await _loadAction(this, cancellationToken);
        }
    }
}
