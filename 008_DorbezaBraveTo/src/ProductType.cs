/*
 * Seven product kinds from Application at 0 to Tutorial at 6, so Application is the default value.
 */
#pragma warning disable CS1591

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public enum ProductType
    {
        Application,
        Element,
        Elementpack,
        Library,
        Plugin,
        Project,
        Tutorial,
    }
}
