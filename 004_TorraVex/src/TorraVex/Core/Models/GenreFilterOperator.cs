/*
 * Operators for combining genre filters: Or is 0 and And is 1.
 */
namespace TorraVex.Core.Models
{
    public enum GenreFilterOperator
    {
        Or,
        And
    }
}
