/*
 * Reports an integer size estimate for any object passed in.
 */
namespace Pelnevel.Persistence
{

    public interface ISizeEstimator
    {
        int GetObjectSize(object value);
    }

}
