/*
 * Nested two-state result enum; by declaration order, Success is 0 and Failure is 1.
 */
namespace Dorbeza.Common.Interop
{
    public static class CoreTypes
    {
        public enum Result
        {
            Success,
            Failure
        }
    }
}
