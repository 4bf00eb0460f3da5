namespace Pelnevel.Caching
{
    /// <summary>
    /// Options that carry the key of the item they apply to.
    /// </summary>
    public interface IOptions
    {
        string Key { get; }

      
    }
   
}
