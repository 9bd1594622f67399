using System.Collections.Generic;

namespace Dorbeza.Client.Common.Models.Navigation;

/// <summary>
/// Contract for modal view models; parameters are passed in when the modal is shown.
/// </summary>
public interface IModal
{
    void OnDisplay(Dictionary<string, object> parameters);
    void OnDismiss();

    /// <summary>
    /// False while the modal must stay open (e.g. a payment in progress); the host then keeps it.
    /// </summary>
    bool CanDismiss() => true;
}
