/*
 * Holds size and count limits for a cache's memory and disk tiers, with a shared Default instance.
 */
namespace Pelnevel.Caching
{
    public class CachePolicies
    {
        /// <summary>
        /// 128 MiB in memory and 512 MiB on disk, with count limits at int.MaxValue.
        /// </summary>
        public static readonly CachePolicies Default = new CachePolicies
        {
            MaxMemorySize = 1024 * 1024 * 128,
            MaxDiskSize = 1024 * 1024 * 512,
            MaxMemoryCount = int.MaxValue,
            MaxDiskCount = int.MaxValue
        };

        public CachePolicies()
        {
        }

        public CachePolicies(int maxMemorySize, int maxDiskSize, int maxMemoryCount = int.MaxValue,
            int maxDiskCount = int.MaxValue)
        {
            MaxMemorySize = maxMemorySize;
            MaxMemoryCount = maxMemoryCount;
            MaxDiskSize = maxDiskSize;
            MaxDiskCount = maxDiskCount;
        }

        /// <summary>
        /// Protected setters let only this class, its initializers and subclasses set the limits.
        /// </summary>
        public int MaxMemorySize { get; protected set; }
        public int MaxDiskSize { get; protected set; }
        public int MaxMemoryCount { get; protected set; }
        public int MaxDiskCount { get; protected set; }
    }
}
