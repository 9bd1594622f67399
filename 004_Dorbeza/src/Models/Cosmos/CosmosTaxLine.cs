/*
 * Holds a tax label and its formatted price as two settable strings.
 */
namespace Dorbeza.Models.Cosmos;

public class CosmosTaxLine
{
    public string Tax { get; set; }

    public string FormattedPrice { get; set; }
}
