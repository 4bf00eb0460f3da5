namespace Pelnevel.Caching
{
    /// <summary>
    /// Options that carry the key of the item they apply to.
    /// </summary>
    public interface IOptions
    {
        string Key { get; }

      
    }

    /// <summary>
    /// Options for queries of items of type T.
    /// </summary>
    public interface IOptions<T> : IOptions
    {
    }
}
