/*
 * A section built without arguments that passes an empty string to its base.
 */
namespace Dorbeza.Models.Sections;

public class DefaultSection : BaseSection
{
    public DefaultSection() : base(string.Empty)
    {
    }
}
