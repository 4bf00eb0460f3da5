/*
 * Estimates a value's size in bytes: 4 for an int, two per char for a string, otherwise 0.
 */
namespace Pelnevel.Persistence
{
    class DefaultSizeEstimator : ISizeEstimator
    {
        public int GetObjectSize(object value)
        {
            if (value == null)
                return 0;
            var t = value.GetType();
            if (t == typeof(int))
                return 4;
            if (t == typeof(string))
                return ((string)value).Length * 2;
            return 0;
        }
    }
}
