// Result-path class of the Devices operation that its result factory builds (IDevices_Customer_getDevices).
#nullable enable
using System.Collections.Generic;
using Dorbeza.BraveTo.State;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial class Devices_Customer_getDevices_CustomerDevice : IDevices_Customer_getDevices
    {
        /// <summary>
        /// Both arguments are stored unchanged with no checks, so a null id is kept as it is.
        /// </summary>
        public Devices_Customer_getDevices_CustomerDevice(
            string id,
            bool isActive)
        {
            Id = id;
            IsActive = isActive;
        }

        /// <summary>
        /// Id and IsActive have only getters, so an instance cannot change after it is constructed.
        /// </summary>
        public string Id { get; }

        public bool IsActive { get; }
    }
}
