// Stand-in for Mono.Android's Android.App.Result: the result code an activity finishes with.
namespace Android.App
{
    public enum Result
    {
        Canceled = 0,
        FirstUser = 1,
        Ok = -1,
    }
}
