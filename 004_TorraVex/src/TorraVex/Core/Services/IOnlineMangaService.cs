namespace TorraVex.Core.Services
{
    /// <summary>
    /// Portal counterpart of ILocalMangaService: the catalogue, chapters and searches read from the
    /// portal through the cache.
    /// </summary>
    public interface IOnlineMangaService : IMangaService
    {
    }
}
