/*
 * Roles of a credited person: Author is 0, Artist is 1.
 */
namespace TorraVex.Core.Models
{
    public enum AuthorRole
    {
        Author = 0,
        Artist = 1
    }
}
