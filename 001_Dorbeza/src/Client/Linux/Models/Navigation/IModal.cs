/*
 * Contract for modals: they receive named parameters on display and are notified on dismissal.
 */
namespace Dorbeza.Client.Linux.Models.Navigation
{
    public interface IModal
    {
        void OnDisplay(Dictionary<string, object> parameters);
        void OnDismiss();
    }
}
