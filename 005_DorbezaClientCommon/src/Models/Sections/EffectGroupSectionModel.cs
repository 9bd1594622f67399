/*
 * Effect-group section with a themed logo and a description. Its load function receives the
 * section and the cancellation token and fills Items, while SectionModel handles refresh, cancel
 * and errors.
 */
using System;
using System.Collections.ObjectModel;
using System.Threading;
using System.Threading.Tasks;

namespace Dorbeza.Client.Common.Models.Sections
{
    public class EffectGroupSectionModel : SectionModel
    {
        public ObservableCollection<EffectModel> Items { get; } = new();

        /// <summary>
        /// The logo is a ThemedImage, so its source follows the app theme.
        /// </summary>
        public ThemedImage LogoPath { get; }
        public string Description { get; }

        private readonly Func<EffectGroupSectionModel, CancellationToken, Task> _loadAction;

        public EffectGroupSectionModel(string title, ThemedImage logoPath, string description, Func<EffectGroupSectionModel, CancellationToken, Task> loadAction) : base(title)
        {
            LogoPath = logoPath;
            Description = description;
            _loadAction = loadAction;
        }

        protected override async Task LoadAsync(CancellationToken cancellationToken)
        {
            await _loadAction(this, cancellationToken);
        }
    }
}
