namespace Pelnevel.Threading
{
    /// <summary>
    /// High is negative so it can be told apart from the values used as queue indexes: Default is 0
    /// and Low is 1.
    /// </summary>
    public enum TaskPriority
    {
        /// <summary>
        /// High Priority
        /// </summary>
        High = -1,
        /// <summary>
        /// Is the default priority
        /// </summary>
        Default = 0,
        /// <summary>
        /// Is the low priority
        /// </summary>
        Low = 1,

        /// <summary>
        /// Is the max task level
        /// </summary>
        Max = 2     
    }
}
