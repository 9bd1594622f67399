/*
 * Section listing projects. The function passed at construction does the loading, receiving this
 * section and SectionModel's cancellation token, and adds ProjectModel entries to Items.
 */
using System;
using System.Collections.ObjectModel;
using System.Threading;
using System.Threading.Tasks;

namespace Dorbeza.Client.Common.Models.Sections
{
    public class ProjectsSectionModel : SectionModel
    {
        public ObservableCollection<ProjectModel> Items { get; } = new();

        private readonly Func<ProjectsSectionModel, CancellationToken, Task> _loadAction;

        public ProjectsSectionModel(string title, Func<ProjectsSectionModel, CancellationToken, Task> loadAction) : base(title)
        {
            _loadAction = loadAction;
        }

        protected override async Task LoadAsync(CancellationToken cancellationToken)
        {
            await _loadAction(this, cancellationToken);
        }
    }
}
