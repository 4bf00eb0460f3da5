/*
 * Favorite sort order: by latest update (0) or by name (1).
 */
namespace TorraVex.Core.ViewModels
{
    public enum FavoriteMangaSortOption
    {
        ByLastestUpdate = 0,
        ByName = 1
    }        
}
