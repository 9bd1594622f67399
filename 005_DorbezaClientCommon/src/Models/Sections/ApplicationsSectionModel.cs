/*
 * Section of applications whose loading is delegated to a function given at construction.
 * LoadAsync passes that function the section itself and the token, so it can fill Items; refresh,
 * cancel and error handling come from SectionModel.
 */
using System.Collections.ObjectModel;
using System.Threading;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.ComponentModel;

namespace Dorbeza.Client.Common.Models.Sections
{
    public class ApplicationsSectionModel : SectionModel
    {
        public ObservableCollection<ApplicationModel> Items { get; } = new();

        private readonly Func<ApplicationsSectionModel, CancellationToken, Task> _loadAction;

        public ApplicationsSectionModel(string title, Func<ApplicationsSectionModel, CancellationToken, Task> loadAction) : base(title)
        {
            _loadAction = loadAction;
        }

        protected override async Task LoadAsync(CancellationToken cancellationToken)
        {
            await _loadAction(this, cancellationToken);
        }
    }
}
