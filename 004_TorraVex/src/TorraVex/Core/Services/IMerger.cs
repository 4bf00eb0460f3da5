namespace TorraVex.Core.Services
{
    /// <summary>
    /// Generic two-sided merge: set OurData and TheirData, then DoMerge returns the combined value.
    /// </summary>
    public interface IMerger<T>
    {
        T OurData { get; set; }

        T TheirData { get; set; }

        T DoMerge();
    }
}
