using System.Collections.Generic;

namespace Dorbeza.Client.Common.Models.Navigation;

/// <summary>
/// Contract for modal view models; parameters are passed in when the modal is shown.
/// </summary>
public interface IModal
{
    void OnDisplay(Dictionary<string, object> parameters);
    void OnDismiss();
}
